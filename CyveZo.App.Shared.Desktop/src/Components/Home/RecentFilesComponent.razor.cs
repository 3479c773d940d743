/*
 * Renders the home screen's recent files panel by building the render tree by hand. It shows a
 * heading, then one of three things: a notice when the list is hidden, a sortable table of recent
 * files, or an empty-state message. After that come a hidden context menu and a style block. All
 * data is read from the injected RecentFilesViewModel, and checkbox changes, header clicks,
 * double-clicks, right-clicks and menu choices are passed back to it. The component subscribes to
 * the view model's OnUpdateViewState event to re-render. It also subscribes to
 * FileDropService.OnFilesDropped so dropped files go to the view model for encryption. Dispose
 * removes both handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility.View;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Home;

public class RecentFilesComponent : ComponentBase, IDisposable
{
    [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
    [Inject] private FileDropService FileDropService { get; set; } = null!;

    /// <summary>
    /// Header whose sort arrow is rotated, or -1 for none. SetSortOrder writes it and
    /// GetClassByActiveSortOrderIndex reads it. The values are the sort codes passed by the headers
    /// (0, 1, 5, 2), not column positions.
    /// </summary>
    private int ActiveSortOrderIndex = -1;

    /// <summary>
    /// Holds the exact delegate added to OnFilesDropped so Dispose can remove that same instance.
    /// Writing a fresh lambda in Dispose would not match, and the subscription would stay.
    /// </summary>
    private Action<IList<string>>? _onFilesDropped;

    [Inject] private RecentFilesViewModel RecentFilesViewModel { get; set; } = null!;

    /// <summary>
    /// Builds the recent files table and its context menu.
    /// </summary>
    /// <param name="builder">The render tree builder.</param>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Caps the initials badges in the Shared With cell. For example, a file shared with 6
        // users shows 4 badges plus a "+2" badge.
        int maxVisibleSharedUsers = 4;

        // Sequence numbers are fixed literals tied to each source position, not running counters.
        // Blazor's diff matches elements between renders by them, so any new element needs its own
        // literal that keeps source order. Rows in the loop below reuse the same numbers, as loops
        // do.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "padding: 10px 0px;");
        builder.OpenElement(2, "label");
        builder.AddAttribute(3, "class", "text-style");
        builder.AddContent(4, Resource.RecentFilesTabPageText);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(5, "\n");

        builder.OpenElement(6, "div");
        // The fixed 42vh height is added only without a subscription. With HasNoSubscription true
        // the style is "height:42vh; padding-bottom: 16px;", and when false it is "
        // padding-bottom: 16px;".
        builder.AddAttribute(7, "style", (RecentFilesViewModel.HasNoSubscription ? "height:42vh;" : "") + " padding-bottom: 16px;");
        // When the list is hidden, the whole table, including headers and rows, is replaced by the
        // tooltip text. The context menu further down is still emitted either way.
        if (RecentFilesViewModel.IsHideRecentFiles)
        {
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "row-sec");
            builder.OpenElement(10, "p");
            builder.AddAttribute(11, "style", "padding: 20px 30px;");
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "class", "grey-clr");
            builder.AddContent(14, Resource.HideRecentFilesListTabToolTipText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(15, "table");
            builder.AddAttribute(16, "class", "rcnt-fle-tbl recent-files-container");
            builder.AddAttribute(17, "style", "width:98%;table-layout: fixed;");

            builder.OpenElement(18, "thead");
            builder.AddAttribute(19, "id", "help-recent-file");
            builder.AddAttribute(20, "class", "help-recent-files rcnt-tbl-head");
            builder.AddAttribute(21, "style", "user-select: none; background-color: #fff;");
            builder.OpenElement(22, "tr");

            builder.OpenElement(23, "th");
            builder.AddAttribute(24, "style", "width:3%;");
            builder.OpenElement(25, "input");
            builder.AddAttribute(26, "class", "check-box");
            builder.AddAttribute(27, "type", "checkbox");
            // The raw ChangeEventArgs goes to SelectAllFiles. The checked attribute is bound to
            // SelectAllChecked, so the next render brings the box back in line with the view
            // model's state.
            builder.AddAttribute(28, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) => { RecentFilesViewModel.SelectAllFiles(e); }));
            builder.AddAttribute(29, "checked", RecentFilesViewModel.SelectAllChecked);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(30, "\n                    ");

            builder.OpenElement(31, "th");
            builder.AddAttribute(32, "style", "width:40%;");
            // Each sortable header sends its own code to SetSortOrder: Name 0, size 1, crypto name
            // 5 and last modified 2. The Shared With header has no click handler and cannot sort.
            builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSortOrder(0)));
            builder.AddContent(34, Resource.NameLabel);
            builder.OpenElement(35, "img");
            builder.AddAttribute(36, "class", "arw-img " + GetClassByActiveSortOrderIndex(0));
            builder.AddAttribute(37, "src");
            builder.AddAttribute(38, "alt", "arrow img");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(39, "\n                    ");

            builder.OpenElement(40, "th");
            builder.AddAttribute(41, "style", "width:9%;");
            builder.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSortOrder(1)));
            builder.AddContent(43, Resource.FileSizeColumnHeaderText);
            builder.OpenElement(44, "img");
            builder.AddAttribute(45, "class", "arw-img " + GetClassByActiveSortOrderIndex(1));
            builder.AddAttribute(46, "src");
            builder.AddAttribute(47, "alt", "arrow img");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(48, "\n                    ");

            builder.OpenElement(49, "th");
            builder.AddAttribute(50, "style", "width:13%;");
            builder.AddAttribute(51, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSortOrder(5)));
            builder.AddContent(52, Resource.CryptoNameText);
            builder.OpenElement(53, "img");
            builder.AddAttribute(54, "class", "arw-img " + GetClassByActiveSortOrderIndex(5));
            builder.AddAttribute(55, "src");
            builder.AddAttribute(56, "alt", "arrow img");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(57, "\n                    ");

            builder.OpenElement(58, "th");
            builder.AddAttribute(59, "style", "width:19%;");
            builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetSortOrder(2)));
            builder.AddContent(61, Resource.LastModifiedTimeColumnHeaderText);
            builder.OpenElement(62, "img");
            builder.AddAttribute(63, "class", "arw-img " + GetClassByActiveSortOrderIndex(2));
            builder.AddAttribute(64, "src");
            builder.AddAttribute(65, "alt", "arrow img");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(66, "\n                    ");

            builder.OpenElement(67, "th");
            builder.AddAttribute(68, "style", "width:15%;");
            builder.AddContent(69, Resource.PromptSharedWith);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            // An empty list takes the else branch, which renders a single row with the
            // start-journey message instead of a tbody of files.
            if (RecentFilesViewModel.RecentFilesList.Any())
            {
                builder.OpenElement(70, "tbody");
                builder.AddAttribute(71, "class", "row-sec");
                for (int index = 0; index < RecentFilesViewModel.RecentFilesList.Count; index++)
                {
                    // Declared inside the loop, so each row's lambdas capture their own file.
                    // Capturing index instead would read the loop's final value by the time a
                    // click happens.
                    var fileDetails = RecentFilesViewModel.RecentFilesList[index];

                    builder.OpenElement(72, "tr");
                    // A row gets the "selected" class when its FilePath is in SelectedFiles.
                    // Selection is keyed by path, so two list entries with the same path would
                    // highlight together.
                    builder.AddAttribute(73, "class", "context-menu-target " + (RecentFilesViewModel.SelectedFiles.Contains(fileDetails.FilePath) ? "selected" : ""));
                    // Right-click and double-click both call the same view-model method. It
                    // receives the MouseEventArgs along with this row's path.
                    builder.AddAttribute(74, "oncontextmenu", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await RecentFilesViewModel.OpenSecuredMouseDoubleClick(e, fileDetails.FilePath)));
                    builder.AddAttribute(75, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await RecentFilesViewModel.OpenSecuredMouseDoubleClick(e, fileDetails.FilePath)));

                    builder.OpenElement(76, "td");
                    builder.OpenElement(77, "input");
                    builder.AddAttribute(78, "class", "check-box");
                    builder.AddAttribute(79, "type", "checkbox");
                    // The new state is derived as the negation of the model's current IsChecked,
                    // not read from the event value. For example, a box whose file has IsChecked
                    // false sends true.
                    builder.AddAttribute(80, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => { RecentFilesViewModel.HandleFileClick(!fileDetails.IsChecked, fileDetails.FilePath); }));
                    builder.AddAttribute(81, "checked", fileDetails.IsChecked);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(82, "\n                            ");

                    builder.OpenElement(83, "td");
                    builder.AddAttribute(84, "class", "fle-exton-img");
                    // The full path is set as a hover title because the path line below is clipped
                    // with an ellipsis inside the fixed-width column.
                    builder.AddAttribute(85, "title", fileDetails.FilePath);
                    builder.AddAttribute(86, "style", "display: grid;grid-template-columns: 55px 1fr;gap: 0;align-items: center;");
                    builder.OpenElement(87, "img");
                    builder.AddAttribute(88, "class", fileDetails.IconClass);
                    builder.AddAttribute(89, "style", "width: 35px; height: 35px;");
                    builder.AddAttribute(90, "src");
                    builder.AddAttribute(91, "alt", "file-image");
                    builder.CloseElement();
                    builder.AddMarkupContent(92, "\n                                ");
                    builder.OpenElement(93, "div");
                    builder.AddAttribute(94, "style", "display: flex; flex-direction: column; line-height: 20px; overflow: hidden;");
                    builder.AddAttribute(95, "rowspan", "2");
                    builder.OpenElement(96, "span");
                    builder.AddAttribute(97, "class", "fle-nme");
                    builder.AddAttribute(98, "style", "padding-left: 0 !important;");
                    builder.AddContent(99, fileDetails.FileName);
                    builder.CloseElement();
                    builder.AddMarkupContent(100, "\n                                    ");
                    builder.OpenElement(101, "span");
                    builder.AddAttribute(102, "class", "scrd-sec");
                    builder.AddAttribute(103, "style", "white-space: nowrap; overflow: hidden; text-overflow: ellipsis; font-weight: 200 !important; font-size: 10px;");
                    builder.AddAttribute(104, "title", fileDetails.FilePath);
                    builder.AddContent(105, fileDetails.FilePath);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(106, "\n                            ");

                    builder.OpenElement(107, "td");
                    // FileSize, Algorithm and LastModifiedDate are written exactly as the view
                    // model supplies them; no formatting happens here.
                    builder.AddContent(108, fileDetails.FileSize);
                    builder.CloseElement();
                    builder.AddMarkupContent(109, "\n                            ");

                    builder.OpenElement(110, "td");
                    builder.AddContent(111, fileDetails.Algorithm);
                    builder.CloseElement();
                    builder.AddMarkupContent(112, "\n                            ");

                    builder.OpenElement(113, "td");
                    builder.AddContent(114, fileDetails.LastModifiedDate);
                    builder.CloseElement();
                    builder.AddMarkupContent(115, "\n                            ");

                    builder.OpenElement(116, "td");
                    builder.AddAttribute(117, "style", "text-align:center");
                    // SharedWith is enumerated up to three times (Any, Take and Count). If it is a
                    // lazily computed sequence, each call evaluates it again.
                    if (fileDetails.SharedWith.Any())
                    {
                        builder.OpenElement(118, "div");
                        builder.AddAttribute(119, "style", "display:flex;");
                        foreach (string sharedUser in fileDetails.SharedWith.Take(maxVisibleSharedUsers))
                        {
                            builder.OpenElement(120, "div");
                            builder.AddAttribute(121, "class", "info-prple");
                            builder.AddAttribute(122, "title", sharedUser);
                            // Each badge shows the first two characters in upper case, so "jordan"
                            // shows "JO" with the full string as its title. Substring(0, 2)
                            // requires every shared user string to have at least two characters; a
                            // shorter one throws ArgumentOutOfRangeException during rendering.
                            builder.AddContent(123, sharedUser.Substring(0, 2).ToUpper());
                            builder.CloseElement();
                        }

                        // The overflow badge appears only above the cap. With 7 sharers, 4
                        // initials badges are drawn, then "+" followed by 7 - 4 = 3.
                        if (fileDetails.SharedWith.Count() > maxVisibleSharedUsers)
                        {
                            builder.OpenElement(124, "div");
                            builder.AddAttribute(125, "class", "info-prple bdr-clr");
                            builder.AddContent(126, "+");
                            builder.AddContent(127, fileDetails.SharedWith.Count() - maxVisibleSharedUsers);
                            builder.CloseElement();
                        }

                        builder.CloseElement();
                    }
                    else
                    {
                        // A file with no sharers shows a single dash in the same flex wrapper, so
                        // the cell keeps its layout.
                        builder.AddMarkupContent(128, "<div style=\"display:flex;\"> - </div>");
                    }

                    builder.CloseElement();
                    builder.CloseElement();
                }

                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(129, "tbody");
                builder.OpenElement(130, "tr");
                builder.OpenElement(131, "td");
                // A colspan of 6 spans all six header columns (checkbox, name, size, crypto name,
                // last modified, shared with). Adding or removing a column needs this value
                // changed to match.
                builder.AddAttribute(132, "colspan", "6");
                builder.AddAttribute(133, "class", "text-center");
                builder.OpenElement(134, "span");
                builder.AddAttribute(135, "class", "empty-view-heading");
                builder.AddContent(136, Resource.LetsStartOurJourneyText);
                builder.CloseElement();
                builder.AddMarkupContent(137, "<br>\n                            ");
                builder.OpenElement(138, "span");
                builder.AddContent(139, Resource.AddAndSecureYourFirstFileText);
                builder.CloseElement();
                builder.AddMarkupContent(140, "<br>\n                            <img class=\"empty-rcnt-fle-img\" alt=\"default file img\">");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        builder.CloseElement();
        builder.AddMarkupContent(141, "\n\n");

        // The menu markup is rendered on every render, whatever the list state, and starts with
        // display:none and fixed positioning. Every item calls OnContextMenuAction with a
        // SecuredFilesContextMenu value, except the upgrade entries.
        builder.OpenElement(142, "div");
        builder.AddAttribute(143, "id", "homeContextMenu");
        builder.AddAttribute(144, "class", "hide-model-popup home-context-menu");
        builder.AddAttribute(145, "style", "display: none;position:fixed;");
        builder.OpenElement(146, "dl");
        builder.AddAttribute(147, "class", "font-medium fle-nme");
        builder.AddAttribute(148, "style", "margin-bottom: 5px;");

        builder.OpenElement(149, "dd");
        // This lambda returns the task from OnContextMenuAction without awaiting it. EventCallback
        // still awaits a returned task, so it behaves the same as the awaited handlers below.
        builder.AddAttribute(150, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.Open)));
        builder.AddContent(151, Resource.McInfMenuOpen);
        builder.CloseElement();
        builder.AddMarkupContent(152, "\n        ");

        builder.OpenElement(153, "dd");
        builder.AddAttribute(154, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.RemoveFromList)));
        builder.AddContent(155, Resource.RemoveRecentFileToolStripMenuItemText);
        builder.CloseElement();
        builder.AddMarkupContent(156, "\n        ");

        builder.OpenElement(157, "dd");
        builder.AddAttribute(158, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.DecryptAndRemoveFromList)));
        builder.AddContent(159, Resource.DecryptAndRemoveFromListToolStripMenuItemText);
        builder.CloseElement();

        // Without a subscription, Share Keys keeps its label but is greyed with the subs-required
        // class, and clicking it opens UpgradePopup instead of sharing.
        if (RecentFilesViewModel.HasNoSubscription)
        {
            builder.OpenElement(160, "dd");
            builder.AddAttribute(161, "class", "grey-clr subs-required");
            builder.AddAttribute(162, "style", "background-position: top left;");
            builder.AddAttribute(163, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RecentFilesViewModel.UpgradePopup()));
            builder.AddContent(164, Resource.ShareKeysToolStripMenuItemText);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(165, "dd");
            builder.AddAttribute(166, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.ShareKeys)));
            builder.AddContent(167, Resource.ShareKeysToolStripMenuItemText);
            builder.CloseElement();
        }

        builder.OpenElement(168, "dd");
        builder.AddAttribute(169, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.ShowInFolder)));
        builder.AddContent(170, Resource.ShowInFolderText);
        builder.CloseElement();

        // The same subscription gate applies to Restore Anonymous Names: a greyed entry opening
        // UpgradePopup, or the real action when subscribed.
        if (RecentFilesViewModel.HasNoSubscription)
        {
            builder.OpenElement(171, "dd");
            builder.AddAttribute(172, "class", "grey-clr subs-required");
            builder.AddAttribute(173, "style", "background-position: top left;");
            builder.AddAttribute(174, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RecentFilesViewModel.UpgradePopup()));
            builder.AddContent(175, Resource.RestoreAnonymousNamesMenuText);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(176, "dd");
            builder.AddAttribute(177, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.RestoreAnonymousNames)));
            builder.AddContent(178, Resource.RestoreAnonymousNamesMenuText);
            builder.CloseElement();
        }

        builder.OpenElement(179, "dd");
        builder.AddAttribute(180, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => RecentFilesViewModel.OnContextMenuAction(e, SecuredFilesContextMenu.ClearRecentFiles)));
        builder.AddContent(181, Resource.ClearRecentFilesToolStripMenuItemText);
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(182, "\n");
        // The inline style keeps the table header pinned to the top of its scrolling container.
        // The white background and z-index 5 stop rows from showing through it while scrolling.
        builder.AddMarkupContent(183, "<style>\n    .rcnt-tbl-head {\n        position: sticky;\n        top: 0;\n        background: #fff;\n        z-index: 5;\n    }\n</style>");
    }

    /// <summary>
    /// Initializes the recent files list.
    /// </summary>
    /// <returns>A task object.</returns>
    protected override async Task OnInitializedAsync()
    {
        // The view model is initialized first and then subscribed to, so later view-model changes
        // trigger a re-render through UpdatePageState.
        RecentFilesViewModel.OnInitialized();
        RecentFilesViewModel.OnUpdateViewState += UpdatePageState;
        FileDropService.ResetOnDropped();
        // Because the event's type is Action, this async lambda is async void. The service's
        // invocation returns at the first await and does not wait for the encryption or see its
        // exceptions.
        _onFilesDropped = async (files) => await HandleDroppedFiles(files);
        FileDropService.OnFilesDropped += _onFilesDropped;
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Blazor calls Dispose when the component is removed because it implements IDisposable. If the
    /// view model or drop service outlives the component, this unsubscription stops them from
    /// calling back into a removed component and holding it in memory.
    /// </summary>
    public void Dispose()
    {
        RecentFilesViewModel.OnUpdateViewState -= UpdatePageState;
        FileDropService.OnFilesDropped -= _onFilesDropped;
    }

    /// <summary>
    /// Handles post-render operations.
    /// </summary>
    /// <param name="firstRender">Indicates whether it is the first render.</param>
    /// <returns>A task object.</returns>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Forwards to the base only on the first render; later renders do nothing here.
        if (firstRender is true)
        {
            await base.OnAfterRenderAsync(firstRender);
        }
    }

    /// <summary>
    /// Sets the sort order.
    /// </summary>
    /// <param name="tabIndex">The tab index.</param>
    private void SetSortOrder(int tabIndex)
    {
        // Clicking a new header marks it active, and clicking the active header again clears the
        // mark. For example, Name gives -1 to 0 (rotated), Name again gives 0 to -1, then size
        // gives 1. The view model receives the code on every click, whatever the local toggle
        // decided.
        if (ActiveSortOrderIndex != tabIndex)
        {
            ActiveSortOrderIndex = tabIndex;
        }
        else
        {
            ActiveSortOrderIndex = -1;
        }

        RecentFilesViewModel.SetSortOrder(tabIndex);
    }

    /// <summary>
    /// Gets the class by active sort order index.
    /// </summary>
    /// <param name="currentSortOrderIndex">The current sort order index.</param>
    private string GetClassByActiveSortOrderIndex(int currentSortOrderIndex)
    {
        // Returns "rotate" only for the active header, which is appended after "arw-img " to turn
        // that header's arrow; all other headers get an empty suffix.
        if (ActiveSortOrderIndex != currentSortOrderIndex)
        {
            return string.Empty;
        }

        return "rotate";
    }

    /// <summary>
    /// View-model events may be raised off the renderer's synchronization context, so
    /// StateHasChanged is marshalled through InvokeAsync. The returned task is not awaited.
    /// </summary>
    private void UpdatePageState() => InvokeAsync(() => StateHasChanged());

    /// <summary>
    /// Handles dropped files by presenting encrypt flow for valid file paths.
    /// </summary>
    private async Task HandleDroppedFiles(IList<string> files)
    {
        // The dropped list is passed on exactly as received; this component does no filtering of
        // paths.
        await RecentFilesViewModel.EncryptDroppedFiles(files);
    }
}
