/*
 * Declares file choosing that yields an IDataStore, with or without picker parameters.
 */
using CyveZo.Core.IO;

namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public interface IFilePicker
    {
        Task<IDataStore> ChooseFileAsync();
        Task<IDataStore> ChooseFileAsync(FilePickerParameters parameters);
    }
}
