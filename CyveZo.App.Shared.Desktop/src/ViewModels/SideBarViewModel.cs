using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;

namespace CyveZo.App.Shared.Desktop.ViewModels;

/// <summary>
/// The side bar's pages: which one the address shows, and what a click on one does. A locked
/// page is not opened; it opens the paid gate for its feature.
/// </summary>
public class SideBarViewModel
{
    private readonly NavPageService _navPageService;

    private readonly PaidFeaturegateService _paidFeaturegateService;

    private string _activePath = "/";

    public SideBarViewModel(NavPageService navPageService, PaidFeaturegateService paidFeaturegateService)
    {
        _navPageService = navPageService;
        _paidFeaturegateService = paidFeaturegateService;
    }

    public void UpdateActiveTabForPath(string path)
    {
        _activePath = "/" + path.Split('?', '#')[0].Trim('/');
    }

    /// <summary>
    /// "nav-item--active" for the page the address shows (the home only on its own address).
    /// </summary>
    public string GetActiveTabClass(string href)
    {
        bool active = href == "/" ? _activePath == "/" : _activePath.StartsWith(href, StringComparison.OrdinalIgnoreCase);
        return active ? "nav-item--active" : string.Empty;
    }

    public void HandleNavMenuClick(NavPage navPage)
    {
        if (navPage.IsLocked)
        {
            _paidFeaturegateService.ShowPaidGate(navPage.Label, navPage.Subtitle, null);
            return;
        }
        _navPageService.SetActivePage(navPage.Href);
    }
}
