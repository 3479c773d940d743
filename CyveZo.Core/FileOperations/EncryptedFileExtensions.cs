using System;
using CyveZo.Abstractions;
using CyveZo.Core.IO;

namespace CyveZo.Core.Extensions
{
    public static class EncryptedFileExtensions
    {
        /// <summary>
        /// True when the item is named as an encrypted file is, with the encrypted extension.
        /// </summary>
        public static bool IsEncrypted(this IDataItem item)
        {
            return item.FullName.EndsWith(TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension, StringComparison.OrdinalIgnoreCase);
        }
    }
}
