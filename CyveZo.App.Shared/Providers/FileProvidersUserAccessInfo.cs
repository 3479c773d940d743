using CyveZo.Core.IO;

namespace CyveZo.App.Shared.Providers
{
    /// <summary>
    /// The user's access to the cloud file providers, kept in a file of the work folder.
    /// </summary>
    public class FileProvidersUserAccessInfo
    {
        public FileProvidersUserAccessInfo()
        {
        }

        private FileProvidersUserAccessInfo(IDataStore store)
        {
            Store = store;
        }

        /// <summary>
        /// The file the access info is kept in; null when not kept.
        /// </summary>
        public IDataStore? Store { get; }

        public static FileProvidersUserAccessInfo Create(IDataStore store)
        {
            return new FileProvidersUserAccessInfo(store);
        }
    }
}
