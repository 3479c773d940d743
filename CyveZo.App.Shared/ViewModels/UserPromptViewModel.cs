using System;
using System.Threading.Tasks;
using CyveZo.App.Shared.Utility;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// A prompt with a message and its actions, shown on the LogOnViewModel's UserPromptDialog: the
    /// first action is OK, the second Cancel. PageResult tells how the dialog was left.
    /// </summary>
    public class UserPromptViewModel
    {
        public UserPromptViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public string PromptIcon { get; set; } = "images/default/IcoInfOld.svg";

        public string UserPrompt { get; set; } = string.Empty;

        public string[] PromptActions { get; set; } = Array.Empty<string>();

        public DialogResult PageResult { get; set; }

        /// <summary>
        /// Shows the prompt and waits until the dialog closes; answers how it was left.
        /// </summary>
        public Task<DialogResult> PromptAsync(string prompt, string[] actions)
        {
            TaskCompletionSource<DialogResult> result = new TaskCompletionSource<DialogResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            void OnVisibilityChanged(bool isVisible)
            {
                if (!isVisible)
                {
                    LogOnViewModel.UserPromptDialog.OnDialogVisibilityChanged -= OnVisibilityChanged;
                    result.TrySetResult(PageResult);
                }
            }

            UserPrompt = prompt;
            PromptActions = actions;
            PageResult = DialogResult.None;
            LogOnViewModel.UserPromptDialog.OnDialogVisibilityChanged += OnVisibilityChanged;
            LogOnViewModel.UserPromptDialog.Show();
            return result.Task;
        }
    }
}
