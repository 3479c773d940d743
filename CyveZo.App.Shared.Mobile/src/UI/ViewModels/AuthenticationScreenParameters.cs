/*
 * Carries a selected tab index and user email for an authentication screen.
 */
namespace CyveZo.App.Shared.Mobile.UI.ViewModels
{
    public class AuthenticationScreenParameters
    {
        public int SelectedTabIndex { get; set; }

        public string UserEmail { get; set; }
    }
}
