using System.Threading.Tasks;
using CyveZo.Common;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// A modal message to the user with a choice of buttons.
    /// </summary>
    public interface IPopup
    {
        Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message);

        Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption);

        Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText);

        /// <summary>
        /// Shows buttons with the given labels and returns the label of the one chosen.
        /// </summary>
        Task<string> ShowAsync(string[] buttons, string title, string message);

        Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption);
    }
}
