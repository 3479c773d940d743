namespace CyveZo.App.Shared.Services.Interface
{
    /// <summary>
    /// Moves the app to another page, for code that is not a page itself.
    /// </summary>
    public interface ICustomNavigationService
    {
        void NavigateTo(string uri);
    }
}
