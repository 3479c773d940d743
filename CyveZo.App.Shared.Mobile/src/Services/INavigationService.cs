/*
 * Declares a single navigation contract that moves the app to a URI string.
 */
namespace CyveZo.App.Shared.Mobile.Services
{
    public interface INavigationService
    {
        void NavigateTo(string uri);
    }
}
