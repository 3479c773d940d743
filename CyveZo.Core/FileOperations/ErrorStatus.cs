namespace CyveZo.Core.UI
{
    /// <summary>
    /// How a file operation ended.
    /// </summary>
    public enum ErrorStatus
    {
        Success,
        Canceled,
        /// <summary>
        /// No passphrase or private key of the identity opens the file.
        /// </summary>
        InvalidKey,
        /// <summary>
        /// The file is not in the encrypted format, or a byte of it was changed.
        /// </summary>
        DataError,
        FileDoesNotExist,
        FileAlreadyEncrypted,
        FileAlreadyExists,
        /// <summary>
        /// The file is one the file filter keeps from being encrypted.
        /// </summary>
        Unencryptable,
        FileLocked,
        Exception,
    }
}
