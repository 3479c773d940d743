/*
 * Declares one application-level operation, closing the app, for platform code to implement.
 */
namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public interface IApplicationService
    {
        void CloseApp();
    }
}
