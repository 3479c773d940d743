/*
 * Contract for picking a folder path, then choosing several files from a given folder using
 * selection arguments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Core.UI;
using Microsoft.Maui.Storage;

namespace CyveZo.App.Shared.Desktop.Services.Interface
{
    public interface IFolderPicker
    {
        Task<string> PickFolderAsync();
        Task<IEnumerable<FileResult>> PickMultipleAsync(string folderPath, FileSelectionEventArgs e);
    }
}
