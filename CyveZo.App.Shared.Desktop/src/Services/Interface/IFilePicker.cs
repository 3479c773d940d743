/*
 * Picker contract that returns the chosen file as a data store, with an optional parameters
 * overload and a two-value filter enum.
 */
using CyveZo.Core.IO;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Services.Interface
{
    public interface IFilePicker
    {
        Task<IDataStore> ChooseFileAsync();
        Task<IDataStore> ChooseFileAsync(FilePickerParameters parameters);
    }

    public enum FilePickerFilter
    {
        AllFiles,
        CyveZoFiles
    }
}
