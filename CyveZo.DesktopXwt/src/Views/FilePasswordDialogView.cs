/*
 * Builds the password dialog used when opening a file: the shared PasswordDialogView gets a
 * read-only file name panel above its content and a key-file section below it. Both extra panels
 * follow the view model through BindPropertyChanged. The file name panel hides when FileName is
 * null or empty, and a "more" link is shown only while IsLegacyFile is true. Clicking that link
 * reveals a hidden key-file picker whose path flows into FilePasswordViewModel.KeyFileName.
 */
using System;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Implementation;
using CyveZo.Abstractions;
using CyveZo.Content.Properties;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
    public static class FilePasswordDialogView
    {
        public static Command Show(FilePasswordViewModel viewModel)
        {
            var v = new PasswordDialogView();
            v.BeforeContent = FileNameWidget(viewModel);
            v.ExtraContent = KeyFileToggleWidget(viewModel);
            return v.Show(viewModel, Resources.DialogFilePasswordTitle, String.Empty, Resources.FilePasswordDialogHeader);
        }

        private static Widget FileNameWidget(FilePasswordViewModel viewModel)
        {
            var fileNamePanel = new VBox() { Margin = new WidgetSpacing(0, 0, 0, 12) };

            var fileLabel = new FieldNameLabel()
            {
                Text = Resources.PromptFileText,
            };
            fileNamePanel.PackStart(fileLabel);

            // The entry is display only: it cannot be edited or focused and is insensitive, and
            // its text comes solely from the FileName binding.
            var fileEntry = new TextEntry()
            {
                ReadOnly = true,
                CanGetFocus = false,
                Sensitive = false,
            };
            viewModel.BindPropertyChanged<string>("FileName", (fileName) =>
            {
                fileEntry.Text = fileName;
                // Hiding the whole panel, label included, leaves no empty field when the dialog is
                // opened without a file name.
                fileNamePanel.Visible = !String.IsNullOrEmpty(fileName);
            });
            fileNamePanel.PackStart(fileEntry);
            return fileNamePanel;
        }

        private static Widget KeyFileToggleWidget(FilePasswordViewModel viewModel)
        {
            var panel = new VBox();

            var keyPanel = KeyFileWidget(viewModel);
            var keyFileToggleButton = new LinkLabel()
            {
                Text = Resources.MoreButtonText,
                HorizontalPlacement = WidgetPlacement.End,
                VerticalPlacement = WidgetPlacement.Center,
            };
            // The link acts as a one-way reveal: after a click the key-file panel is shown and the
            // link itself is hidden.
            keyFileToggleButton.NavigateToUrl += (s, e) =>
            {
                keyPanel.Visible = true;
                keyFileToggleButton.Visible = false;
            };

            // Link visibility follows IsLegacyFile, so the key-file option is offered only for
            // files the view model marks as legacy.
            viewModel.BindPropertyChanged<bool>("IsLegacyFile", (isLegacy) =>
                {
                    keyFileToggleButton.Visible = isLegacy;
                });
            panel.PackStart(keyFileToggleButton);
            panel.PackStart(keyPanel);
            return panel;
        }

        private static Widget KeyFileWidget(FilePasswordViewModel viewModel)
        {
            // Starts hidden; only the link click in KeyFileToggleWidget makes it visible.
            var panel = new VBox() 
            { 
                Margin = new WidgetSpacing(0, 0, 0, 5),
                Visible = false, 
            };

            var label = new FieldNameLabel()
            {
                Text = Resources.KeyFilePrompt,
            };
            panel.PackStart(label);

            var hbox = new HBox();

            // Read-only, so the browse button is the only way the path changes; Changed then
            // copies it into KeyFileName.
            var keyFileEntry = new TextEntry() { ReadOnly = true, CanGetFocus = false, Sensitive = false };
            keyFileEntry.Changed += delegate
            {
                viewModel.KeyFileName = keyFileEntry.Text;
            };
            hbox.PackStart(keyFileEntry, expand: true);

            var keyFileBrowseButton = new Xwt.Button { Label = "..." };
            // Both branches keep a left gap of 5 between entry and button; only Gtk3 also gets
            // negative top and bottom values.
            if (Toolkit.CurrentEngine.Type == ToolkitType.Gtk3)
            {
                // GTK# buttons have too much margin
                keyFileBrowseButton.Margin = new Xwt.WidgetSpacing(5, -2, 0, -3);
            }
            else
            {
                keyFileBrowseButton.Margin = new Xwt.WidgetSpacing(5, 0, 0, 0);
            }
            keyFileBrowseButton.Clicked += (s, e) =>
            {
                // The using block disposes the dialog when the handler ends, whether or not a file
                // was chosen.
                using (var fileDialog = new OpenFileDialog())
                {
                    fileDialog.Title = Resources.KeyFileBrowseTitle;
                    fileDialog.Multiselect = false;
                    // Two filters are offered: text files by the *.txt pattern, and all files.
                    fileDialog.Filters.Add(new FileDialogFilter(Resources.FileFilterFileTypeKeyFile + " (*.txt)", "*.txt"));
                    fileDialog.Filters.Add(FileFolderSelection.CreateAllFilesFilter());
                    bool ok = fileDialog.Run();
                    if (ok)
                    {
                        // Setting the text raises Changed, which stores the chosen path in the
                        // view model; the selection is then placed at the end of the path.
                        keyFileEntry.Text = fileDialog.FileName;
                        keyFileEntry.SelectionStart = fileDialog.FileName.Length;
                        keyFileEntry.SelectionLength = 1;
                        keyFileEntry.SetFocus();
                    }
                }
            };
            hbox.PackStart(keyFileBrowseButton);

            panel.PackStart(hbox);

            return panel;
        }
    }
}
