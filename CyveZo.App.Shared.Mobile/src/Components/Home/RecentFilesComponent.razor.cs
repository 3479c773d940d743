/*
 * Renders the mobile home screen's recent-files panel by hand-building a Blazor render tree from
 * the injected RecentFilesViewModel, with a header, a sort/filter popup and one selectable row per
 * file. Sorting state (criterion, direction, popup visibility) lives in three private fields and
 * is applied by replacing RecentFilesViewModel.RecentFilesList with a reordered collection. Row
 * clicks toggle FileDetails.IsChecked and keep the view model's SelectedFiles and
 * MultiSelectEnabled in step, while a double click opens the file through a fresh
 * SecureFilesViewModel. The component re-renders whenever either injected view model raises
 * OnUpdateViewState, subscribing in OnInitializedAsync and unsubscribing in Dispose.
 */
using System.Collections.ObjectModel;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Mobile.Components.Home
{
    /// <summary>
    /// Implements IDisposable so the view-model event subscriptions made at initialisation can be
    /// removed when the component leaves the page.
    /// </summary>
    public class RecentFilesComponent : ComponentBase, IDisposable
    {
        /// <summary>
        /// Only its OnUpdateViewState event is used here, to trigger a re-render.
        /// </summary>
        [Inject]
        private LogOnViewModel LogOnViewModel { get; set; }

        /// <summary>
        /// Supplies the file list, the hide flag, the selection set and the multi-select flag that
        /// the render tree and handlers read and write.
        /// </summary>
        [Inject]
        private RecentFilesViewModel RecentFilesViewModel { get; set; }
        
        /// <summary>
        /// Sort direction; starts ascending, so the first press of the sort icon switches to
        /// descending before re-sorting.
        /// </summary>
        private bool isAscending = true;
        /// <summary>
        /// Name of the active sort criterion, compared against the radio buttons by IsChecked;
        /// "Date" only pre-checks that radio, the list itself is not sorted until a sort action
        /// runs.
        /// </summary>
        private string currentSortCriteria = "Date";
        /// <summary>
        /// Inline style for the filter popup, toggled between exactly "display:none" and
        /// "display:block"; ToggleFilterPopup compares against the literal, so any other value
        /// would flip it to hidden.
        /// </summary>
        private string filterPopupStyle = "display:none";

        /// <summary>
        /// Sequence numbers are fixed per source position so Blazor's diff can match elements
        /// between renders; the hidden branch uses 0–6 and the main layout 7 onward, and rows
        /// inside the loop reuse the same numbers on every iteration.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // When recent files are hidden, only a tooltip-text paragraph is rendered and nothing
            // else, including the header and sort controls.
            if (RecentFilesViewModel.IsHideRecentFiles)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "row-sec");
                builder.OpenElement(2, "p");
                builder.AddAttribute(3, "style", "padding: 20px 30px;");
                builder.OpenElement(4, "span");
                builder.AddAttribute(5, "class", "grey-clr");
                builder.AddContent(6, Resource.HideRecentFilesListTabToolTipText);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                return;
            }

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "recent-fle-rw");

            builder.OpenElement(9, "div");
            builder.OpenComponent<NavLink>(10);
            builder.AddAttribute(11, "class", "text-style undlne active-link always-selected");
            builder.AddAttribute(12, "id", "rct-fle-lnk");
            // Passed as a plain string, so the browser runs it as inline JavaScript rather than a
            // Blazor event handler.
            builder.AddAttribute(13, "onclick", "showRecentFiles()");
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(linkBuilder =>
            {
                linkBuilder.AddContent(15, Resource.RecentFilesTabPageText);
                linkBuilder.AddContent(16, " (");
                // The count is read at render time, so it follows the list after every sort or
                // view-model update that triggers StateHasChanged.
                linkBuilder.AddContent(17, RecentFilesViewModel.RecentFilesList.Count);
                linkBuilder.AddMarkupContent(18, ")\r\n            ");
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.AddMarkupContent(19, "\r\n        ");

            builder.OpenElement(20, "div");
            builder.OpenElement(21, "img");
            builder.AddAttribute(22, "class", "sort-img");
            builder.AddAttribute(23, "src", "");
            builder.AddAttribute(24, "alt", "");
            // Clicking the sort icon flips the direction and re-sorts by the current criterion.
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await SortAscendDecend()));
            builder.CloseElement();
            builder.AddMarkupContent(26, "\r\n            ");
            builder.OpenElement(27, "img");
            builder.AddAttribute(28, "class", "fltr-ico");
            builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ToggleFilterPopup()));
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "id", "fltrpopup");
            builder.AddAttribute(32, "class", "fltr-popup hide-model-popup");
            // The popup's visibility comes only from filterPopupStyle, so re-rendering after a
            // toggle or sort is what shows or hides it.
            builder.AddAttribute(33, "style", filterPopupStyle);
            builder.OpenElement(34, "form");
            builder.AddAttribute(35, "id", "optionsForm");

            builder.OpenElement(36, "input");
            builder.AddAttribute(37, "type", "radio");
            builder.AddAttribute(38, "id", "date");
            builder.AddAttribute(39, "name", "fav_language");
            builder.AddAttribute(40, "value", Resource.InvoiceDateHeadline);
            // The handler ignores the change arguments; the enum name becomes the criterion
            // string, so SortOptions member names must match the switch labels in SortFiles and
            // the IsChecked literals.
            builder.AddAttribute(41, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async () => await SortFiles(SortOptions.Date.ToString())));
            // Keeps the radio group in step with currentSortCriteria on each render, since the
            // four radios share one name attribute.
            builder.AddAttribute(42, "checked", IsChecked("Date"));
            builder.CloseElement();
            builder.AddMarkupContent(43, "\r\n            ");
            builder.OpenElement(44, "label");
            builder.AddAttribute(45, "for", "date");
            builder.AddContent(46, Resource.InvoiceDateHeadline);
            builder.CloseElement();
            builder.AddMarkupContent(47, "<br>\r\n            ");

            builder.OpenElement(48, "input");
            builder.AddAttribute(49, "type", "radio");
            builder.AddAttribute(50, "id", "name");
            builder.AddAttribute(51, "name", "fav_language");
            builder.AddAttribute(52, "value", Resource.NameLabel);
            builder.AddAttribute(53, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async () => await SortFiles(SortOptions.Name.ToString())));
            builder.AddAttribute(54, "checked", IsChecked("Name"));
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n            ");
            builder.OpenElement(56, "label");
            builder.AddAttribute(57, "for", "name");
            builder.AddContent(58, Resource.NameLabel);
            builder.CloseElement();
            builder.AddMarkupContent(59, "<br>\r\n            ");

            builder.OpenElement(60, "input");
            builder.AddAttribute(61, "type", "radio");
            builder.AddAttribute(62, "id", "size");
            builder.AddAttribute(63, "name", "fav_language");
            builder.AddAttribute(64, "value", Resource.FileSizeColumnHeaderText);
            builder.AddAttribute(65, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async () => await SortFiles(SortOptions.Size.ToString())));
            builder.AddAttribute(66, "checked", IsChecked("Size"));
            builder.CloseElement();
            builder.AddMarkupContent(67, "\r\n            ");
            builder.OpenElement(68, "label");
            builder.AddAttribute(69, "for", "size");
            builder.AddContent(70, Resource.FileSizeColumnHeaderText);
            builder.CloseElement();
            builder.AddMarkupContent(71, "<br>\r\n            ");

            builder.OpenElement(72, "input");
            builder.AddAttribute(73, "type", "radio");
            builder.AddAttribute(74, "id", "format");
            builder.AddAttribute(75, "name", "fav_language");
            builder.AddAttribute(76, "value", "Format");
            builder.AddAttribute(77, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, async () => await SortFiles(SortOptions.Format.ToString())));
            builder.AddAttribute(78, "checked", IsChecked("Format"));
            builder.CloseElement();
            builder.AddMarkupContent(79, "\r\n            ");
            // The Format label is written as raw markup with fixed text rather than a resource
            // string.
            builder.AddMarkupContent(80, "<label for=\"format\">Format</label>");

            builder.CloseElement();
            builder.CloseElement();

            // With an empty list the header and sort popup are still rendered above the
            // empty-state view, and the method returns before the file section.
            if (!RecentFilesViewModel.RecentFilesList.Any())
            {
                builder.OpenElement(81, "div");
                builder.AddAttribute(82, "id", "default-empty-view");
                builder.AddMarkupContent(83, "<div onclick=\"defaultPage()\" style=\"display:block\"></div>\r\n            ");
                builder.OpenElement(84, "div");
                builder.AddAttribute(85, "id", "showdefaultPage");
                builder.AddAttribute(86, "style", "margin-top:5px; text-align: center; align-items: center; display:block;");
                builder.OpenElement(87, "h1");
                builder.AddAttribute(88, "style");
                builder.AddContent(89, Resource.LetsStartOurJourneyText);
                builder.CloseElement();
                builder.AddMarkupContent(90, "\r\n                ");
                builder.OpenElement(91, "span");
                builder.AddContent(92, Resource.AddAndSecureYourFirstFileText);
                builder.CloseElement();
                builder.AddMarkupContent(93, "<br>\r\n                <img class=\"empty-rcnt-fle-img\" src alt=\"empty_recent_files_background\">");
                builder.CloseElement();
                builder.CloseElement();
                return;
            }

            builder.OpenElement(94, "div");
            builder.AddAttribute(95, "id", "recentFilesSection");
            builder.AddAttribute(96, "class", "rcnt-fles-max-height");
            builder.AddAttribute(97, "style", "display: block;");
            // Stops wheel events from bubbling out of the scrollable file section.
            builder.AddEventStopPropagationAttribute(98, "onwheel", true);

            foreach (FileDetails file in RecentFilesViewModel.RecentFilesList)
            {
                builder.OpenElement(99, "div");
                // Produces an id such as "file-report.pdf help-recent-file" for a file named
                // report.pdf, so the file name and a second token share the id value.
                builder.AddAttribute(100, "id", "file-" + file.FileName + " help-recent-file");
                // Rows whose file is checked get the extra "selected" class; unchecked rows end
                // with a trailing space.
                builder.AddAttribute(101, "class", "rnt-fle-bx " + (file.IsChecked ? "selected" : ""));
                builder.AddAttribute(102, "style", "position: relative; display: flex; align-items: center;");

                builder.OpenElement(103, "input");
                builder.AddAttribute(104, "type", "checkbox");
                builder.AddAttribute(105, "checked", file.IsChecked);
                // The checkbox and the table both toggle selection on click; the checkbox sits
                // outside the table, so one click reaches only one of these handlers.
                builder.AddAttribute(106, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await OnFileSelectionChanged(e, file)));
                builder.CloseElement();
                builder.AddMarkupContent(107, "\r\n                    ");

                builder.OpenElement(108, "table");
                builder.AddAttribute(109, "style", "width:100%;");
                builder.AddAttribute(110, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs e) => await OnFileSelectionChanged(e, file)));
                // Double click opens the file; it is synchronous and does not trigger a selection
                // toggle by itself.
                builder.AddAttribute(111, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs args) => OnDoubleTap(args, file)));

                builder.OpenElement(112, "tr");
                builder.AddAttribute(113, "class", "fle-exton-img");
                builder.OpenElement(114, "td");
                builder.AddAttribute(115, "rowspan", "2");
                builder.OpenElement(116, "img");
                // Files with the "file-masshk-icon" icon class get a fixed image source and no
                // class; every other file gets its icon class and no src attribute.
                builder.AddAttribute(117, "class", file.IconClass == "file-masshk-icon" ? "" : file.IconClass);
                builder.AddAttribute(118, "src", file.IconClass == "file-masshk-icon" ? "images/IcoMasShK.png" : null);
                builder.AddAttribute(119, "alt", "file-image");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(120, "\r\n                            ");
                builder.OpenElement(121, "td");
                builder.AddAttribute(122, "colspan", "4");
                builder.OpenElement(123, "span");
                builder.AddAttribute(124, "class", "fle-nme");
                builder.AddContent(125, file.FileName);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(126, "\r\n\r\n                        ");

                builder.OpenElement(127, "tr");
                builder.AddAttribute(128, "class", "fle-nme");
                builder.OpenElement(129, "td");
                builder.AddContent(130, file.FileSize);
                builder.CloseElement();
                builder.AddMarkupContent(131, "\r\n                            ");
                builder.OpenElement(132, "td");
                builder.AddContent(133, file.Algorithm);
                builder.CloseElement();
                builder.AddMarkupContent(134, "\r\n                            ");
                builder.OpenElement(135, "td");
                builder.AddContent(136, file.LastModifiedDate);
                builder.CloseElement();
                // A shared-users icon cell is added only when SharedWith has any entries, so those
                // rows have one more cell than others.
                if (file.SharedWith.Any())
                {
                    builder.AddMarkupContent(137, "<td><img src=\"images/default/IcoMultipleUsers.svg\" alt=\"MultipleUsers-icon\"></td>");
                }
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
            }

            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // The view model is initialised before the handlers are attached, so any update raised
            // during InitializeViewModel does not reach this component.
            RecentFilesViewModel.InitializeViewModel();
            RecentFilesViewModel.OnUpdateViewState += OnViewStateUpdated;
            ((ViewModelBase)LogOnViewModel).OnUpdateViewState += OnViewStateUpdated;

            await base.OnInitializedAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await base.OnAfterRenderAsync(firstRender);
            }
        }

        /// <summary>
        /// Finds the clicked item in the current list and returns without change when it is no
        /// longer present; otherwise flips IsChecked and adds or removes it from SelectedFiles,
        /// guarding against duplicates on add.
        /// </summary>
        private async Task OnFileSelectionChanged(EventArgs e, FileDetails file)
        {
            var updatedFile = RecentFilesViewModel.RecentFilesList.FirstOrDefault(rf => rf == file);
            if (updatedFile == null)
                return;

            updatedFile.IsChecked = !updatedFile.IsChecked;

            if (updatedFile.IsChecked == true)
            {
                if (!RecentFilesViewModel.SelectedFiles.Contains(updatedFile))
                {
                    RecentFilesViewModel.SelectedFiles.Add(updatedFile);
                }
            }
            else
            {
                RecentFilesViewModel.SelectedFiles.Remove(updatedFile);
            }

            // Multi-select mode is on exactly while at least one file is selected, so deselecting
            // the last file turns it off.
            RecentFilesViewModel.MultiSelectEnabled = RecentFilesViewModel.SelectedFiles.Any();
            await UpdateState();
        }

        /// <summary>
        /// Opens the file through a newly created SecureFilesViewModel on each double click; any
        /// exception is written to the console and swallowed, so the UI gets no error feedback.
        /// </summary>
        public void OnDoubleTap(MouseEventArgs args, FileDetails selectedFile)
        {
            if (selectedFile == null)
                return;

            try
            {
                SecureFilesViewModel secureFilesViewModel = new SecureFilesViewModel();
                secureFilesViewModel.OpenFileCommand.Execute(selectedFile);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds RecentFilesList as a new ObservableCollection ordered by the chosen key,
        /// keeping the same FileDetails objects so selection flags survive sorting.
        /// </summary>
        public async Task SortFiles(string criteria)
        {
            // The criterion is recorded even when it matches no case; the list is then left as it
            // is and no radio shows as checked.
            currentSortCriteria = criteria;
            RecentFilesViewModel.RecentFilesList = criteria switch
            {
                "Date" => isAscending
                            ? new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderBy(f => f.LastAccessedDate).ToList())
                            : new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderByDescending(f => f.LastAccessedDate).ToList()),
                "Name" => isAscending
                            ? new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderBy(f => f.FileName).ToList())
                            : new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderByDescending(f => f.FileName).ToList()),
                "Size" => isAscending
                            ? new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderBy(f => ConvertToBytes(f.FileSize)).ToList())
                            : new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderByDescending(f => ConvertToBytes(f.FileSize)).ToList()),
                "Format" => isAscending
                            ? new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderBy(f => f.FileExtension.TrimStart('.')).ToList())
                            : new ObservableCollection<FileDetails>(RecentFilesViewModel.RecentFilesList.OrderByDescending(f => f.FileExtension.TrimStart('.')).ToList()),
                _ => RecentFilesViewModel.RecentFilesList
            };

            // Any sort closes the filter popup, whether it came from a radio button or the sort
            // icon.
            filterPopupStyle = "display:none";
            await UpdateState();
        }

        /// <summary>
        /// Turns a display size such as "1.5 MB" into bytes: split on a space into exactly two
        /// parts, parse the number with the current culture, then scale by powers of 1024, giving
        /// 1.5 × 1024 × 1024 = 1572864.
        /// </summary>
        private long ConvertToBytes(string fileSize)
        {
            if (string.IsNullOrEmpty(fileSize)) return 0;
            var parts = fileSize.Split(' ');
            // Null, empty or any string not made of exactly two space-separated parts, such as
            // "1.5MB", maps to 0 and sorts with the smallest files.
            if (parts.Length != 2) return 0;

            if (double.TryParse(parts[0], out double value))
            {
                // The unit is matched case-insensitively; units other than KB, MB and GB return
                // the number truncated with no scaling, so "512 B" gives 512.
                string unit = parts[1].ToUpperInvariant();
                return unit switch
                {
                    "KB" => (long)(value * 1024),
                    "MB" => (long)(value * 1024 * 1024),
                    "GB" => (long)(value * 1024 * 1024 * 1024),
                    _ => (long)value
                };
            }

            // A non-numeric first part, such as "abc KB", also gives 0.
            return 0;
        }

        /// <summary>
        /// Flips direction and re-sorts by the current criterion, which also closes the popup.
        /// </summary>
        private async Task SortAscendDecend()
        {
            isAscending = !isAscending;
            await SortFiles(currentSortCriteria);
        }

        /// <summary>
        /// Only flips the popup's inline style; the re-render applies it.
        /// </summary>
        private async Task ToggleFilterPopup()
        {
            filterPopupStyle = filterPopupStyle == "display:none" ? "display:block" : "display:none";
            await UpdateState();
        }

        private bool IsChecked(string criteria)
        {
            return currentSortCriteria == criteria;
        }

        /// <summary>
        /// Routes StateHasChanged through InvokeAsync so it runs on the renderer's synchronization
        /// context even when a view-model event fires from another thread.
        /// </summary>
        private async Task UpdateState()
        {
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Async void because it is attached to the view models' OnUpdateViewState event rather
        /// than awaited by Blazor.
        /// </summary>
        private async void OnViewStateUpdated()
        {
            await UpdateState();
        }

        /// <summary>
        /// Detaches from both view models so their events no longer call StateHasChanged on this
        /// component after it is disposed.
        /// </summary>
        public void Dispose()
        {
            RecentFilesViewModel.OnUpdateViewState -= OnViewStateUpdated;
            ((ViewModelBase)LogOnViewModel).OnUpdateViewState -= OnViewStateUpdated;
        }
    }
}
