/*
 * Declares a platform storage contract: root and SD card paths, listing entries as file-picker
 * view models, and reading a file into memory.
 */
using CyveZo.App.Shared.Mobile.UI.ViewModels;
using CyveZo.App.Shared.UI.ViewModels;

namespace CyveZo.App.Shared.Mobile.Core.LocalStorage
{
    public interface ILocalStorage
    {
        string GetRootDirectoryPath();
        string GetSDCardPath();
        IEnumerable<FilePickerItemViewModel> Initialize();
        IEnumerable<FilePickerItemViewModel> ListFiles(string path = "");
        Task<MemoryStream> ReadFileStreamAsync(string path);
    }
}
