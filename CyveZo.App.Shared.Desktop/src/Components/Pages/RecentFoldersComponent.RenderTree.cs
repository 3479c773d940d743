/*
 * Builds the recent folders page on every render from RecentFoldersViewModel and resource strings.
 * It produces a root div whose class and drop hint follow DropZoneActive, a cleanup row, a sort
 * select, a wrapping grid of folder tiles, a hidden context menu, and two dialog components after
 * the root div. User actions go back as EventCallbacks that call view model methods with a folder
 * path or a SecuredFolderContextMenu value. The first argument of each builder call is a fixed
 * sequence number that the Blazor renderer uses to match frames between renders, so each number
 * must stay tied to its position.
 */
namespace CyveZo.App.Shared.Desktop.Components.Pages
{
    using System;
    using System.Linq;
    using __Microsoft_AspNetCore_Components__ = global::Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components;
    using System.IO;
    using System.Net.Http;
    using System.Net.Http.Json;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.JSInterop;
    using CyveZo.App.Shared.Desktop;
    using CyveZo.App.Shared.Desktop.Components;
    using CyveZo.App.Shared.Desktop.Models;
    using CyveZo.App.Shared.Utility.View;
    using CyveZo.App.Shared.Services;
    using CyveZo.App.Shared.Desktop.ViewModels;
    using CyveZo.App.Shared.Desktop.Services;
    using CyveZo.App.Shared.Desktop.Components.Pages;
    using CyveZo.App.Shared.Desktop.Components.PopupDialog;
    using Microsoft.Extensions.Hosting;
    using CyveZo.App.Shared.Desktop.Components.Shared;
    using CyveZo.App.Shared.Desktop.Components.Home;
    using CyveZo.App.Shared.Desktop.Components.HomePage;

