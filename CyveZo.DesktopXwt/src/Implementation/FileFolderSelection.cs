/*
 * Answers file and folder selection requests by showing the matching Xwt dialog and writing the
 * outcome back into the event arguments. Chosen paths go into SelectedFiles, and the user's
 * decision goes into Cancel, Skip or ConfirmAll. HandleSelection disables the main UI and
 * dispatches on the selection type to a save-as, wipe-confirmation, folder or open-file handler.
 * It restores the UI in a finally block. The open and save handlers build their filters from
 * localized resource strings and the runtime's CyveZo extension.
 */
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views;
using System;
using System.Threading.Tasks;
using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    public class FileFolderSelection : IDataItemSelection
    {
        public async Task HandleSelection(FileSelectionEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            // The finally block pairs DisableUI with RestoreUI, so the main UI is restored even
            // when a dialog or handler throws.
            try
            {
                TypeResolve.New<IMainUI>().DisableUI();
                await HandleSelectionInternal(e);
            }
            finally
            {
                TypeResolve.New<IMainUI>().RestoreUI();
            }
        }

        private static async Task HandleSelectionInternal(FileSelectionEventArgs e)
        {
            // Both save-as types, the wipe confirmation and both folder types have their own
            // handlers; every other type, including Decrypt, Encrypt, Wipe and the key imports,
            // falls through to the open-file dialog.
            switch (e.FileSelectionType)
            {
                case FileSelectionType.SaveEncryptedAs:
                case FileSelectionType.SaveDecryptedAs:
                    HandleSaveAsFileSelection(e);
                    return;
                case FileSelectionType.WipeConfirm:
                    await HandleWipeConfirm(e);
                    return;
                case FileSelectionType.FolderSelection:
                case FileSelectionType.ChooseFolder:
                    HandleFolderSelection(e);
                    return;
                default:
                    HandleOpenFileSelection(e);
                    break;
            }
        }

        private static void HandleFolderSelection(FileSelectionEventArgs e)
        {
            using (SelectFolderDialog dialog = new SelectFolderDialog())
            {
                dialog.Title = Resources.FolderSelectTitle;
                dialog.Multiselect = false;
                dialog.CanCreateFolders = true;

                // The list is emptied before the dialog runs, so after a cancel the caller finds
                // no folder rather than an earlier entry.
                e.SelectedFiles.Clear();

                // Run is parented to the main view and returns false when the user dismisses the
                // dialog without choosing.
                if (!dialog.Run(AppBase.MainView))
                {
                    e.Cancel = true;
                    return;
                }

                e.SelectedFiles.Add(dialog.Folder);
            }
        }

        /// <summary>
        /// Asks about the first selected file only and shows just its file name, so SelectedFiles
        /// must hold at least one entry or the indexer throws; nothing is awaited, so the task is
        /// complete when returned.
        /// </summary>
        private static async Task HandleWipeConfirm(FileSelectionEventArgs e)
        {
            ConfirmWipeDialogView dialog = new ConfirmWipeDialogView();

            // Skip is reset before the dialog is shown, then all three answers are copied from the
            // dialog once Show returns.
            e.Skip = false;

            dialog.Show(System.IO.Path.GetFileName(e.SelectedFiles[0]));

            e.ConfirmAll = dialog.ConfirmAll;
            e.Skip = dialog.Skip;
            e.Cancel = dialog.CancelAll;
        }

        private static void HandleOpenFileSelection(FileSelectionEventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // When a first path is given and its data container reports IsAvailable, the
                // dialog starts in that container's FullName; otherwise the dialog keeps its own
                // starting folder.
                if (e.SelectedFiles != null && e.SelectedFiles.Count > 0 && !String.IsNullOrEmpty(e.SelectedFiles[0]))
                {
                    IDataContainer df = TypeResolve.New<IDataContainer>(e.SelectedFiles[0]);
                    if (df.IsAvailable)
                    {
                        dialog.CurrentFolder = df.FullName;
                    }
                }

                switch (e.FileSelectionType)
                {
                    // Decrypt and AnonymousRename allow several files and list the CyveZo filter
                    // ahead of the all-files filter, so the CyveZo filter comes first.
                    case FileSelectionType.Decrypt:
                        {
                            dialog.Title = Resources.DecryptFileOpenDialogTitle;
                            dialog.Multiselect = true;
                            dialog.Filters.Add(CreateCyveZoFileFilter());
                            dialog.Filters.Add(CreateAllFilesFilter());
                            dialog.Multiselect = true;
                            break;
                        }

                    case FileSelectionType.AnonymousRename:
                        {
                            dialog.Title = Resources.AnonymousRenameSelectFilesDialogTitle;
                            dialog.Multiselect = true;
                            dialog.Filters.Add(CreateCyveZoFileFilter());
                            dialog.Filters.Add(CreateAllFilesFilter());
                            dialog.Multiselect = true;
                            break;
                        }
                    case FileSelectionType.Encrypt:
                        {
                            dialog.Title = Resources.EncryptFileOpenDialogTitle;
                            dialog.Multiselect = true;
                            dialog.Filters.Add(CreateAllFilesFilter());
                            break;
                        }
                    // Opening an encrypted file and importing private keys are the only cases here
                    // that restrict the dialog to a single file.
                    case FileSelectionType.OpenEncrypted:
                        {
                            dialog.Title = Resources.OpenEncryptedFileOpenDialogTitle;
                            dialog.Multiselect = false;
                            dialog.Filters.Add(CreateCyveZoFileFilter());
                            dialog.Filters.Add(CreateAllFilesFilter());
                            break;
                        }
                    case FileSelectionType.Wipe:
                        {
                            dialog.Title = Resources.WipeFileSelectFileDialogTitle;
                            dialog.Multiselect = true;
                            dialog.Filters.Add(CreateAllFilesFilter());
                            break;
                        }
                    case FileSelectionType.ImportPublicKeys:
                        {
                            dialog.Title = Resources.ImportPublicKeysFileSelectionTitle;
                            dialog.Multiselect = true;
                            dialog.Filters.Add(CreatePublicSharingKeyFilesFilter());
                            dialog.Filters.Add(CreateAllFilesFilter());
                            break;
                        }
                    case FileSelectionType.ImportPrivateKeys:
                        {
                            dialog.Title = Resources.ImportPrivateKeysFileSelectionTitle;
                            dialog.Multiselect = false;
                            // The private-key filter uses the same CyveZo extension as encrypted
                            // files and differs only in its label text.
                            dialog.Filters.Add(CreateCyveZoIdFileFilter());
                            dialog.Filters.Add(CreateAllFilesFilter());
                            break;
                        }
                    // Unlisted types get a dialog with no title, filters or multiselect setting
                    // from this method.
                    default:
                        break;
                }

                // Cancel comes from Run's result, but SelectedFiles is rebuilt from FileNames
                // either way, so on cancel it holds whatever FileNames reports then.
                e.Cancel = !dialog.Run(AppBase.MainView);

                e.SelectedFiles.Clear();
                foreach (string file in dialog.FileNames)
                {
                    e.SelectedFiles.Add(file);
                }
            }
        }

        private static FileDialogFilter CreateCyveZoFileFilter()
        {
            // The label shows the pattern in parentheses; with an extension of ".ext" the label
            // ends in " (*.ext)" and the pattern is "*.ext".
            return new FileDialogFilter(Resources.FileFilterFileTypeCyveZoFiles + " (*" + TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension + ")", "*" + TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension);
        }

        private static FileDialogFilter CreateCyveZoIdFileFilter()
        {
            return new FileDialogFilter(Resources.FileFilterFileTypeCyveZoIdFiles + " (*" + TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension + ")", "*" + TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension);
        }

        public static FileDialogFilter CreateAllFilesFilter()
        {
            return new FileDialogFilter(Resources.FileFilterFileTypeAllFiles + " (*.*)", "*.*");
        }

        private static FileDialogFilter CreatePublicSharingKeyFilesFilter()
        {
            // Public sharing keys are matched as plain .txt files.
            return new FileDialogFilter(Resources.FileFilterFileTypePublicSharingKeyFiles + " (*.txt)", "*.txt");
        }

        private static FileDialogFilter CreateCustomExtensionFilesFilter(string extension)
        {
            // The extension is expected with its leading dot, as Path.GetExtension gives it;
            // ".pdf" yields pattern "*.pdf", and an empty extension yields "*".
            return new FileDialogFilter(Resources.FileFilterFileTypeFiles + " (*" + extension + ")", "*" + extension);
        }

        private static void HandleSaveAsFileSelection(FileSelectionEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                string extension;
                // Only the two save-as types reach this method, so one of these two branches
                // always sets the title and filter.
                switch (e.FileSelectionType)
                {
                    case FileSelectionType.SaveEncryptedAs:
                        dialog.Title = Resources.EncryptFileSaveAsDialogTitle;
                        dialog.Filters.Add(CreateCyveZoFileFilter());
                        break;
                    case FileSelectionType.SaveDecryptedAs:
                        // SaveDecryptedAs offers only the extension of the first selected file,
                        // e.g. "report.docx" gives a "*.docx" filter.
                        extension = System.IO.Path.GetExtension(e.SelectedFiles[0]);
                        dialog.Title = Resources.DecryptedSaveAsFileDialogTitle;
                        dialog.Filters.Add(CreateCustomExtensionFilesFilter(extension));
                        break;
                }

                // The first selected path is the suggested name; afterwards it is overwritten with
                // the dialog's FileName, whether or not the user cancelled.
                dialog.InitialFileName = e.SelectedFiles[0];

                bool result = dialog.Run(AppBase.MainView);

                e.Cancel = !result;

                e.SelectedFiles[0] = dialog.FileName;
            }
        }
    }
}
