using System;

namespace CyveZo.Core.Session
{
    [Flags]
    public enum ActiveFileStatus
    {
        None = 0,
        /// <summary>
        /// A decrypted copy exists and is assumed to be open in some application.
        /// </summary>
        AssumedOpenAndDecrypted = 1,
        NotDecrypted = 2,
        Error = 4,
    }

    /// <summary>
    /// How a recent file is shown.
    /// </summary>
    [Flags]
    public enum ActiveFileVisualStates
    {
        None = 0,
        Decrypted = 1,
        Shared = 2,
        /// <summary>
        /// Encrypted with a weaker algorithm than the one files get now.
        /// </summary>
        LowEncryption = 4,
        Error = 8,
    }
}
