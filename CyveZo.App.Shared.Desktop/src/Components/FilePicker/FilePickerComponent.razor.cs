/*
 * Shows a modal file picker by building the Blazor render tree by hand. It reads everything it
 * displays from the injected DesktopFilePickerViewModel and writes the user's choices back to it:
 * tab, search query, selected files and the chosen operation. BuildRenderTree always emits the
 * style block but renders the dialog only while ViewModel.IsVisible, passing the work to the
 * header, tab, file area, action button and breadcrumb builders, each inside its own region. Local
 * UI state (list or grid view, two menus, the select-all flag, the menu position) is kept in
 * private properties, and handlers change it before asking for a re-render through UpdateUIState.
 * The view model can also ask for a re-render through OnUpdateViewState, which is subscribed in
 * OnInitialized and removed in Dispose.
 */
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text.RegularExpressions;
using System.Net;
using System;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.ViewModels.FileBrowser;
using CyveZo.Core.IO;
namespace CyveZo.App.Shared.Desktop.Components.FilePicker

{
    /// <summary>
    /// Implements IDisposable so the view-model event subscription made in OnInitialized can be
    /// removed when the component is torn down.
    /// </summary>
    public class FilePickerComponent : ComponentBase, IDisposable
    {
        /// <summary>
        /// This markup is emitted before the visibility check in BuildRenderTree, so the progress
        /// bar and tab styles are in the page even while the dialog is hidden.
        /// </summary>
        private const string PickerStyles = "<style>\n    .file-action-progress-bar {\n        position: absolute;\n        z-index: 1000;\n        display: flex;\n        width: 100%;\n        justify-content: center;\n        background: conic-gradient(from 10.99deg at 98.18% 128.62%, #fffee8 0deg, rgba(200, 199, 180, .8) 353.48deg, #f5fff0 360deg);\n        height: 89%;\n        align-items: center;\n    }\n\n    .tab-container {\n        display: flex;\n        margin: 0px 15px;\n        align-items: center;\n        border: 3px solid #48772C;\n        width: fit-content;\n        border-radius: 5px;\n    }\n\n    .tab-label {\n        font-size: 16px;\n        cursor: pointer;\n        padding: 5px 25px;\n        border-radius: 4px;\n    }\n\n    .active-tab {\n        border: 3px solid #48772C;\n        font-weight: 600;\n        color: white;\n        background-color: #48772C;\n    }\n\n</style>";

        /// <summary>
        /// Defines window.scrollToFirstMatch, which OnSearchChanged calls through JS interop. It
        /// looks up the element that HighlightMatch tagged with id firstMatch and does nothing when
        /// there is no match.
        /// </summary>
        private const string ScrollScript = "<script>\n        window.scrollToFirstMatch = function () {\n            const el = document.getElementById(\"firstMatch\");\n            if (el) {\n                el.scrollIntoView({ behavior: \"smooth\", block: \"center\" });\n            }\n        };\n    </script>";

        [Inject]
        private IJSRuntime JS { get; set; } = null!;

        /// <summary>
        /// The single source of file lists, selection, search, tab and visibility state; every
        /// builder below reads from it on each render.
        /// </summary>
        [Inject]
        private DesktopFilePickerViewModel ViewModel { get; set; } = null!;

        /// <summary>
        /// True renders the list layout and false renders the grid. SetView changes it only while
        /// there are files to show.
        /// </summary>
        private bool isListView { get; set; } = true;

        /// <summary>
        /// Flag for the right-click menu, which is drawn at contextMenuX/contextMenuY. The flag
        /// below it is for the dropdown under the round action button, and the two are opened and
        /// closed separately.
        /// </summary>
        private bool isContextMenuVisible { get; set; } = false;
        private bool isActionContextMenuVisible { get; set; } = false;
        /// <summary>
        /// Drives the checked state of the select-all checkbox. SelectAllFile flips it and
        /// UpdateFileOperation resets it.
        /// </summary>
        private bool selectAll { get; set; } = false;

