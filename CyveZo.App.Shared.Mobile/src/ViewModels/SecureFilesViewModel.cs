using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Core.IO;
using CyveZo.Core.UI.ViewModel;
using Microsoft.Maui.Controls;

namespace CyveZo.App.Shared.Mobile.ViewModels
{
    /// <summary>
    /// The phone's file actions on the signed-in user's files: a file chosen on the device goes
    /// through the operation chosen for it (encrypted unless decrypt or open was), a listed file
    /// is opened, a handed-over file is decrypted and shown, and the file
    /// picker's chosen operation runs on the picked files. The work itself is done by the signed-in
    /// user's FileOperationViewModel.
    /// </summary>
    public class SecureFilesViewModel : ViewModelBase
    {
        private readonly IDictionary<string, object> _parameters;

        public SecureFilesViewModel()
            : this(false, new Dictionary<string, object>(), null)
        {
        }

        /// <summary>
        /// The parameters carry the picked files under "FilePickerItemViewModel" and the place
        /// they come from under "FileStorageProvider". The file picker is a popup of the home
        /// screen, which stays where it is: the plan and the navigation are not needed here.
        /// </summary>
        public SecureFilesViewModel(bool hasPaidSubscription, IDictionary<string, object> parameters, ICustomNavigationService? navigationService)
        {
            _parameters = parameters;
            AddFileCommand = new Command(async () => await AddFileAsync());
            OpenFileCommand = new Command<FileDetails>(async file => await OpenFileAsync(file));
        }

        public ICommand AddFileCommand { get; }

        public ICommand OpenFileCommand { get; }

        private static FileOperationViewModel FileOperations
        {
            get { return AxCServiceProviderExtension.LogOnViewModel.FileOperationViewModel; }
        }

        private static async Task AddFileAsync()
        {
            IDataStore file = await TypeResolve.New<IFilePicker>().ChooseFileAsync();
            // A cancelled pick gives no file, and nothing is encrypted.
            if (file == null)
            {
                return;
            }
            List<string> files = new List<string> { file.FullName };
            switch (AxCServiceProvider.GetService<FileProviderSelectionViewModel>().SelectedFileOperation)
            {
                case Utility.FileOperationOption.Decrypt:
                    await FileOperations.DecryptFiles.ExecuteAsync(files);
                    break;

                case Utility.FileOperationOption.OpenSecured:
                    await FileOperations.OpenFiles.ExecuteAsync(files);
                    break;

                default:
                    await FileOperations.EncryptFiles.ExecuteAsync(files);
                    break;
            }
        }

        private static async Task OpenFileAsync(FileDetails file)
        {
            if (file == null || string.IsNullOrEmpty(file.FilePath))
            {
                return;
            }
            await FileOperations.OpenFiles.ExecuteAsync(new List<string> { file.FilePath });
        }

        /// <summary>
        /// Decrypts and shows a file that was copied into the imported files; a failed copy shows
        /// nothing.
        /// </summary>
        public async Task DecryptPreparedFile(FileOperationContext fileOperationContext)
        {
            if (fileOperationContext == null || fileOperationContext.ErrorStatus != ErrorStatus.Success)
            {
                return;
            }
            await FileOperations.OpenFiles.ExecuteAsync(new List<string> { fileOperationContext.FullName });
        }

        /// <summary>
        /// Runs the operation the picker was opened for on the picked files. The device's files
        /// are worked on where they are (their ids are their paths on the device); a cloud drive's
        /// files are copied into the work folder's imported files first (when an operation was
        /// chosen), and an encrypted copy goes back to the drive over its file.
        /// </summary>
        public async Task TriggerFileOperationProcess()
        {
            IEnumerable<FilePickerItemViewModel> files = (IEnumerable<FilePickerItemViewModel>)_parameters["FilePickerItemViewModel"];
            FileStorageProvider provider = (FileStorageProvider)_parameters["FileStorageProvider"];
            List<string> paths = files.Where(file => !file.IsFolder).Select(file => file.FileID).ToList();
            Dictionary<string, FilePickerItemViewModel> copies = new Dictionary<string, FilePickerItemViewModel>();
            if (provider is not Core.LocalStorage.AndroidStorageService && provider.SelectedFileOperation != FileOperationOption.None)
            {
                string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(CyveZo.Core.Resolve.WorkFolder.FileInfo.FullName, "ImportedFiles")).FullName;
                foreach (FilePickerItemViewModel file in files.Where(file => !file.IsFolder))
                {
                    string copy = System.IO.Path.Combine(folder, file.FileName);
                    using (System.IO.FileStream destination = System.IO.File.Create(copy))
                    {
                        await provider.CopyFileToImportedFiles(file, destination);
                    }
                    copies[copy] = file;
                }
                paths = copies.Keys.ToList();
            }

            switch (provider.SelectedFileOperation)
            {
                case FileOperationOption.Encrypt:
                    await FileOperations.EncryptFiles.ExecuteAsync(paths);
                    foreach (KeyValuePair<string, FilePickerItemViewModel> copy in copies)
                    {
                        CyveZo.Core.Session.ActiveFile? encrypted = CyveZo.Core.Resolve.FileSystemState.FindActiveFileFromEncryptedPath(CyveZo.Core.CyveZoFile.MakeCyveZoFileName(copy.Key));
                        if (encrypted != null)
                        {
                            await provider.UpdateFile(copy.Value, encrypted);
                        }
                    }
                    break;

                case FileOperationOption.Decrypt:
                    await FileOperations.DecryptFiles.ExecuteAsync(paths);
                    break;

                case FileOperationOption.Open:
                    await FileOperations.OpenFiles.ExecuteAsync(paths);
                    break;
            }
        }
    }
}
