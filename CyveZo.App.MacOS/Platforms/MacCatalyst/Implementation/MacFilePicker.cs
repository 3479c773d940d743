using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.Core.IO;
using CyveZo.Core.UI;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The desktop pages' file picker (a key file to import, a public key): one file chosen in the
    /// Mac's document picker, or null when none was.
    /// </summary>
    public class MacFilePicker : IFilePicker
    {
        public Task<IDataStore> ChooseFileAsync()
        {
            return ChooseFileAsync(new FilePickerParameters());
        }

        public async Task<IDataStore> ChooseFileAsync(FilePickerParameters parameters)
        {
            FileSelectionEventArgs e = new FileSelectionEventArgs(Array.Empty<string>())
            {
                FileSelectionType = parameters.Filter == FilePickerFilter.CyveZoFiles ? FileSelectionType.KeyFileEncrypt : FileSelectionType.AllPossible,
            };
            await TypeResolve.New<IDataItemSelection>().HandleSelection(e);
            return e.Cancel || e.SelectedFiles.Count == 0 ? null! : TypeResolve.New<string, IDataStore>(e.SelectedFiles[0]);
        }
    }
}
