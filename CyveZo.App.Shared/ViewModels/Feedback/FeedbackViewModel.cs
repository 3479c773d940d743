using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using CyveZo.Core;

namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// What a piece of feedback is about.
    /// </summary>
    public enum FeedbackSubject
    {
        Idea,
        Question,
        Problem,
        Praise,
    }
}

namespace CyveZo.App.Shared.ViewModels.Feedback
{
    /// <summary>
    /// The feedback form: a subject and a text, sent through the feedback web page.
    /// </summary>
    public class FeedbackViewModel
    {
        public FeedbackViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public IEnumerable<FeedbackSubject> AllSubject { get; } = Enum.GetValues<FeedbackSubject>();

        public FeedbackSubject SelectedSubject { get; private set; }

        public string UserInput { get; set; } = string.Empty;

        public string ErrorMessage { get; set; } = string.Empty;

        public void SelectSubject(FeedbackSubject subject)
        {
            SelectedSubject = subject;
        }

        /// <summary>
        /// Opens the feedback web page with the subject and the text; an empty text is asked for.
        /// </summary>
        public Task HandleFormSubmit()
        {
            if (string.IsNullOrWhiteSpace(UserInput))
            {
                ErrorMessage = Resource.SupportBodyPrompt;
                return Task.CompletedTask;
            }
            ErrorMessage = string.Empty;
            string url = Resource.LinkToFeedbackWebPage + "?subject=" + Uri.EscapeDataString(SelectedSubject.ToString()) + "&text=" + Uri.EscapeDataString(UserInput);
            TypeResolve.New<IBrowser>().OpenUri(new Uri(url, UriKind.RelativeOrAbsolute));
            UserInput = string.Empty;
            LogOnViewModel.FeedbackDialog.Close();
            return Task.CompletedTask;
        }
    }
}
