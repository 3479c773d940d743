using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The folder where the application keeps its settings, logs and other files of its own. The
    /// folder is created if it is missing.
    /// </summary>
    public class WorkFolder
    {
        public WorkFolder(string path)
        {
            FileInfo = TypeResolve.New<IDataContainer>(path);
            FileInfo.CreateFolder();
        }

        /// <summary>
        /// The work folder itself.
        /// </summary>
        public IDataContainer FileInfo { get; }
    }
}
