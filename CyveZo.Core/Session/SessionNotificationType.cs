namespace CyveZo.Core.Session
{
    public enum SessionNotificationType
    {
        None,
        /// <summary>
        /// The application has started and may begin its background activities.
        /// </summary>
        StartActivityProcessing,
        /// <summary>
        /// An identity was added to the known identities.
        /// </summary>
        IdentityLogon,
        /// <summary>
        /// The known identities were cleared.
        /// </summary>
        IdentityLogoff,
        /// <summary>
        /// A user became the default encryption identity.
        /// </summary>
        UserLoggedOn,
        /// <summary>
        /// The default encryption identity was cleared.
        /// </summary>
        UserLoggedOff,
        /// <summary>
        /// Another user than before became the default encryption identity.
        /// </summary>
        UserChanged,
        PremiumFeaturesUpdated,
        Online,
        FolderChange,
        /// <summary>
        /// An opened (decrypted) file changed, or the state of the active files did.
        /// </summary>
        ActiveFileChange,
        /// <summary>
        /// An application that had a decrypted file open has exited.
        /// </summary>
        ProcessExit,
        /// <summary>
        /// Decrypted files that were changed should be encrypted again now.
        /// </summary>
        EncryptPendingFiles,
        /// <summary>
        /// The session ends: decrypted files are encrypted again where changed, then wiped.
        /// </summary>
        SessionEnd,
    }
}
