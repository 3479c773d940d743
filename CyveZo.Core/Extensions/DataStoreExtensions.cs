using System.IO;
using CyveZo.Core.IO;

namespace CyveZo.Core.Extensions
{
    public static class DataStoreExtensions
    {
        /// <summary>
        /// True when the file exists and starts as an encrypted file does.
        /// </summary>
        public static bool IsEncrypted(this IDataStore store)
        {
            if (!store.IsAvailable)
            {
                return false;
            }
            using (Stream stream = store.OpenRead())
            {
                return CyveZoFile.IsCyveZoFile(stream);
            }
        }
    }
}
