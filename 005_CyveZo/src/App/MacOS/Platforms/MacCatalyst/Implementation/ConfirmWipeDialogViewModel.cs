using System.Threading.Tasks;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The wipe confirmation: its dialog is shown or hidden, and holds the user's last answer.
    /// </summary>
    public class ConfirmWipeDialogViewModel
    {
        public bool IsVisible { get; private set; }

        public string FileName { get; set; } = string.Empty;

        public bool OptedCheckAllFiles { get; set; }

        public bool OptedNo { get; set; }

        public bool OptedCancel { get; set; }

        public Task ShowHideConfirmWipeDialog()
        {
            IsVisible = !IsVisible;
            return Task.CompletedTask;
        }
    }
}
