using System;
using CyveZo.Core.Crypto;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A request for a passphrase: the handler fills in the address and the passphrase, or cancels.
    /// </summary>
    public class LogOnEventArgs : EventArgs
    {
        public string UserEmail { get; set; } = string.Empty;

        public Passphrase Passphrase { get; set; } = Passphrase.Empty;

        public bool Cancel { get; set; }

        /// <summary>
        /// The encrypted file the passphrase is asked for, empty when it is asked to sign in.
        /// </summary>
        public string EncryptedFileFullName { get; set; } = string.Empty;

        /// <summary>
        /// True when the passphrase is asked for a file the signed-in identity does not open.
        /// </summary>
        public bool IsAskingForPreviouslyUnknownPassphrase { get; set; }
    }
}
