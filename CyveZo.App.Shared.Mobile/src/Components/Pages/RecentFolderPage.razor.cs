/*
 * Renders the recent-folders page. It has a sort header wired to the view model's date sort, an
 * add-folder tile, one tile per entry in RecentFoldersList, and a context menu that starts hidden.
 * A double-click or right-click on a tile hands that tile's folder path to the view model through
 * SecuredContextMenu. Each menu item then forwards only its SecuredFolderContextMenu action to
 * OnContextMenuAction. The page clears its folder-menu flag on mouse down, and the hover and popup
 * flags are plain booleans toggled by small setters.
 */
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.Api.Model;
using Microsoft.AspNetCore.Components;
using CyveZo.App.Shared.Utility.View;
using System.Collections.ObjectModel;
using CyveZo.App.Shared.Mobile.UI.Utility;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Maui.Devices;
using CyveZo.Content;

namespace CyveZo.App.Shared.Mobile.Components.Pages;

[Route("/recentfolders")]
public class RecentFolderPage : ComponentBase
{
    /// <summary>
    /// Receives every click handled on this page. The injector sets it before initialization, so
    /// `default!` only silences the nullability warning.
    /// </summary>
    [Inject] private RecentFoldersViewModel RecentFoldersViewModel { get; set; } = default!;
    protected bool isNtFundHovered = false;
    protected bool isTempHovered = false;
    public SubscriptionLevel SubscriptionLevel { get; set; }
    public ObservableCollection<string> RecentFoldersList { get; set; } = default!;
    public IEnumerable<string> SelectedShareKeyFolders { get; set; } = default!;
    public bool FolderContextMenu { get; set; }
    public bool showPopup { get; set; }
    protected override async Task OnInitializedAsync()
    {
        // Runs before the first render. BuildRenderTree calls Any() and enumerates this list, so
        // it must not be left at its `default!` null.
        RecentFoldersList = [];
        await base.OnInitializedAsync();
    }
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Re-read on every render, so the add-folder tile follows the current idiom whenever the
        // page re-renders.
        var deviceIdiom = CyveZo.App.Shared.Mobile.UI.Utility.Utility.GetCurrentDeviceIdiom();

