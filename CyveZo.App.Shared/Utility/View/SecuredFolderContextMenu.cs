namespace CyveZo.App.Shared.Utility.View
{
    /// <summary>
    /// The actions of a secured folder's context menu. The screens name some actions in two ways,
    /// each name a member of its own.
    /// </summary>
    public enum SecuredFolderContextMenu
    {
        AddSecuredFolder,
        OpenFolder,
        OpenInExplorer,
        Encrypt,
        Decrypt,
        DecryptPermenantly,
        DecryptTemporarily,
        Remove,
        RemoveFolder,
        ShareKeys,
        Settings,
    }
}
