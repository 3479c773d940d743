namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// What a plan allows. The front ends name the same feature in more than one way, each name a
    /// member of its own.
    /// </summary>
    public enum LicenseCapability
    {
        Premium,
        ViewOnly,
        StandardEncryption,
        Encrypt,
        Encryption,
        EncryptFileEnabled,
        New,
        CreateKey,
        KeyShare,
        KeySharing,
        SharedLinks,
        SendInvites,
        Anonymous,
        RandomRename,
        RandomizeFileNames,
        NameTranslation,
        Delete,
        SecureDelete,
        WatchedFolders,
        FolderOperation,
        ProtectedFolders,
        FileSearch,
        Secrets,
        SecureStorage,
        Vault,
        TextEncryption,
        TextUpload,
        SecureDesktop,
        CloudConnections,
        UpgradeTool,
        EmailSupport,
        BusinessTools,
        MaximumPowerPackSharingPermission,
    }
}