        // The sequence numbers are fixed constants. Blazor's diffing matches frames across renders
        // by these numbers, so they must stay unique and in order within each branch.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, RecentFoldersViewModel.SortByDate));
        __builder.AddMarkupContent(2, "<label class=\"font-medium\">Sort by: <span class=\"txt-clr\">Date</span></label>\r\n    <img class=\"arw-img\" src alt=\"arrow-image\">\r\n    <img class=\"date-drpdwn\" src alt=\"arrow-image\">");
        __builder.CloseElement();
        __builder.AddMarkupContent(3, "\r\n");
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "class", "rcnt-fld-sec hgt-ovflw");

        // The add tile needs both conditions. On a tablet or desktop with a non-Business level it
        // shows, while on a phone it is hidden whatever the subscription level.
        if (deviceIdiom != DeviceIdiom.Phone && SubscriptionLevel != SubscriptionLevel.Business)
        {
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "rcnt-fld-bx fld-dflt-cl add-fldr");
            // The lambda passes the click's MouseEventArgs through and awaits the view model's
            // task. The component re-renders once that task completes.
            __builder.AddAttribute(8, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (MouseEventArgs ss) => await RecentFoldersViewModel.AddSecuredFolder(ss)));
            __builder.AddMarkupContent(9, "<img class=\"add-fldr-img\" src><br>");
            __builder.AddMarkupContent(10, "<label>Add or Drag Folder</label>");
            __builder.CloseElement();
        }

        if (RecentFoldersList.Any())
        {
            foreach (var folder in RecentFoldersList)
            {
                // Removes trailing backslashes so that Path.GetFileName, where backslash is a
                // separator, yields the last folder name. For example "C:\Docs\Work\" becomes
                // "C:\Docs\Work" and then "Work", whereas the untrimmed path would give an empty
                // label.
                var sanitizedFolder = folder.TrimEnd('\\');
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "rcnt-fld-bx fld-dflt-cl");
                // Mouse down on any tile only resets FolderContextMenu. The event arguments are
                // ignored.
                __builder.AddAttribute(13, "onmousedown", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, e => HandleFileClick(e)));
                // Double-click and right-click both call SecuredContextMenu with the untrimmed
                // path. Each foreach iteration captures its own `folder`, so every tile's handlers
                // see their own path.
                __builder.AddAttribute(14, "ondblclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, e => RecentFoldersViewModel.SecuredContextMenu(e, folder)));
                __builder.AddAttribute(15, "oncontextmenu", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, e => RecentFoldersViewModel.SecuredContextMenu(e, folder)));
                __builder.AddMarkupContent(16, "<img class=\"fldr-img\" src><br>");
                __builder.OpenElement(17, "label");
                __builder.AddContent(18, Path.GetFileName(sanitizedFolder));
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }

        __builder.CloseElement();
        __builder.AddMarkupContent(19, "\r\n\r\n");
        __builder.OpenElement(20, "div");
        // The menu is rendered with an inline display:none, and nothing in this component changes
        // that style.
        __builder.AddAttribute(21, "id", "securedContextMenu");
        __builder.AddAttribute(22, "class", "hide-model-popup home-context-menu");
        __builder.AddAttribute(23, "style", "display: none;");
        __builder.OpenElement(24, "dl");
        __builder.AddAttribute(25, "class", "font-medium");
        __builder.AddAttribute(26, "style", "margin-bottom: 5px;");

        // Share Keys
        __builder.OpenElement(27, "dd");
        // Menu items carry no folder. The folder reaches the view model earlier, through the
        // SecuredContextMenu call made on double-click or right-click of a tile.
        __builder.AddAttribute(28, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.ShareKeys)));
        __builder.AddContent(29, CyveZo.Content.Resource.ShareKeysToolStripMenuItemText);
        __builder.CloseElement();

        __builder.AddMarkupContent(30, "\r\n        ");

        // Decrypt Permanently
        __builder.OpenElement(31, "dd");
        __builder.AddAttribute(32, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.DecryptPermenantly)));
        __builder.AddContent(33, CyveZo.Content.Resource.MenuDecryptPermanentlyText);
        __builder.CloseElement();

        __builder.AddMarkupContent(34, "\r\n        ");

        // Decrypt Temporarily
        __builder.OpenElement(35, "dd");
        __builder.AddAttribute(36, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.DecryptTemporarily)));
        __builder.AddContent(37, CyveZo.Content.Resource.MenuDecryptTemporarilyText);
        __builder.CloseElement();

        __builder.AddMarkupContent(38, "\r\n        ");

        // Remove recent
        __builder.OpenElement(39, "dd");
        __builder.AddAttribute(40, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.Remove)));
        __builder.AddContent(41, CyveZo.Content.Resource.RemoveRecentFileToolStripMenuItemText);
        __builder.CloseElement();

        __builder.AddMarkupContent(42, "\r\n        ");

        // Open folder
        __builder.OpenElement(43, "dd");
        __builder.AddAttribute(44, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.OpenFolder)));
        __builder.AddContent(45, CyveZo.Content.Resource.MenuOpenExplorerHereText);
        __builder.CloseElement();

        __builder.AddMarkupContent(46, "\r\n        ");

        // Add Secured Folder
        __builder.OpenElement(47, "dd");
        __builder.AddAttribute(48, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.AddSecuredFolder)));
        __builder.AddContent(49, CyveZo.Content.Resource.AddSecureFolderMenuItemText);
        __builder.CloseElement();

        __builder.CloseElement(); // <dl>
        __builder.CloseElement(); // <div>

    }

    protected void ShwNotfndPop()
    {
        isNtFundHovered = true;

    }
    protected void HdeNotfndPop()
    {
        isNtFundHovered = false;
    }
    protected void ShowTempPopup()
    {
        isTempHovered = true;
    }
    protected void HideTempPopup()
    {
        isTempHovered = false;
    }
    private void ClosePopup()
    {
        showPopup = false;
    }
    /// <summary>
    /// The argument is unused. The only effect is clearing FolderContextMenu.
    /// </summary>
    private void HandleFileClick(MouseEventArgs e)
    {
        FolderContextMenu = false;
    }
}
