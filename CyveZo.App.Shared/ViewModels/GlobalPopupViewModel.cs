using CyveZo.Common;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// A message for the global popup: its title, its text and its "do not show again" choice.
    /// </summary>
    public class GlobalPopupViewModel
    {
        public string Title { get; set; } = string.Empty;

        public string MessageText { get; set; } = string.Empty;

        public DoNotShowAgainOptions DontShowAgainOptions { get; set; }
    }
}
