using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The application-wide message popup: shows a message with its buttons on the LogOnViewModel's
    /// GlobalPopupDialog and answers with the button chosen, remembering a "do not show again".
    /// </summary>
    public class GlobalDialogViewModel
    {
        private TaskCompletionSource<PopupButtons>? _result;

        public GlobalDialogViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public bool IsCheckboxDontShowThisAgain { get; set; }

        /// <summary>
        /// Shows the message, unless the user chose not to see it again, and waits for a button.
        /// A message not shown again answers Ok.
        /// </summary>
        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            UserSettings settings = TypeResolve.New<UserSettings>();
            if (doNotShowAgainOption != DoNotShowAgainOptions.None && settings.DoNotShowAgain.HasFlag(doNotShowAgainOption))
            {
                return Task.FromResult(PopupButtons.Ok);
            }
            _result = new TaskCompletionSource<PopupButtons>(TaskCreationOptions.RunContinuationsAsynchronously);
            IsCheckboxDontShowThisAgain = false;
            LogOnViewModel.GlobalViewModel = new GlobalPopupViewModel { Title = title, MessageText = message, DontShowAgainOptions = doNotShowAgainOption };
            LogOnViewModel.PopupButtons = new[] { PopupButtons.Ok, PopupButtons.Cancel }.Where(button => buttons.HasFlag(button)).ToList();
            LogOnViewModel.GlobalPopupDialog.Show();
            return _result.Task;
        }

        public void Button_OkClicked()
        {
            Close(PopupButtons.Ok);
        }

        public void Button_CancelClicked()
        {
            Close(PopupButtons.Cancel);
        }

        private void Close(PopupButtons button)
        {
            DoNotShowAgainOptions option = LogOnViewModel.GlobalViewModel.DontShowAgainOptions;
            if (IsCheckboxDontShowThisAgain && option != DoNotShowAgainOptions.None)
            {
                UserSettings settings = TypeResolve.New<UserSettings>();
                settings.DoNotShowAgain = settings.DoNotShowAgain | option;
            }
            LogOnViewModel.GlobalPopupDialog.Close();
            _result?.TrySetResult(button);
        }
    }
}
