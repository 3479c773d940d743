namespace CyveZo.App.Shared.Mobile.Utility
{
    /// <summary>
    /// Represents the result of a file operation.
    /// </summary>
    public enum FileOperationOption
    {
        /// <summary>
        /// No specific file operation was performed.
        /// </summary>
        None,
        /// <summary>
        /// The operation involved opening a secured file.
        /// </summary>
        OpenSecured,

        /// <summary>
        /// The operation involved encrypting the file.
        /// </summary>
        Encrypt,

        /// <summary>
        /// The operation involved decrypting the file.
        /// </summary>
        Decrypt,

        /// <summary>
        /// The operation involved sharing the key associated with the file.
        /// </summary>
        ShareKey,
    }
}
