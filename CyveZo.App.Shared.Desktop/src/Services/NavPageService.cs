using System;
using System.Collections.Generic;
using System.Linq;
using CyveZo.App.Shared.Desktop.Licensing;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.Content;
using Microsoft.AspNetCore.Components.Routing;

namespace CyveZo.App.Shared.Desktop.Services;

/// <summary>
/// The window's pages and which one is showing. A page sets itself active when it opens (or the
/// side bar does from the address); the top bar shows the active page's title.
/// </summary>
public class NavPageService
{
    private static readonly NavPage Home = new NavPage { Href = "/", Label = Resource.HomeLinkLabel, Title = Resource.HomeLinkLabel, Subtitle = Resource.NavPageSubtitle, StyleClass = "account", Match = NavLinkMatch.All };

    public event Action? OnUpdateViewState;

    public NavPage CurrentPage { get; private set; } = Home;

    /// <summary>
    /// The side menu's pages; built on each read, so a page's lock follows the current plan.
    /// </summary>
    public IEnumerable<NavPage> SideMenuNavPages => new List<NavPage>
    {
        Home,
        Page("/securedfolders", Resource.EncryptedFoldersToolStripMenuItemText, Resource.NavPageSecuredFoldersSubtitle, "scrdfldr"),
        Page("/passwordManager", Resource.PasswordManagerLinkLabel, Resource.NavPagePasswordManagerSubtitle, "scrts"),
        Page("/securedmessenger", Resource.SecuredMessengerLinkLabel, Resource.NavPageSecuredMessengerSubtitle, "scrdmssngr"),
        Page("/textencryption", Resource.TextEncryptionLinkLabel, Resource.NavPageTextEncryptionSubtitle, "txtencrpt"),
        Page("/tools", Resource.NavPageToolsLinkLabel, Resource.NavPageToolsSubtitle, "tools"),
        Page("/notification", Resource.PromptNotificationsText, Resource.NavPageToolsNotificationsSubtitle, "notifctn"),
        Page("/helpcenter", Resource.NavPageHelpCenterLinkLabel, Resource.NavPageHelpCenterSubtitle, "suprt"),
    };

    /// <summary>
    /// Makes the page at the path (its query left out) the active one; an unknown path keeps its
    /// last segment as the title.
    /// </summary>
    public void SetActivePage(string path)
    {
        string href = "/" + path.Split('?', '#')[0].Trim('/');
        CurrentPage = SideMenuNavPages.FirstOrDefault(p => string.Equals(p.Href, href, StringComparison.OrdinalIgnoreCase))
            ?? (href == "/findfiles" ? new NavPage { Href = href, Label = Resource.FindFileFeatureTitle, Title = Resource.FindFileFeatureTitle } : new NavPage { Href = href, Label = href.TrimStart('/'), Title = href.TrimStart('/') });
        OnUpdateViewState?.Invoke();
    }

    private static NavPage Page(string href, string label, string subtitle, string styleClass)
    {
        return new NavPage { Href = href, Label = label, Title = href == "/helpcenter" ? Resource.NavPageHelpCenterTitle : label, Subtitle = subtitle, StyleClass = styleClass, IsLocked = DesktopFeatureGates.IsRouteLocked(href) };
    }
}
