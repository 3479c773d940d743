namespace CyveZo.App.Shared.Utility.View
{
    /// <summary>
    /// The actions of the recent files' context menu.
    /// </summary>
    public enum SecuredFilesContextMenu
    {
        Open,
        RemoveFromList,
        DecryptAndRemoveFromList,
        ShareKeys,
        ShowInFolder,
        RestoreAnonymousNames,
        ClearRecentFiles,
    }
}
