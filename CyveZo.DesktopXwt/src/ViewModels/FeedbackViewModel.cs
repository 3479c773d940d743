/*
 * Collects a feedback subject and text, then hands a mailto link built from them to IBrowser; the
 * program sends nothing itself. The view binds SelectedSubjectIndex and Text, uses OkEnabled for
 * its button, and runs SubmitFeedbackCommandAsync, after which FeedbackWasSent becomes true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.ViewModels
{
    /// <summary>
    /// Feedback on a chosen subject, sent as a mail: the user's mail program opens with the
    /// subject and the text filled in.
    /// </summary>
    public class FeedbackViewModel : ViewModelBase
    {
        public FeedbackViewModel()
        {
            Text = string.Empty;
            // The command ignores its parameter, so any value or null is accepted.
            SubmitFeedbackCommandAsync = new AsyncDelegateAction<object>(o => SubmitFeedbackAsync());
        }

        /// <summary>
        /// Enum.GetValues returns the values ordered by their underlying numbers, and
        /// SelectedSubjectIndex indexes into this order.
        /// </summary>
        public IEnumerable<FeedbackSubject> AllSubject => Enum.GetValues(typeof(FeedbackSubject)).Cast<FeedbackSubject>();

        public int SelectedSubjectIndex
        {
            get { return GetProperty<int>(nameof(SelectedSubjectIndex)); }
            set { SetProperty(nameof(SelectedSubjectIndex), value); }
        }

        public string Text
        {
            // Both getter and setter turn null into an empty string, so Text is never null and
            // OkEnabled can trim it safely.
            get { return GetProperty<string>(nameof(Text)) ?? string.Empty; }
            set { SetProperty(nameof(Text), value ?? string.Empty); }
        }

        /// <summary>
        /// There is something to send.
        /// </summary>
        public bool OkEnabled => Text.Trim().Length > 0;

        public bool FeedbackWasSent
        {
            get { return GetProperty<bool>(nameof(FeedbackWasSent)); }
            private set { SetProperty(nameof(FeedbackWasSent), value); }
        }

        public IAsyncAction SubmitFeedbackCommandAsync { get; }

        private Task SubmitFeedbackAsync()
        {
            // An index out of range, such as -1 when nothing is selected, does not throw. It gives
            // default(FeedbackSubject), the enum's zero value.
            FeedbackSubject subject = AllSubject.ElementAtOrDefault(SelectedSubjectIndex);
            string mailSubject = Resources.FeedbackFromUserMailSubject + ": " + subject.LocalizedName();
            // Both parts are percent-escaped, so an '&' or a line break stays inside the body. For
            // example, "a & b" becomes a%20%26%20b.
            TypeResolve.New<IBrowser>().OpenUri(new Uri("mailto:?subject=" + Uri.EscapeDataString(mailSubject) + "&body=" + Uri.EscapeDataString(Text)));
            // This is set as soon as the link is handed over; nothing here learns whether a mail
            // actually went out.
            FeedbackWasSent = true;
            return Task.CompletedTask;
        }
    }

    public static class FeedbackSubjectExtensions
    {
        /// <summary>
        /// The subject's name in the language shown.
        /// </summary>
        public static string LocalizedName(this FeedbackSubject subject)
        {
            switch (subject)
            {
                case FeedbackSubject.Idea:
                    return Resources.FeedbackCategoryIdea;

                case FeedbackSubject.Question:
                    return Resources.FeedbackCategoryQuestion;

                case FeedbackSubject.Problem:
                    return Resources.FeedbackCategoryProblem;

                // Every value not matched above, including a number not defined in the enum, gets
                // the praise text.
                default:
                    return Resources.FeedbackCategoryPraise;
            }
        }
    }
}
