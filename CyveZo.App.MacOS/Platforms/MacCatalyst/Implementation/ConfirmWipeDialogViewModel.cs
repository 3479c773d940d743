using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.Core.UI;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The wipe confirmation: its dialog (the desktop pages' wipe question) is shown until the user
    /// answers, and holds the user's last answer.
    /// </summary>
    public class ConfirmWipeDialogViewModel
    {
        public bool IsVisible { get; private set; }

        public string FileName { get; set; } = string.Empty;

        public bool OptedCheckAllFiles { get; set; }

        public bool OptedNo { get; set; }

        public bool OptedCancel { get; set; }

        public async Task ShowHideConfirmWipeDialog()
        {
            FileSelectionEventArgs question = new FileSelectionEventArgs(new[] { FileName });
            IsVisible = true;
            await TypeResolve.New<ConfirmWipeService>().ConfirmAsync(question);
            IsVisible = false;
            OptedCheckAllFiles = question.ConfirmAll;
            OptedNo = question.Skip;
            OptedCancel = question.Cancel;
        }
    }
}
