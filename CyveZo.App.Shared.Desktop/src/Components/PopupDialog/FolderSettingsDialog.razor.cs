/*
 * Renders the folder settings modal as a Blazor component: the selected files or folders with
 * icons, a path field with Browse and Add buttons, the list of excluded folders with Remove links,
 * and Cancel and Apply buttons. All data and actions come from the injected
 * FolderSettingsViewModel, and each button hands its work to that view model. The dialog does not
 * show or hide itself. OnInitialized subscribes two handlers to events on the view model's
 * LogOnViewModel, and those handlers set IsVisible or just ask for a re-render. Dispose removes
 * the same handlers. The Icon property is shared state: GetIconForFile writes it during rendering,
 * and the image elements read it right after.
 */
using System;
using System.IO;
using System.Linq;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog
{
    public class FolderSettingsDialog : ComponentBase, IDisposable
    {
        /// <summary>
        /// False by default, so nothing is rendered until a visibility event arrives with true.
        /// </summary>
        private bool IsVisible { get; set; }
        /// <summary>
        /// Overwritten by GetIconForFile for each selected entry. The info image near the end also
        /// reads it, so that image gets whatever value the last entry left, or null if no entry was
        /// rendered.
        /// </summary>
        private string Icon { get; set; }

        [Inject]
        private FolderSettingsViewModel FolderSettingsViewModel { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // When hidden, the render tree is left empty, so the dialog markup is removed from the
            // DOM rather than hidden with CSS.
            if (!IsVisible)
            {
                return;
            }

            // Blazor's diffing uses the sequence numbers to match frames between renders. They are
            // fixed literals per source position and increase through the method. The loops below
            // repeat the same numbers on each pass, which Blazor allows.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "modalDialog folderSettings-popup");
            builder.AddAttribute(2, "style", "display: block;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "id", "folderSettings");

            builder.OpenElement(5, "h3");
            builder.AddAttribute(6, "class", "font-bold text-center folderSettings-title dk-shre");
            builder.AddContent(7, Resource.FolderSettingsTitle);
            builder.CloseElement();
            builder.AddMarkupContent(8, "\r\n            ");

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "folderSettings-content");
            builder.AddMarkupContent(11, "<div class=\"image-container\"><img src=\"/images/SecuredFolderHeaderTitle.svg\"></div>");

            // If the list is null or empty, the whole selected-items block is skipped.
            if (FolderSettingsViewModel.SelectedFilesOrFolders != null && FolderSettingsViewModel.SelectedFilesOrFolders.Any())
            {
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "center-column fle-exton-img");
                foreach (string selected in FolderSettingsViewModel.SelectedFilesOrFolders)
                {
                    // GetIconForFile returns the display name and also sets Icon as a side effect,
                    // so it must run before the img at the next lines reads Icon.
                    string displayName = GetIconForFile(selected);
                    builder.OpenElement(14, "div");
                    builder.AddAttribute(15, "class", "selected-file");
                    builder.AddAttribute(16, "style", "width: 100% !important;");

                    builder.OpenElement(17, "img");
                    builder.AddAttribute(18, "class", Icon);
                    builder.AddAttribute(19, "src", "/images/default/CyveZo_Icon.svg");
                    builder.AddAttribute(20, "alt", "File Icon");
                    builder.CloseElement();
                    builder.AddMarkupContent(21, "\r\n                                ");

                    builder.OpenElement(22, "span");
                    builder.AddAttribute(23, "class", "fle-nme");
                    builder.AddAttribute(24, "style", "margin: 2px 0px;width:100%;");
                    builder.AddAttribute(25, "title", displayName);
                    builder.AddContent(26, displayName);
                    builder.CloseElement();

                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "dk-shre");
            builder.OpenElement(29, "span");
            builder.AddAttribute(30, "class", "font-bold");
            builder.AddContent(31, Resource.PathText);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(32, "\r\n                ");

            builder.OpenElement(33, "div");
            if (!string.IsNullOrEmpty(FolderSettingsViewModel.ErrorMessage))
            {
                builder.OpenElement(34, "div");
                builder.AddAttribute(35, "class", "error-message");
                builder.AddContent(36, FolderSettingsViewModel.ErrorMessage);
                builder.CloseElement();
            }

            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "add-txt-field");
            builder.AddAttribute(39, "style", "width: 100%;");

            builder.OpenElement(40, "input");
            builder.AddAttribute(41, "type", "text");
            builder.AddAttribute(42, "id", "folderPath-inp");
            // The field is disabled, so the value it shows comes from FoldersInput being set
            // through the view model rather than from typing.
            builder.AddAttribute(43, "disabled");
            builder.AddAttribute(44, "class", "");
            builder.AddAttribute(45, "style", "width: 84%;margin: 0px;");
            // The value, onchange binder and SetUpdatesAttributeName together form Blazor's
            // two-way binding pattern. The last call tells the renderer that onchange updates
            // "value", so it keeps the DOM value in sync.
            builder.AddAttribute(46, "value", BindConverter.FormatValue(FolderSettingsViewModel.FoldersInput));
            builder.AddAttribute(47, "onchange", EventCallback.Factory.CreateBinder(this, value => FolderSettingsViewModel.FoldersInput = value, FolderSettingsViewModel.FoldersInput));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(48, "\r\n                        ");

            builder.OpenElement(49, "input");
            builder.AddAttribute(50, "type", "button");
            builder.AddAttribute(51, "class", "button border btn-small");
            builder.AddAttribute(52, "value", Resource.BrowseText);
            // The handler awaits SelectIgnoreFolder, and EventCallback re-renders the component
            // once that task completes, so the result appears without an explicit StateHasChanged.
            builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs args) => await FolderSettingsViewModel.SelectIgnoreFolder(args)));
            builder.AddAttribute(54, "style", "width: 20%;float: right; margin-right: 10px;");
            builder.CloseElement();
            builder.AddMarkupContent(55, "\r\n                        ");

            builder.OpenElement(56, "input");
            builder.AddAttribute(57, "type", "button");
            builder.AddAttribute(58, "class", "button active btn-small");
            builder.AddAttribute(59, "value", Resource.AddPromptText);
            builder.AddAttribute(60, "style", "width: 15%;float: right;");
            builder.AddAttribute(61, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs args) => FolderSettingsViewModel.AddIgnoredFolder()));
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(62, "\r\n                    ");

            builder.OpenElement(63, "span");
            builder.AddContent(64, Resource.ExcludedFoldersText);
            builder.CloseElement();

            // When the list is null or empty, the else branch renders an empty box with the same
            // id and class names, so the dialog keeps its fixed area.
            if (FolderSettingsViewModel.IgnoredFoldersList != null && FolderSettingsViewModel.IgnoredFoldersList.Any())
            {
                builder.OpenElement(65, "div");
                builder.AddAttribute(66, "class", "user-list-bx share-list scroll-container ");
                builder.AddAttribute(67, "id", "foldersList");
                builder.AddAttribute(68, "style", "margin-right:0px; min-height: 100px; height: 0px;");
                foreach (string folderPath in FolderSettingsViewModel.IgnoredFoldersList)
                {
                    builder.OpenElement(69, "dl");
                    builder.OpenElement(70, "dd");
                    builder.AddAttribute(71, "class", "file-bgrnd");

                    builder.OpenElement(72, "div");
                    builder.AddAttribute(73, "style", "display:inline-block;");
                    builder.OpenElement(74, "span");
                    builder.AddAttribute(75, "class", "shared-text");
                    builder.AddContent(76, folderPath);
                    builder.CloseElement();
                    builder.AddMarkupContent(77, "<br>");
                    builder.CloseElement();
                    builder.AddMarkupContent(78, "\r\n                                        ");

                    builder.OpenElement(79, "span");
                    builder.AddAttribute(80, "class", "removeCmd");
                    builder.AddAttribute(81, "style", "float:right;");
                    // Each foreach pass gets its own folderPath variable, so every Remove link
                    // captures and removes its own entry.
                    builder.AddAttribute(82, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FolderSettingsViewModel.RemoveFolder(folderPath)));
                    builder.AddContent(83, Resource.RemoveText);
                    builder.CloseElement();
                    builder.AddMarkupContent(84, "\r\n                                        <hr style=\"width: 100%;\">");

                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(85, "<div class=\"file-box empty-list scroll-container\" id=\"foldersList\" style=\"margin-right:0px; min-height: 100px; height: 50px;\"></div>");
            }

            builder.OpenElement(86, "div");
            builder.OpenElement(87, "img");
            builder.AddAttribute(88, "class", Icon);
            builder.AddAttribute(89, "src", "/images/default/notifications/IcoInfo.svg");
            builder.AddAttribute(90, "alt", "File Icon");
            builder.CloseElement();
            builder.AddMarkupContent(91, "\r\n                        ");
            builder.OpenElement(92, "span");
            builder.AddAttribute(93, "style", "font-size: 12px;");
            builder.AddContent(94, Resource.ExcludedFolderNotificationText);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(95, "\r\n                ");

            builder.OpenElement(96, "div");
            builder.AddAttribute(97, "id", "folderSetting");
            builder.AddAttribute(98, "class", "folderSettings-ft");
            builder.AddAttribute(99, "style", "margin: 10px 0px; float:right;");

            builder.OpenElement(100, "input");
            builder.AddAttribute(101, "type", "button");
            // Cancel goes through Close, which only sets the result and re-renders. The dialog
            // disappears only once a visibility event with false arrives.
            builder.AddAttribute(102, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.AddAttribute(103, "class", "button border btn-small");
            builder.AddAttribute(104, "value", Resource.ButtonCancelText);
            builder.AddAttribute(105, "style", "margin-right: 10px;");
            builder.CloseElement();
            builder.AddMarkupContent(106, "\r\n                    ");

            builder.OpenElement(107, "input");
            builder.AddAttribute(108, "type", "button");
            builder.AddAttribute(109, "class", "button btn-small active");
            builder.AddAttribute(110, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FolderSettingsViewModel.ApplyFolderSettings()));
            builder.AddAttribute(111, "value", Resource.ApplyLabel);
            builder.AddAttribute(112, "style", "padding: 6px 0px;");
            // Apply is disabled while the view model reports no pending folder changes.
            builder.AddAttribute(113, "disabled", !FolderSettingsViewModel.HasFolderChanges);
            builder.CloseElement();

            // These four calls close, in order, the footer div, the content div, the
            // folderSettings div and the outer modal div. Each OpenElement needs a matching
            // CloseElement, or the tree is unbalanced.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The two handlers share a name. The compiler picks the bool overload for
        /// OnDialogVisibilityChanged and the parameterless one for OnUIStateChanged, matching each
        /// event's delegate signature.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
            //Hook up the event after the component is initialized,
            //so that we  can update the dialog state as events are raised from lowlevel service class.
            FolderSettingsViewModel.LogOnViewModel.FolderSettingsDialog.OnDialogVisibilityChanged += UpdateDialogStateChnged;
            FolderSettingsViewModel.LogOnViewModel.OnUIStateChanged += UpdateDialogStateChnged;
        }

        /// <summary>
        /// Removes the same two handlers. Without this, the long-lived view model would keep a
        /// reference to the disposed component and keep calling StateHasChanged on it.
        /// </summary>
        public void Dispose()
        {
            FolderSettingsViewModel.LogOnViewModel.FolderSettingsDialog.OnDialogVisibilityChanged -= UpdateDialogStateChnged;
            FolderSettingsViewModel.LogOnViewModel.OnUIStateChanged -= UpdateDialogStateChnged;
        }

        /// <summary>
        /// For updating the primary dialong visibility state.
        /// </summary>
        private void UpdateDialogStateChnged(bool canShowDialog)
        {
            // InvokeAsync runs the update on the renderer's synchronization context, because the
            // event may be raised off the UI thread. Setting IsVisible and re-rendering together
            // keeps the flag and the markup consistent.
            InvokeAsync(() =>
            {
                IsVisible = canShowDialog;
                StateHasChanged();
            });
        }

        /// <summary>
        /// For updating the dialog UI components that is displayed on the dialog
        /// after the initial render.
        /// </summary>
        private void UpdateDialogStateChnged()
        {
            // Re-renders with the current view model data and leaves IsVisible unchanged.
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// To close the dialog.
        /// </summary>
        private void Close()
        {
            // Records Cancel as the dialog result before re-rendering. The dialog stays visible
            // until the visibility event turns IsVisible off.
            FolderSettingsViewModel.PageResult = DialogResult.Cancel;
            UpdateDialogStateChnged();
        }

        /// <summary>
        /// Getting the Icon required based on the selected folder.
        /// </summary>
        private string GetIconForFile(string file)
        {
            // An existing file yields only its name, and an existing directory yields its full
            // path; anything else yields an empty string. For example, an existing file
            // C:\Docs\a.txt gives "a.txt", and an existing folder C:\Docs gives "C:\Docs". A
            // relative folder path is resolved against the current directory.
            string fileName = File.Exists(file) ? Path.GetFileName(file) :
                              Directory.Exists(file) ? new DirectoryInfo(file).FullName : string.Empty;

            if (string.IsNullOrEmpty(fileName))
            {
                // Clears Icon so the previous entry's class does not carry over to a missing path,
                // which then renders with an empty name.
                Icon = string.Empty;
                return string.Empty;
            }

            // The icon class is chosen by UIHelperUtility from the resolved name, not from the raw
            // input path.
            Icon = UIHelperUtility.GetIcon(fileName);
            return fileName;
        }
    }
}
