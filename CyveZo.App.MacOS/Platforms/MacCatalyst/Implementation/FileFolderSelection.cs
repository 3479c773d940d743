/*
 * Serves file and folder selection requests on Mac Catalyst: HandleSelection routes a
 * FileSelectionEventArgs by its selection type to a save, wipe-confirm, folder or open handler,
 * each of which fills e.SelectedFiles or sets e.Cancel, e.Skip or e.ConfirmAll. Open and folder
 * picks go through PickDocumentsAsync, which shows a UIDocumentPickerViewController on the main
 * thread and awaits a TaskCompletionSource that either of two delegates can complete. Save-as uses
 * the toolkit FileSaver instead. Before any picked or saved path is handed back, security-scoped
 * access to it is begun through the shared singleton.
 */
using System.IO;
using System.Linq;
using System.Text;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.Crypto;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CommunityToolkit.Maui.Storage;
using Foundation;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using UIKit;
using UniformTypeIdentifiers;

using File = System.IO.File;
using NSObject = Foundation.NSObject;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    public class FileFolderSelection : IDataItemSelection
    {
        /// <summary>
        /// Uniform type identifiers passed to the picker; AnyFileUti is also the fallback whenever
        /// a filter yields no usable type.
        /// </summary>
        private const string FolderUti = "public.folder";
        private const string AnyFileUti = "public.data";

        /// <summary>
        /// Static, so every instance shares it, and each save-as call replaces it with a new
        /// source.
        /// </summary>
        static CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Resolved on each use rather than at field initialization.
        /// </summary>
        private static ISecurityScopedAccess SecurityScoped => MacCatalystSecurityScopedAccess.Instance;

        /// <summary>
        /// Returns the picked URLs, or null on cancel, on a dismissal without a pick, or on any
        /// exception; callers treat all of these as a cancelled selection.
        /// </summary>
        private static async Task<NSUrl[]?> PickDocumentsAsync(string[] allowedUtis, bool allowMultiple)
        {
            // Completed from the delegates, which UIKit calls on the main thread, while this
            // method awaits it elsewhere.
            var tcs = new TaskCompletionSource<NSUrl[]?>();

            try
            {
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    var picker = new UIDocumentPickerViewController(allowedUtis, UIDocumentPickerMode.Open)
                    {
                        AllowsMultipleSelection = allowMultiple,
                        ModalPresentationStyle = UIModalPresentationStyle.FullScreen
                    };
                    // The delegate holds the same completion source, so a pick or a cancel
                    // resolves the await below.
                    picker.Delegate = new DocumentPickerDelegate(tcs);

                    // Some dismissals do not invoke the picker delegate, so the
                    // awaited picker task would otherwise hang indefinitely.
                    // UIAdaptivePresentationControllerDelegate.DidDismiss is the
                    // hook for any dismissal of a presented view controller.
                    if (picker.PresentationController != null)
                    {
                        picker.PresentationController.Delegate = new DocumentPickerDismissDelegate(tcs);
                    }

                    var rootViewController = Platform.GetCurrentUIViewController();
                    // The picker is presented over whatever view controller is currently on top.
                    rootViewController?.PresentViewController(picker, true, null);
                });

                // Awaited outside the main-thread lambda, so the main thread stays free while the
                // picker is shown.
                return await tcs.Task;
            }
            catch (Exception e)
            {
                // Errors are logged and then reported as null, the same result a cancel gives.
                Console.WriteLine("Document picker error: " + e.Message);
                return null;
            }
        }

        internal class DocumentPickerDelegate : UIDocumentPickerDelegate
        {
            private readonly TaskCompletionSource<NSUrl[]?> _tcs;

            public DocumentPickerDelegate(TaskCompletionSource<NSUrl[]?> tcs)
            {
                _tcs = tcs;
            }

            public override void DidPickDocument(UIDocumentPickerViewController controller, NSUrl[] urls)
            {
                // TrySetResult rather than SetResult, because the dismissal delegate may also fire
                // for the same picker; only the first result counts and any later call does
                // nothing.
                _tcs.TrySetResult(urls);
            }

            public override void WasCancelled(UIDocumentPickerViewController controller)
            {
                // Null is the cancel signal that PickDocumentsAsync passes back to its callers.
                _tcs.TrySetResult(null);
            }
        }

        /// <summary>
        /// Dismissals that bypass the UIDocumentPickerDelegate callbacks above
        /// would otherwise leave the awaited picker task pending.
        /// </summary>
        internal class DocumentPickerDismissDelegate : UIAdaptivePresentationControllerDelegate
        {
            private readonly TaskCompletionSource<NSUrl[]?> _tcs;

            public DocumentPickerDismissDelegate(TaskCompletionSource<NSUrl[]?> tcs)
            {
                _tcs = tcs;
            }

            public override void DidDismiss(UIPresentationController presentationController)
            {
                // After a pick has already set the URLs, this call does nothing, so a later
                // dismissal cannot overwrite them with null.
                _tcs.TrySetResult(null);
            }
        }

        /// <summary>
        /// Maps a '|'-separated extension list to UTIs, for example "txt|.csv" becomes the
        /// identifiers for txt and csv. Extensions that UTType does not recognise are dropped, and
        /// an empty pattern or no recognised extensions gives { "public.data" }.
        /// </summary>
        private static string[] UtisFromExtensionFilter(string filterPattern)
        {
            if (string.IsNullOrEmpty(filterPattern))
            {
                return new[] { AnyFileUti };
            }

            var utis = new List<string>();
            foreach (var part in filterPattern.Split('|', StringSplitOptions.RemoveEmptyEntries))
            {
                // Strips the leading dot and the surrounding whitespace, so ".csv" is looked up as
                // "csv".
                var ext = part.TrimStart('.').Trim();
                var uti = UTType.CreateFromExtension(ext)?.Identifier;
                if (!string.IsNullOrEmpty(uti))
                {
                    utis.Add(uti);
                }
            }

            return utis.Count > 0 ? utis.ToArray() : new[] { AnyFileUti };
        }

        public async Task HandleSelection(FileSelectionEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            await HandleSelectionInternal(e);
        }

        private async Task HandleSelectionInternal(FileSelectionEventArgs e)
        {
            // The four save types share the save dialog, the two folder types share the folder
            // picker, and every other type, including any type added later, opens files.
            switch (e.FileSelectionType)
            {
                case FileSelectionType.SaveAs:
                case FileSelectionType.SaveEncryptedAs:
                case FileSelectionType.SaveDecryptedAs:
                case FileSelectionType.BackupAs:
                    await HandleSaveAsFileSelection(e);
                    break;
                case FileSelectionType.ConfirmWipe:
                    await HandleWipeConfirm(e);
                    break;
                case FileSelectionType.Folder:
                case FileSelectionType.ChooseFolder:
                    await HandleFolderSelection(e);
                    break;
                default:
                    await HandleOpenFileSelection(e);
                    break;
            }
        }

        /// <summary>
        /// Picks a folder for the upcoming folder operation and begins
        /// security-scoped access to it.
        /// </summary>
        private async Task HandleFolderSelection(FileSelectionEventArgs e)
        {
            // Cleared first, so a cancelled pick leaves no stale paths behind.
            e.SelectedFiles.Clear();
            var pickedUrls = await PickDocumentsAsync(new[] { FolderUti }, allowMultiple: false);
            var url = pickedUrls?.FirstOrDefault();
            if (url?.Path is null)
            {
                e.Cancel = true;
                return;
            }

            // Write access is requested for the whole folder; isFilePath is false because the URL
            // names a directory.
            SecurityScoped.BeginAccess(url, wantsWrite: true, isFilePath: false);
            e.SelectedFiles.Add(url.Path);
        }

        /// <summary>
        /// Picks a folder. Returns the picked path with security-scoped access
        /// initiated, or null on picker cancel.
        /// </summary>
        public async Task<string?> PickFolder()
        {
            // Does the same as HandleFolderSelection, but returns the path instead of filling
            // event arguments.
            var pickedUrls = await PickDocumentsAsync(new[] { FolderUti }, allowMultiple: false);
            var url = pickedUrls?.FirstOrDefault();
            if (url?.Path is null)
            {
                return null;
            }

            SecurityScoped.BeginAccess(url, wantsWrite: true, isFilePath: false);
            return url.Path;
        }

        private static async Task HandleWipeConfirm(FileSelectionEventArgs e)
        {
            // Requires that e.SelectedFiles already holds at least one path, the file about to be
            // wiped.
            var cwd = AxCServiceProvider.GetService<ConfirmWipeDialogViewModel>();

            // Set before the dialog is shown, so the dialog displays the name of this file.
            cwd.FileName = Path.GetFileName(e.SelectedFiles[0]);

            await cwd.ShowHideConfirmWipeDialog();
            // Copies the user's choice from the dialog into the event flags: apply to all files,
            // skip this file, or cancel.
            e.ConfirmAll = cwd.OptedCheckAllFiles;
            e.Skip = cwd.OptedNo;
            e.Cancel = cwd.OptedCancel;
        }

        private static async Task HandleOpenFileSelection(FileSelectionEventArgs e)
        {
            // Every '.' is removed from the extension, so a value such as ".ext" reaches the UTI
            // lookup as "ext".
            string cyveZoExt = TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension;
            cyveZoExt = cyveZoExt.Replace(".", "");

            string filter = "";
            var allowMultiple = false;
            // Selection types not listed keep the empty filter and single selection, so they pick
            // one file of any type.
            switch (e.FileSelectionType)
            {
                case FileSelectionType.DecryptFiles:
                    filter = cyveZoExt;
                    allowMultiple = true;
                    break;
                case FileSelectionType.DecryptFolder:
                    filter = cyveZoExt;
                    allowMultiple = true;
                    break;
                case FileSelectionType.IndividualFilesAttach:
                    allowMultiple = true;
                    break;
                case FileSelectionType.KeyFileEncrypt:
                    allowMultiple = false;
                    filter = cyveZoExt;
                    break;
                case FileSelectionType.Notepad:
                    allowMultiple = true;
                    break;
                case FileSelectionType.BackupImportV2Txt:
                    allowMultiple = true;
                    filter = "txt";
                    break;
                case FileSelectionType.BackupImportV2Key1:
                    allowMultiple = false;
                    filter = cyveZoExt;
                    break;
                case FileSelectionType.OpenLaunch:
                    allowMultiple = true;
                    filter = cyveZoExt;
                    break;
                case FileSelectionType.BackupMigrateSourceV2:
                    allowMultiple = true;
                    break;
            }

            // A single picker serves every open type; only the allowed types and multiple
            // selection change with the request.
            var pickedUrls = await PickDocumentsAsync(UtisFromExtensionFilter(filter), allowMultiple);
            // The list is cleared even when the pick is cancelled; the null-conditional tolerates
            // a missing list.
            e.SelectedFiles?.Clear();
            if (pickedUrls == null || pickedUrls.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            foreach (var url in pickedUrls)
            {
                // URLs without a path are skipped. If every URL is skipped, the list stays empty
                // and Cancel stays false.
                if (url.Path != null)
                {
                    // Open selections get read-only access, one file at a time.
                    SecurityScoped.BeginAccess(url, wantsWrite: false, isFilePath: true);
                    e.SelectedFiles?.Add(url.Path);
                }
            }
        }

        /// <summary>
        /// Requires e.SelectedFiles[0] to hold a path whose file name becomes the suggested name;
        /// on success that entry is replaced with the path the user chose.
        /// </summary>
        static private async Task HandleSaveAsFileSelection(FileSelectionEventArgs e)
        {
            cancellationTokenSource = new CancellationTokenSource();
            var ct = cancellationTokenSource.Token;

            string filePath;

            filePath = e.SelectedFiles[0];
            filePath = Path.GetFileName(filePath);

            // Empty content, so the saver creates an empty file at the chosen location, and the
            // selected operation then uses that path.
            var stream = new MemoryStream(Encoding.Default.GetBytes(""));
            FileSaverResult per;
            try
            {
                per = await FileSaver.Default.SaveAsync(filePath, stream, ct);
            }
            finally
            {
                // Disposed even if SaveAsync throws; the exception still reaches the caller.
                stream.Dispose();
            }

            // Guard against a missing result or path, as on user cancel.
            if (per?.FilePath == null)
            {
                e.Cancel = true;
                return;
            }

            // The saver does not begin security-scoped access for the picked path;
            // do so here so the operation can open it.
            SecurityScoped.BeginAccess(per.FilePath, wantsWrite: true, isFilePath: true);

            // Replaces the suggested name with the full path the user chose.
            e.SelectedFiles[0] = per.FilePath;
        }
    }
}
