using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// The phone's share-key screen: the shared ShareKeyViewModel under the name the screen
    /// injects.
    /// </summary>
    public class ShareKeysViewModel : ShareKeyViewModel
    {
        public ShareKeysViewModel(LogOnViewModel logOnViewModel)
            : base(logOnViewModel)
        {
        }
    }
}
