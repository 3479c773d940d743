using CyveZo.App.Shared.Models;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// The phone's file password dialog: the shared FilePasswordDialogViewModel under the name the
    /// phone registers.
    /// </summary>
    public class MobileFilePasswordViewModel : FilePasswordDialogViewModel
    {
    }
}
