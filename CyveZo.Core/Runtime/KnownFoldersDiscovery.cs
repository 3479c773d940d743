using System;
using System.Collections.Generic;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The image shown beside a known folder.
    /// </summary>
    public interface IKnownFolderImageProvider
    {
        object Image(Environment.SpecialFolder folder);
    }

    /// <summary>
    /// Names the image by the folder, as the app's bundle holds it.
    /// </summary>
    public class KnownFolderImageProvider : IKnownFolderImageProvider
    {
        public object Image(Environment.SpecialFolder folder) => "KnownFolder" + folder + ".png";
    }

    /// <summary>
    /// The user's documents and desktop folders, each with a CyveZo folder in it for encrypted
    /// files. A folder the system does not have is left out.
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
                if (string.IsNullOrEmpty(path))
                {
                    continue;
                }
                IDataContainer folder = TypeResolve.New<string, IDataContainer>(path);
                if (folder.IsAvailable)
                {
                    folders.Add(new KnownFolder(folder, MyFolderName, folder.Name, TypeResolve.New<IKnownFolderImageProvider>().Image(specialFolder)));
                }
            }
            return folders;
        }
    }
}
