/*
 * Holds the subject the user picked and the text they typed, and sends both as a "feedback"
 * message through SupportMessage. If the server call fails with an ApiException, the text stays
 * and the dialog stays open with the error shown. If it succeeds, the text is cleared and the
 * LogOnViewModel's FeedbackDialog is closed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.Utility;
using CyveZo.Common;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels.Feedback
{
    /// <summary>
    /// The feedback dialog: a subject and a text sent to the account server.
    /// </summary>
    public class FeedbackViewModel : ViewModelBase
    {
        public FeedbackViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public IEnumerable<FeedbackSubject> AllSubject
        {
            // Enum.GetValues lists the members in value order here: Idea, Question, Problem,
            // Praise.
            get { return Enum.GetValues<FeedbackSubject>(); }
        }

        public FeedbackSubject SelectedSubject
        {
            get { return GetProperty<FeedbackSubject>(nameof(SelectedSubject)); }
            private set { SetProperty(nameof(SelectedSubject), value); }
        }

        public string UserInput
        {
            get { return GetProperty<string>(nameof(UserInput)) ?? string.Empty; }
            set { SetProperty(nameof(UserInput), value ?? string.Empty); }
        }

        /// <summary>
        /// Empty after a message is sent; else why it was not.
        /// </summary>
        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)) ?? string.Empty; }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); }
        }

        public void SelectSubject(FeedbackSubject subject)
        {
            SelectedSubject = subject;
        }

        /// <summary>
        /// Sends the text; once sent, the text is cleared and the dialog closed.
        /// </summary>
        public async Task HandleFormSubmit()
        {
            ErrorMessage = string.Empty;
            // Blank or whitespace-only text sends nothing and sets no error, so ErrorMessage stays
            // empty.
            if (string.IsNullOrWhiteSpace(UserInput))
            {
                return;
            }
            try
            {
                // The subject goes as the member's name, e.g. Problem sends "Problem". After
                // ConfigureAwait(false), the lines below may run off the UI context.
                await SupportMessage.SendAsync("feedback", SelectedSubject.ToString(), UserInput).ConfigureAwait(false);
            }
            catch (ApiException aex)
            {
                // Only ApiException is caught; any other exception reaches the caller.
                ErrorMessage = aex.Message;
                UpdateViewState();
                return;
            }
            // The text is cleared only after a send that succeeded.
            UserInput = string.Empty;
            LogOnViewModel.FeedbackDialog.Close();
            UpdateViewState();
        }
    }
}
