using CyveZo.App.Shared.Utility;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The dialog offering a newer version: its title, its buttons, and the one chosen.
    /// </summary>
    public class UpgradeVersionViewModel
    {
        public string Title { get; set; } = string.Empty;

        public PopupButtons[] AvailablePopupButtons { get; set; } = new[] { PopupButtons.Ok, PopupButtons.Cancel };

        public PopupButtons SelectedButton { get; set; }

        public DialogResult PopupResult { get; set; }
    }
}
