using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CyveZo.App.Shared.Services
{
    /// <summary>
    /// Files and folders dragged onto the window: the head tells of them here, and the page shown
    /// (CurrentPage) takes the drop.
    /// </summary>
    public class FileDropService
    {
        /// <summary>
        /// The page or popup shown, which the drop goes to.
        /// </summary>
        public string CurrentPage { get; set; } = string.Empty;

        public event Action<IList<string>>? OnFilesDropped;

        public event Action<IList<string>>? OnFoldersDropped;

        public event Action? OnFilesDraggedOver;

        public event Action? OnFilesDragLeave;

        /// <summary>
        /// Forgets the handlers of earlier pages, so a drop goes to the page that subscribes next.
        /// </summary>
        public void ResetOnDropped()
        {
            OnFilesDropped = null;
            OnFoldersDropped = null;
        }

        /// <summary>
        /// Tells of dropped paths: the folders among them to OnFoldersDropped, the files to
        /// OnFilesDropped.
        /// </summary>
        public void Drop(IList<string> paths)
        {
            List<string> folders = paths.Where(Directory.Exists).ToList();
            List<string> files = paths.Where(File.Exists).ToList();
            if (folders.Count > 0)
            {
                OnFoldersDropped?.Invoke(folders);
            }
            if (files.Count > 0)
            {
                OnFilesDropped?.Invoke(files);
            }
        }

        public void DragOver()
        {
            OnFilesDraggedOver?.Invoke();
        }

        public void DragLeave()
        {
            OnFilesDragLeave?.Invoke();
        }
    }
}
