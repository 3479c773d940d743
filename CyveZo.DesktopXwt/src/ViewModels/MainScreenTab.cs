/*
 * Names the two tabs the main screen can show.
 */
namespace CyveZo.DesktopXwt.ViewModels
{
    public enum MainScreenTab
    {
        RecentFiles,
        SecuredFolders
    }
}
