/*
 * Names the sections an options screen can show, each covering one kind of setting.
 */
namespace CyveZo.DesktopXwt.ViewModels
{
    public enum OptionSectionKind
    {
        Language,
        ChangePassword,
        ResetPassword,
        AutoConvertOldFilesMode,
        DebugMode,
        ClearSettings,
        OfflineMode,
        FolderOperation,
    }
}
