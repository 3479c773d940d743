using System;
using System.Collections.Generic;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// The user's documents and desktop folders, as the system names them, each with a CyveZo
    /// folder in it for encrypted files. A folder the system does not have is left out.
    /// </summary>
    public class KnownFoldersDiscovery : IKnownFoldersDiscovery
    {
        private const string MyFolderName = "CyveZo";

        public IEnumerable<KnownFolder> Discover()
        {
            var folders = new List<KnownFolder>();
            foreach (Environment.SpecialFolder specialFolder in new[] { Environment.SpecialFolder.MyDocuments, Environment.SpecialFolder.DesktopDirectory })
            {
                string path = Environment.GetFolderPath(specialFolder);
                if (String.IsNullOrEmpty(path))
                {
                    continue;
                }
                IDataContainer folder = TypeResolve.New<string, IDataContainer>(path);
                if (folder.IsAvailable)
                {
                    folders.Add(new KnownFolder(folder, MyFolderName, folder.Name, "KnownFolder" + specialFolder + ".png"));
                }
            }
            return folders;
        }
    }
}