        /// <summary>
        /// Page coordinates captured from the right-click event and used as a fixed position for
        /// the context menu.
        /// </summary>
        private double contextMenuX { get; set; }
        private double contextMenuY { get; set; }

        /// <summary>
        /// Sequence numbers are literal constants so Blazor's diff can match frames between
        /// renders. Gaps in the numbering leave room for the regions that the helpers open at 10,
        /// 220, 230, 400 and 500.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, PickerStyles);
            // When hidden, only the style markup is produced, so closing the picker drops the
            // whole dialog tree on the next render.
            if (!ViewModel.IsVisible)
            {
                return;
            }

            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "file-picker-modalDialog");
            builder.OpenElement(3, "div");
            // A click anywhere in the dialog bubbles here and closes the right-click menu, except
            // where a child stops propagation, as the file header bar does.
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideContextMenu));

            BuildHeader(builder);

            builder.OpenElement(200, "div");
            builder.AddAttribute(201, "class", "file-picker-modal-body");
            builder.AddAttribute(202, "style", "position:relative");

            // The overlay is positioned absolutely over the body, which relies on the
            // position:relative set on the body element just above.
            if (ViewModel.ShowProgressBar)
            {
                builder.OpenElement(203, "div");
                builder.AddAttribute(204, "class", "file-action-progress-bar");
                builder.OpenElement(205, "div");
                builder.AddAttribute(206, "class", "loading-content");
                builder.AddMarkupContent(207, "<img src=\"/images/default/Loading_560x560.gif\" alt=\"Loading...\">\n");
                builder.OpenElement(208, "span");
                builder.AddAttribute(209, "style", "color:black ");
                builder.AddContent(210, Resource.ProgressIndicatorWaitMessage);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(211, "div");
            builder.AddAttribute(212, "class", "content-area");
            BuildTabs(builder);
            BuildFileArea(builder);
            BuildActionButtons(builder);
            builder.CloseElement();

            // The breadcrumb and close button sit after the content area but still inside the
            // modal body.
            BuildBreadcrumb(builder);

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // The scroll helper script is emitted only while the dialog is visible, after its
            // markup.
            builder.AddMarkupContent(900, ScrollScript);
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // The region gives the header its own sequence-number scope, so its numbering starts
            // again at 0.
            builder.OpenRegion(10);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "file-picker-header");
            builder.AddAttribute(2, "style", "margin:1rem;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "close-img");
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseWindow));
            builder.CloseElement();
            builder.AddMarkupContent(6, "\n");

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "file-picker-title");

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "center-title");
            builder.OpenElement(11, "img");
            builder.AddAttribute(12, "class", ViewModel.SelectedProviderImage);
            builder.AddAttribute(13, "alt", "cloud-storage-icon");
            builder.CloseElement();
            builder.AddMarkupContent(14, "\n");
            builder.OpenElement(15, "label");
            builder.AddAttribute(16, "for", "title");
            builder.AddAttribute(17, "title", ViewModel.PageTitle);
            builder.AddContent(18, ViewModel.PageTitle);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n");

            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "search-box");
            builder.OpenElement(22, "input");
            builder.AddAttribute(23, "id", "searchKeyword");
            builder.AddAttribute(24, "name", "searchKeyword");
            builder.AddAttribute(25, "type", "text");
            builder.AddAttribute(26, "placeholder", "Search files");
            builder.AddAttribute(27, "style", "margin-bottom: 5px;");
            // oninput fires on every keystroke, so highlighting follows typing. The onchange
            // binder below sets the same property when the field commits, and
            // SetUpdatesAttributeName tells Blazor that the binder owns the value attribute.
            builder.AddAttribute(28, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSearchChanged));
            builder.AddAttribute(29, "value", BindConverter.FormatValue(ViewModel.SearchQuery));
            builder.AddAttribute(30, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => ViewModel.SearchQuery = value, ViewModel.SearchQuery));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(31, "\n");

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "search-btn");
            // Typing only highlights matches; this button runs the actual search in the view
            // model.
            builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSearchClick));
            builder.AddMarkupContent(35, "<img src=\"/images/default/IcoSearchWht.svg\" alt=\"search-icon\">");
            builder.CloseElement();

            // The Clear result link appears only while search results are shown, and it leads to
            // ClearResult.
            if (ViewModel.IsSearchResultVisible)
            {
                builder.OpenElement(36, "label");
                builder.AddMarkupContent(37, "\nSearch result\n");
                builder.OpenElement(38, "span");
                builder.AddAttribute(39, "style", "color: #0078d4;text-decoration: underline;cursor: pointer;padding: 0px 10px;display: inline-block;");
                builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearResult));
                builder.AddContent(41, "Clear result");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(42, "\n");
            builder.CloseRegion();
        }

        private void BuildTabs(RenderTreeBuilder builder)
        {
            builder.OpenRegion(220);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tab-container");

            builder.OpenElement(2, "span");
            // The active tab is found by comparing ViewModel.selectedTab with the same string keys
            // that GetSelectedFileList switches on, so the keys must match exactly in both places.
            builder.AddAttribute(3, "class", "tab-label " + (ViewModel.selectedTab == "all" ? "active-tab" : ""));
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GetSelectedFileList("all")));
            builder.AddMarkupContent(5, "\nAll files\n");
            builder.CloseElement();
            builder.AddMarkupContent(6, "\n");

            builder.OpenElement(7, "label");
            builder.AddAttribute(8, "class", "tab-label " + (ViewModel.selectedTab == "sharedWithMe" ? "active-tab" : ""));
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GetSelectedFileList("sharedWithMe")));
            builder.AddMarkupContent(10, "\nShared with me\n");
            builder.CloseElement();

            // The Shared by me tab is left out when the selected provider is Desktop.
            if (ViewModel.SelectedCloudProvider != FileProvider.Desktop)
            {
                builder.OpenElement(11, "label");
                builder.AddAttribute(12, "class", "tab-label " + (ViewModel.selectedTab == "sharedByMe" ? "active-tab" : ""));
                builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => GetSelectedFileList("sharedByMe")));
                builder.AddMarkupContent(14, "\nShared by me\n");
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.AddMarkupContent(15, "\n");
            builder.CloseRegion();
        }

        private void BuildFileArea(RenderTreeBuilder builder)
        {
            builder.OpenRegion(230);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "file-picker-dir-content find-fle-nme");
            // Right-click opens the context menu, but only when files are selected (see
            // ShowContextMenu); a left click hides it.
            builder.AddAttribute(2, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, ShowContextMenu));
            builder.AddAttribute(3, "id", "user_files_section");
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HideContextMenu));

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "header-bar");
            // Clicks on the view toggles and the select-all checkbox stop here instead of bubbling
            // to the hide handler, and the browser's own context menu is suppressed over this bar.
            builder.AddEventStopPropagationAttribute(7, "onclick", true);
            builder.AddEventPreventDefaultAttribute(8, "oncontextmenu", true);

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "div-file-header");
            // List view shows a Name column and a Path column; grid view shows one select-all
            // label. Each branch places the checkbox at a different sequence so the frames stay
            // distinct.
            if (isListView)
            {
                builder.OpenElement(11, "span");
                AddSelectAllCheckbox(builder, 12);
                builder.AddContent(13, Resource.NameLabel);
                builder.CloseElement();
                builder.OpenElement(14, "span");
                builder.AddContent(15, Resource.FindPathTitle);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(16, "span");
                AddSelectAllCheckbox(builder, 17);
                builder.AddContent(18, Resource.SelectAllFilesLabelText);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n");

            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "display-type");
            builder.OpenElement(22, "img");
            builder.AddAttribute(23, "src", "/images/default/IcoList.svg");
            builder.AddAttribute(24, "class", isListView ? "selected" : "");
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetView(true)));
            builder.AddAttribute(26, "alt", "List View");
            builder.CloseElement();
            builder.AddMarkupContent(27, "\n");
            builder.OpenElement(28, "img");
            builder.AddAttribute(29, "src", "/images/default/IcoGrid.svg");
            builder.AddAttribute(30, "class", !isListView ? "selected" : "");
            builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetView(false)));
            builder.AddAttribute(32, "alt", "Grid View");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(33, "\n");

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "files-section " + (isListView ? "list-view" : "grid-view"));
            // An empty file list shows the not-found placeholder in both layouts, and SetView
            // refuses to switch layouts in that state.
            if (ViewModel.Files.Count > 0)
            {
                if (isListView)
                {
                    BuildListView(builder);
                }
                else
                {
                    BuildGridView(builder);
                }
            }
            else
            {
                builder.OpenElement(36, "div");
                builder.AddAttribute(37, "class", "file-notfound");
                builder.OpenElement(38, "span");
                builder.AddContent(39, Resource.NoFilesFoundText);
                builder.CloseElement();
                builder.AddMarkupContent(40, "\n<img src=\"/images/default/filenotfound.svg\">");
                builder.CloseElement();
            }

            // Uses the coordinates captured by ShowContextMenu as a fixed position, so the menu
            // opens where the user right-clicked.
            if (isContextMenuVisible)
            {
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "context-menu-action");
                builder.AddAttribute(43, "style", $"position: fixed; top: {contextMenuY}px;left: {contextMenuX}px;");
                AddFileOperationItems(builder, 44);
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(45, "\n");
            builder.CloseRegion();
        }

        /// <summary>
        /// Wraps the checkbox in a region at the caller's sequence so the same markup can be
        /// emitted from both header branches.
        /// </summary>
        private void AddSelectAllCheckbox(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "type", "checkbox");
            // One-way binding: the checkbox shows selectAll, and clicking it runs SelectAllFile,
            // which flips the flag.
            builder.AddAttribute(2, "checked", selectAll);
            builder.AddAttribute(3, "id", "multiplefile");
            builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SelectAllFile));
            builder.CloseElement();
            builder.AddMarkupContent(5, "\n");
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one li per file, reusing the same sequence numbers on each loop pass; without
        /// keys, Blazor matches items by position.
        /// </summary>
        private void BuildListView(RenderTreeBuilder builder)
        {
            builder.OpenRegion(300);
            builder.OpenElement(0, "ul");
            builder.AddAttribute(1, "class", "file-list");
            foreach (var file in ViewModel.Files)
            {
                // Used only for display and highlighting; for example, ParentPath "/Docs" and
                // FileName "a.txt" give "/Docs/a.txt".
                string fullPath = file.ParentPath + "/" + file.FileName;

                builder.OpenElement(2, "li");
                builder.AddAttribute(3, "class", "file-list-item " + (file.IsSelected ? "select-item" : ""));
                // A single click toggles selection, which OnCheckboxChanged ignores for folders. A
                // double click opens a folder, which OnFolderClicked ignores for files.
                builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCheckboxChanged(file)));
                builder.AddAttribute(5, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnFolderClicked(file)));

                builder.OpenElement(6, "div");
                builder.AddAttribute(7, "class", "file-details fle-exton-img");
                // Only files get a checkbox, and it has no handler of its own; clicks on it bubble
                // to the li handler.
                if (!file.IsFolder)
                {
                    builder.OpenElement(8, "input");
                    builder.AddAttribute(9, "id", file.FileID);
                    builder.AddAttribute(10, "type", "checkbox");
                    builder.AddAttribute(11, "checked", file.IsSelected);
                    builder.AddAttribute(12, "class", "fileitem-chk-box");
                    builder.CloseElement();
                }
                builder.OpenElement(13, "img");
                builder.AddAttribute(14, "alt", "File Icon");
                builder.AddAttribute(15, "class", "list-file-icon  " + (file.IsFolder ? "Icon-folder" : ViewModel.GetFileTypeIcon(file.FileName)));
                builder.CloseElement();
                builder.AddMarkupContent(16, "\n");
                builder.OpenElement(17, "span");
                builder.AddAttribute(18, "class", "file-name");
                // HighlightMatch returns HTML that is already encoded and contains span tags; the
                // MarkupString cast keeps Blazor from escaping it a second time.
                builder.AddContent(19, (MarkupString)HighlightMatch(file.FileName));
                builder.CloseElement();
                builder.AddMarkupContent(20, "\n");
                builder.OpenElement(21, "span");
                builder.AddAttribute(22, "class", "file-path");
                builder.AddContent(23, (MarkupString)HighlightMatch(fullPath));
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The grid uses the same select and open handlers as the list but shows only the icon and
        /// the name, without the path.
        /// </summary>
        private void BuildGridView(RenderTreeBuilder builder)
        {
            builder.OpenRegion(310);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "file-grid");
            foreach (var file in ViewModel.Files)
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "file-grid-item " + (file.IsSelected ? "select-item" : "") + " fle-exton-img");
                builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnCheckboxChanged(file)));
                builder.AddAttribute(5, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnFolderClicked(file)));
                builder.OpenElement(6, "img");
                builder.AddAttribute(7, "alt", "File Icon");
                builder.AddAttribute(8, "class", "grid-file-icon " + (file.IsFolder ? "Icon-folder" : ViewModel.GetFileTypeIcon(file.FileName)));
                builder.CloseElement();
                builder.AddMarkupContent(9, "\n");
                builder.OpenElement(10, "span");
                builder.AddAttribute(11, "class", "file-name-grid");
                builder.AddContent(12, (MarkupString)HighlightMatch(file.FileName));
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The four operation entries are shared by the right-click menu and the action dropdown.
        /// Each one stores its operation and starts processing through UpdateFileOperation.
        /// </summary>
        private void AddFileOperationItems(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            AddMenuItem(builder, 0, Resource.EncryptToolStripMenuItemText, () => UpdateFileOperation(FileOperationOption.Encrypt));
            builder.AddMarkupContent(1, "\n");
            AddMenuItem(builder, 2, Resource.DecryptToolStripMenuItemText, () => UpdateFileOperation(FileOperationOption.Decrypt));
            builder.AddMarkupContent(3, "\n");
            AddMenuItem(builder, 4, Resource.ShareKeysToolStripMenuItemText, () => UpdateFileOperation(FileOperationOption.ShareKeys));
            builder.AddMarkupContent(5, "\n");
            AddMenuItem(builder, 6, Resource.OpenEncryptedToolStripMenuItemText, () => UpdateFileOperation(FileOperationOption.Open));
            builder.CloseRegion();
        }

        /// <summary>
        /// The region means each menu item takes only one sequence slot in the caller, whatever its
        /// inner numbering.
        /// </summary>
        private void AddMenuItem(RenderTreeBuilder builder, int sequence, string text, Func<Task> onClick)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "class", "menu-item");
            builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddContent(3, text);
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void BuildActionButtons(RenderTreeBuilder builder)
        {
            builder.OpenRegion(400);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "filepicker-action-container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "filepicker-dropdown-action");
            // MultiSelectEnabled is kept true by the selection handlers while files are selected,
            // and then the manage button with its dropdown is shown; otherwise the add button
            // calls ViewModel.AddFiles.
            if (ViewModel.MultiSelectEnabled)
            {
                builder.OpenElement(4, "div");
                builder.AddAttribute(5, "class", "round-btn");
                builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowActionContextMenu));
                builder.AddAttribute(7, "title", "Manage selected file(s)");
                builder.AddMarkupContent(8, "<img class=\"action-btn\" alt=\"action button\">");
                builder.CloseElement();

                if (isActionContextMenuVisible)
                {
                    builder.OpenElement(9, "div");
                    builder.AddAttribute(10, "class", "filepicker-dropdown-menu-action context-menu-action");
                    AddFileOperationItems(builder, 11);
                    builder.AddMarkupContent(12, "\n");
                    // Clear Selected appears only in this dropdown, not in the right-click menu.
                    AddMenuItem(builder, 13, "Clear Selected", ClearSelection);
                    builder.CloseElement();
                }
            }
            else
            {
                builder.OpenElement(14, "div");
                builder.AddAttribute(15, "class", "round-btn");
                builder.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.AddFiles()));
                builder.AddAttribute(17, "title", "Add file(s)");
                builder.AddMarkupContent(18, "<img class=\"add-btn\" alt=\"add button\">");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(19, "\n");
            builder.CloseRegion();
        }

        private void BuildBreadcrumb(RenderTreeBuilder builder)
        {
            builder.OpenRegion(500);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "file-picker-filepath");
            builder.OpenElement(2, "nav");
            builder.AddAttribute(3, "class", "breadcrumb");
            // The breadcrumb appears only on the All files tab and only when no search results are
            // shown, because the other views have no folder path.
            if (!ViewModel.IsSearchResultVisible && ViewModel.selectedTab == "all")
            {
                builder.OpenElement(4, "span");
                builder.AddAttribute(5, "class", "breadcrumb-part");
                builder.AddAttribute(6, "title", ViewModel.PageTitle);
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.NavigateBackToPath("root")));
                builder.AddContent(8, ViewModel.PageTitle);
                builder.CloseElement();

                // Only the last four opened folders are listed. With six opened folders, for
                // example, the trail is the root, then ".../", then folders three to six.
                if (ViewModel.OpenedFoldersList.Count > 4)
                {
                    builder.AddMarkupContent(9, "<span class=\"breadcrumb-part\">\n.../\n</span>");
                }

                foreach (var folder in ViewModel.OpenedFoldersList.TakeLast(4))
                {
                    builder.AddMarkupContent(10, "<span class=\"separator\"><img class=\"icon-next-arrow\"><img class=\"icon-dltfold\"></span>\n");
                    builder.OpenElement(11, "span");
                    builder.AddAttribute(12, "class", "breadcrumb-part");
                    builder.AddAttribute(13, "title", folder.DirectoryName);
                    // Each crumb goes back to its folder by FileID, while the root crumb uses the
                    // key "root".
                    builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.NavigateBackToPath(folder.FileID)));
                    builder.AddContent(15, folder.DirectoryName);
                    builder.CloseElement();
                }
            }
            builder.CloseElement();
            builder.AddMarkupContent(16, "\n");

            builder.OpenElement(17, "button");
            builder.AddAttribute(18, "class", "Close-btn");
            builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseWindow));
            // Does the same as the X icon in the header: both call CloseWindow.
            builder.AddContent(20, Resource.WixFailureCloseButton);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        protected override void OnInitialized()
        {
            // The delegate is kept in a field so that Dispose can remove the same instance. The
            // view model raises this event to ask for a re-render.
            ViewModel.OnUpdateViewState += updateStateHandler = async () => await UpdateUIState();
            base.OnInitialized();
        }

        public void Dispose()
        {
            ViewModel.OnUpdateViewState -= updateStateHandler;
        }

        private Action? updateStateHandler;
        
        /// <summary>
        /// After this, the next render emits only the style block, because BuildRenderTree returns
        /// early.
        /// </summary>
        private void CloseWindow()
        {
            ViewModel.IsVisible = false;
        }

        /// <summary>
        /// Each branch loads the data first and sets selectedTab afterwards, so the tab highlight
        /// changes only when the load has finished; an unknown key does nothing.
        /// </summary>
        private async Task GetSelectedFileList(string selectedTab)
        {
            switch (selectedTab)
            {
                case "all":
                    await ViewModel.NavigateBackToPath("root");
                    ViewModel.selectedTab = selectedTab;
                    break;
                case "sharedWithMe":
                    await ViewModel.GetSharedWithFileListAsync();
                    ViewModel.selectedTab = selectedTab;
                    break;
                case "sharedByMe":
                    await ViewModel.GetSharedByFileListAsync();
                    ViewModel.selectedTab = selectedTab;
                    break;
            }
        }

        /// <summary>
        /// A blank query returns the encoded input unchanged. Otherwise the query is escaped so
        /// characters like "." match literally, and it matches without regard to case. For example,
        /// query "re" turns "Report.pdf" into a highlight span carrying id firstMatch around "Re",
        /// then "port.pdf".
        /// </summary>
        private string HighlightMatch(string input)
        {
            if (string.IsNullOrWhiteSpace(ViewModel.SearchQuery))
                return WebUtility.HtmlEncode(input);


            var regex = new Regex(Regex.Escape(ViewModel.SearchQuery), RegexOptions.IgnoreCase);
            int matchCount = 0;

            // Encoding happens before matching, so only the inserted span tags are live markup.
            // The counter restarts on each call, so the file name and the path of several items
            // can each carry the id; getElementById returns the first one in document order.
            return regex.Replace(WebUtility.HtmlEncode(input), match =>
            {
                matchCount++;
                string idAttr = matchCount == 1 ? "id='firstMatch'" : "";
                return $"<span class=\"highlight\" {idAttr}>{match.Value}</span>";
            });
        }

        private async Task OnSearchChanged(ChangeEventArgs e)
        {
            // A null event value is stored as an empty string, which HighlightMatch treats as no
            // search.
            ViewModel.SearchQuery = e.Value?.ToString() ?? "";
            // Returning a task that is not yet complete lets ComponentBase render once before the
            // rest runs, so the highlight spans exist when the script looks for them.
            await Task.Yield(); // Wait for Blazor to re-render
            await JS.InvokeVoidAsync("scrollToFirstMatch");
        }

        private async Task OnSearchClick()
        {
            // The flag is set before the search is awaited, so the Clear result link shows and the
            // breadcrumb hides during the search.
            ViewModel.IsSearchResultVisible = true;
            await ViewModel.SearchAsync(ViewModel.SearchQuery, "");
        }

        private async Task ClearResult()
        {
            // The order is: hide results, go back to root, then empty the query, so highlighting
            // stays in place until navigation completes.
            ViewModel.IsSearchResultVisible = false;
            await ViewModel.NavigateBackToPath("root");
            ViewModel.SearchQuery = "";
        }
        /// <summary>
        /// Switching layout also closes both menus, because their positions belong to the old
        /// layout.
        /// </summary>
        private void SetView(bool listView)
        {
            if (ViewModel.Files.Count <= 0) return;
            isListView = listView;
            isContextMenuVisible = false;
            isActionContextMenuVisible = false;
        }

        /// <summary>
        /// Folders are ignored. For files, the IsSelected flag and the SelectedFiles list are
        /// updated together, and MultiSelectEnabled follows whether the list is non-empty.
        /// </summary>
        private void OnCheckboxChanged(FilePickerItemViewModel file)
        {
            if (file.IsFolder) return;
            file.IsSelected = !file.IsSelected;

            if (file.IsSelected)
                ViewModel.SelectedFiles.Add(file);
            else
                ViewModel.SelectedFiles.Remove(file);

            ViewModel.MultiSelectEnabled = ViewModel.SelectedFiles.Any();

            // With nothing left selected, both menus close, since their operations would have no
            // target.
            if (!ViewModel.SelectedFiles.Any())
            {
                isContextMenuVisible = false;
                isActionContextMenuVisible = false;
            }

            selectAll = ViewModel.SelectedFiles.Where(f => !f.IsSelected).Any();
        }

        /// <summary>
        /// Does nothing without a selection. Otherwise it records PageX/PageY for the fixed
        /// position of the menu.
        /// </summary>
        private async Task ShowContextMenu(MouseEventArgs e)
        {
            if (!ViewModel.SelectedFiles.Any()) return;
            contextMenuX = e.PageX;
            contextMenuY = e.PageY;
            isContextMenuVisible = true;
            await UpdateUIState();
        }

        /// <summary>
        /// Opens or closes the action dropdown, and does nothing while the selection is empty.
        /// </summary>
        private async Task ShowActionContextMenu()
        {
            if (!ViewModel.SelectedFiles.Any()) return;
            isActionContextMenuVisible = !isActionContextMenuVisible;
            await UpdateUIState();
        }

        /// <summary>
        /// SelectedFiles is cleared first and then refilled only when selecting, so deselecting
        /// leaves it empty. Folders are skipped, so they never become selected.
        /// </summary>
        private async Task SelectAllFile()
        {
            selectAll = !selectAll;
            ViewModel.MultiSelectEnabled = selectAll;
            ViewModel.SelectedFiles.Clear();

            foreach (var file in ViewModel.Files.Where(f => !f.IsFolder))
            {
                file.IsSelected = selectAll;
                if (selectAll) ViewModel.SelectedFiles.Add(file);
            }
            isContextMenuVisible = false;
            isActionContextMenuVisible = false;
            await UpdateUIState();
        }

        /// <summary>
        /// Resets the flag on every item, folders included; MultiSelectEnabled ends up false
        /// because the list was just cleared.
        /// </summary>
        private async Task ClearSelection()
        {
            foreach (var file in ViewModel.Files) file.IsSelected = false;
            isContextMenuVisible = false;
            isActionContextMenuVisible = false;
            ViewModel.SelectedFiles.Clear();
            ViewModel.MultiSelectEnabled = ViewModel.SelectedFiles.Any();
            await UpdateUIState();
        }

        /// <summary>
        /// Closes only the right-click menu; the action dropdown stays as it is.
        /// </summary>
        private async Task HideContextMenu()
        {
            isContextMenuVisible = false;
            await UpdateUIState();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                JS.InvokeVoidAsync("document.addEventListener", "click",
                                   EventCallback.Factory.Create<MouseEventArgs>(this, HideContextMenu));
            }
        }

        /// <summary>
        /// InvokeAsync sends StateHasChanged to the renderer's synchronization context, so
        /// view-model events raised from other threads can safely call this.
        /// </summary>
        private async Task UpdateUIState()
        {
            await InvokeAsync(() => StateHasChanged());
        }
        /// <summary>
        /// The operation is stored on the view model before processing starts, and the menus and
        /// select-all flag are reset so the dialog comes back to a clean state.
        /// </summary>
        private async Task UpdateFileOperation(FileOperationOption operation)
        {
            ViewModel.SelectedFileOperation = operation;
            isContextMenuVisible = false;
            isActionContextMenuVisible = false;
            selectAll = false;
            await OnDoneClicked();
        }

        /// <summary>
        /// Waits for the view model to finish processing the selected files before asking for a
        /// re-render, so the render shows the result.
        /// </summary>
        private async Task OnDoneClicked()
        {
            await ViewModel.ProcessSelectedFileItemActionAsync();
            await UpdateUIState();
        }

        /// <summary>
        /// Files are ignored here; only folders go to ProcessSelectedFile.
        /// </summary>
        private async Task OnFolderClicked(FilePickerItemViewModel file)
        {
            if (!file.IsFolder) return;

            await ViewModel.ProcessSelectedFile(file);

        }
    }
}