    public partial class RecentFoldersComponent : global::Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // The trailing space keeps the modifier class separate; when DropZoneActive is false
            // the class is "home-index ", which browsers treat the same as "home-index".
            __builder.AddAttribute(1, "class", "home-index " + (DropZoneActive ? "home-index--dropping" : ""));
            // The hint enters the tree only while DropZoneActive is true, which
            // HandleDraggedOverFiles sets and HandleDragLeave or a drop clears.
            if (DropZoneActive)
            {
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "rf-drop-hint rf-drop-hint--folders");
                __builder.AddMarkupContent(4, "<svg width=\"32\" height=\"32\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M22 19a2 2 0 01-2 2H4a2 2 0 01-2-2V5a2 2 0 012-2h5l2 3h9a2 2 0 012 2z\"></path></svg>\r\n            ");
                __builder.OpenElement(5, "span");
                __builder.AddContent(6, CyveZo.Content.Resource.DropFoldersToSecureMessage);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.OpenElement(7, "div");
            __builder.AddAttribute(8, "class", "page-content-body-section");
            // CleanupActionRow gets the pending flag and the literal "Folders" as its target;
            // parameters are set again on each render, so the row follows AreFoldersPending
            // whenever this component re-renders.
            __builder.OpenComponent<global::CyveZo.App.Shared.Desktop.Components.HomePage.CleanupActionRow>(9);
            __builder.AddComponentParameter(10, "IsCleanUpRequired", RecentFoldersViewModel.AreFoldersPending);
            __builder.AddComponentParameter(11, "ActionFor", "Folders");
            __builder.CloseComponent();
            // These markup strings hold only whitespace between elements and carry no content.
            __builder.AddMarkupContent(12, "\r\n        \r\n        ");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "style", "padding: 10px 0px 15px;");
            __builder.OpenElement(15, "label");
            __builder.AddAttribute(16, "class", "text-style font-bold");
            __builder.AddContent(17, CyveZo.Content.Resource.RecentFoldersText);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(18, "\r\n        ");
            __builder.OpenElement(19, "div");
            // The sort controls appear only when the list has at least one folder, so an empty
            // list shows no select.
            if (RecentFoldersViewModel.RecentFoldersList.Any())
            {
                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "class", "fle-nme");
                __builder.AddAttribute(22, "style", "padding-bottom: 20px;");
                __builder.OpenElement(23, "label");
                __builder.AddAttribute(24, "class", "font-high");
                __builder.AddContent(25, CyveZo.Content.Resource.SecretsSortOrderLabel);
                __builder.CloseElement();
                __builder.AddMarkupContent(26, "\r\n                    ");
                // No value attribute is written, so the selected option is kept by the browser and
                // not read back from the view model.
                __builder.OpenElement(27, "select");
                __builder.AddAttribute(28, "id", "FoldersSortOrderOptions");
                __builder.AddAttribute(29, "name", "FoldersSortOrder");
                // Creating the callback with this as receiver runs HandleSortChange and then
                // re-renders this component, so a new order appears without an explicit
                // StateHasChanged; the handler gets "Date" or "Content" in ChangeEventArgs.Value.
                __builder.AddAttribute<global::Microsoft.AspNetCore.Components.ChangeEventArgs>(30, "onchange", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.ChangeEventArgs>(this, RecentFoldersViewModel.HandleSortChange));
                __builder.AddAttribute(31, "style", "width:110px; height: 31px; padding: 3px; border-radius: 4px; margin: 0%");
                __builder.OpenElement(32, "option");
                __builder.AddAttribute(33, "value", "Date");
                __builder.AddContent(34, CyveZo.Content.Resource.InvoiceDateHeadline);
                __builder.CloseElement();
                __builder.AddMarkupContent(35, "\r\n                        ");
                __builder.OpenElement(36, "option");
                __builder.AddAttribute(37, "value", "Content");
                __builder.AddContent(38, CyveZo.Content.Resource.SecretsSortOrderOptionByContent);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // Flex wrap lets the add tile and the folder tiles flow onto several rows.
            __builder.OpenElement(39, "div");
            __builder.AddAttribute(40, "class", "hgt-ovflw");
            __builder.AddAttribute(41, "style", "display: flex; flex-wrap: wrap;");
            // The add tile does not depend on the list: with no subscription it is hidden even
            // when the list is empty, which leaves only the empty-state message.
            if (!RecentFoldersViewModel.HasNoSubscription)
            {
                __builder.OpenElement(42, "div");
                __builder.AddAttribute(43, "class", "rcnt-fld-bx fld-dflt-cl add-fldr");
                // The lambda awaits AddSecuredFolder, so the callback completes and the receiver
                // re-renders only after that call finishes.
                __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(44, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (ss) => await RecentFoldersViewModel.AddSecuredFolder(ss)));
                __builder.AddMarkupContent(45, "<img class=\"add-fldr-img\" src><br>");
                __builder.OpenElement(46, "label");
                __builder.AddAttribute(47, "class", "fle-nme");
                __builder.AddContent(48, CyveZo.Content.Resource.AddOrDragFolderText);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // Either the empty-state block or the tile loop renders, never both, using the same
            // Any() test as the sort controls.
            if (!RecentFoldersViewModel.RecentFoldersList.Any())
            {
                __builder.OpenElement(49, "div");
                __builder.AddAttribute(50, "class", "text-center");
                __builder.AddAttribute(51, "style", "padding-top: 20px;");
                __builder.OpenElement(52, "span");
                __builder.AddAttribute(53, "class", "empty-view-heading");
                __builder.AddContent(54, CyveZo.Content.Resource.LetsStartOurJourneyText);
                __builder.CloseElement();
                __builder.AddMarkupContent(55, "<br>\r\n                        ");
                __builder.OpenElement(56, "span");
                __builder.AddAttribute(57, "class", "fle-nme");
                __builder.AddContent(58, CyveZo.Content.Resource.AddFirstFolderText);
                __builder.CloseElement();
                __builder.AddMarkupContent(59, "<br>\r\n                        <img class=\"empty-rcnt-fld-img\" alt=\"default folder img\">");
                __builder.CloseElement();
            }
            else
            {
                // Every tile reuses sequence numbers 60 to 78 and no key is set, so the renderer
                // matches tiles by position; reordering the list updates each tile's content in
                // place instead of moving elements.
                foreach (var folder in RecentFoldersViewModel.RecentFoldersList)
                {
                    // Only backslashes are trimmed, so C:\Data\Docs\ becomes C:\Data\Docs for the
                    // tooltip, the label and the small path line, while the untrimmed folder.Path
                    // still goes to the handlers.
                    string displayPath = folder.Path.TrimEnd('\\');
                    bool isTempDecrypted = folder.IsTemporarilyDecrypted;
                    __builder.OpenElement(60, "div");
                    // A temporarily decrypted folder gets a tooltip suffix, the extra classes
                    // fld-tem-cl and whte-clr, and a corner icon further down, all driven by the
                    // single isTempDecrypted read.
                    __builder.AddAttribute(61, "title", displayPath + (isTempDecrypted ? " - temporarily decrypted" : ""));
                    __builder.AddAttribute(62, "class", "rcnt-fld-bx fld-dflt-cl recent-folder-action-cls fle-nme " + (isTempDecrypted ? "fld-tem-cl whte-clr" : ""));
                    __builder.AddAttribute(63, "style", "white-space: nowrap; position: relative;");
                    // A C# foreach gives each iteration a fresh folder variable, so each tile's
                    // lambda passes its own path rather than the last one in the list.
                    __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(64, "ondblclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (arg => RecentFoldersViewModel.HandleDoubleClick(arg, folder.Path))));
                    // Right-click passes the tile's path to SecuredContextMenu; the menu entries
                    // below pass only an action, so this is the only place in the markup where a
                    // path reaches the context menu flow.
                    __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(65, "oncontextmenu", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, e => RecentFoldersViewModel.SecuredContextMenu(e, folder.Path)));
                    __builder.AddMarkupContent(66, "<img class=\"fldr-img\" src><br>");
                    __builder.OpenElement(67, "label");
                    __builder.AddAttribute(68, "title", displayPath);
                    // The label shows the last path segment from GetBeforeLastFolderName, so
                    // C:\Data\Docs shows Docs with a backslash separator, and the full path
                    // follows in the 8px span.
                    __builder.AddContent(69, GetBeforeLastFolderName(displayPath));
                    __builder.CloseElement();
                    __builder.AddMarkupContent(70, "\r\n                            ");
                    __builder.OpenElement(71, "span");
                    __builder.AddAttribute(72, "style", "font-size:8px; display: block; padding-top: 0px;");
                    __builder.AddContent(73, displayPath);
                    __builder.CloseElement();
                    // The icon's absolute top and right offsets depend on the tile's position:
                    // relative set above.
                    if (isTempDecrypted)
                    {
                        __builder.OpenElement(74, "img");
                        __builder.AddAttribute(75, "class", "file-dec-icon");
                        // The alt attribute is added by name only, with no value.
                        __builder.AddAttribute(76, "alt");
                        __builder.AddAttribute(77, "title", CyveZo.Content.Resource.CleanUpPromptText);
                        __builder.AddAttribute(78, "style", "position:absolute; top:8px; right:8px; width:18px; height:18px;");
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(79, "\r\n\r\n            ");
            // The context menu renders once, after the grid, with display:none and a fixed,
            // viewport-relative position; nothing in this method changes that style.
            __builder.OpenElement(80, "div");
            __builder.AddAttribute(81, "id", "securedContextMenu");
            __builder.AddAttribute(82, "class", "hide-model-popup home-context-menu");
            __builder.AddAttribute(83, "style", "display: none;position:fixed;");
            __builder.OpenElement(84, "dl");
            __builder.AddAttribute(85, "class", "font-medium fle-nme");
            __builder.AddAttribute(86, "style", "margin-bottom: 5px;");
            __builder.OpenElement(87, "dd");
            // Each entry maps to one SecuredFolderContextMenu value, shown in this order:
            // ShareKeys, Decrypt, DecryptTemporarily, RemoveFolder, OpenInExplorer, Encrypt and
            // Settings.
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(88, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.ShareKeys)));
            __builder.AddContent(89, CyveZo.Content.Resource.ShareKeysToolStripMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(90, "\r\n                    ");
            __builder.OpenElement(91, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(92, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.Decrypt)));
            __builder.AddContent(93, CyveZo.Content.Resource.MenuDecryptPermanentlyText);
            __builder.CloseElement();
            __builder.AddMarkupContent(94, "\r\n                    ");
            __builder.OpenElement(95, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(96, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.DecryptTemporarily)));
            __builder.AddContent(97, CyveZo.Content.Resource.MenuDecryptTemporarilyText);
            __builder.CloseElement();
            __builder.AddMarkupContent(98, "\r\n                    ");
            __builder.OpenElement(99, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(100, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.RemoveFolder)));
            __builder.AddContent(101, CyveZo.Content.Resource.RemoveRecentFileToolStripMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(102, "\r\n                    ");
            __builder.OpenElement(103, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(104, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.OpenInExplorer)));
            __builder.AddContent(105, CyveZo.Content.Resource.MenuOpenExplorerHereText);
            __builder.CloseElement();
            __builder.AddMarkupContent(106, "\r\n                    ");
            __builder.OpenElement(107, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(108, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.Encrypt)));
            __builder.AddContent(109, CyveZo.Content.Resource.AddSecureFolderMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(110, "\r\n                    ");
            __builder.OpenElement(111, "dd");
            __builder.AddAttribute<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(112, "onclick", __Microsoft_AspNetCore_Components__.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, arg => RecentFoldersViewModel.OnContextMenuAction(arg, SecuredFolderContextMenu.Settings)));
            __builder.AddContent(113, CyveZo.Content.Resource.FolderSettingsText);
            __builder.CloseElement();
            // These closes end, in order, the dl, the menu div, the list container, the
            // page-content-body-section div and the root div; any element added above must keep
            // this balance.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(114, "\r\n\r\n");
            // Both dialogs sit after the root div as top-level siblings and get no parameters, so
            // they render on every pass whatever the list or DropZoneActive holds.
            __builder.OpenComponent<global::CyveZo.App.Shared.Desktop.Components.PopupDialog.FolderSettingsDialog>(115);
            __builder.CloseComponent();
            __builder.AddMarkupContent(116, "\r\n");
            __builder.OpenComponent<global::CyveZo.App.Shared.Desktop.Components.Home.ShareKeyComponent>(117);
            __builder.CloseComponent();
        }
    }
}
