using System.Threading.Tasks;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Mobile.Implementation
{
    /// <summary>
    /// Shows messages in the app's global dialog, which offers OK and Cancel.
    /// </summary>
    public class PopupService : IPopup
    {
        private static GlobalDialogViewModel Dialog => AxCServiceProvider.GetService<GlobalDialogViewModel>();

        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message)
        {
            return ShowAsync(buttons, title, message, DoNotShowAgainOptions.None);
        }

        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            return Dialog.ShowAsync(buttons, title, message, doNotShowAgainOption);
        }

        /// <summary>
        /// The dialog words its "do not show again" choice itself.
        /// </summary>
        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText)
        {
            return ShowAsync(buttons, title, message, doNotShowAgainOption);
        }

        public Task<string> ShowAsync(string[] buttons, string title, string message)
        {
            return ShowAsync(buttons, title, message, DoNotShowAgainOptions.None);
        }

        /// <summary>
        /// The first choice is the dialog's OK, a second its Cancel.
        /// </summary>
        public async Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            PopupButtons shown = buttons.Length > 1 ? PopupButtons.OkCancel : PopupButtons.Ok;
            PopupButtons pressed = await ShowAsync(shown, title, message, doNotShowAgainOption);
            return pressed == PopupButtons.Cancel && buttons.Length > 1 ? buttons[1] : buttons[0];
        }
    }
}
