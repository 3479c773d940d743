using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core;

namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// Helpers for showing files in the views.
    /// </summary>
    public static class UIHelperUtility
    {
        /// <summary>
        /// The icon's style class for a file or folder: a folder, an encrypted file or another file.
        /// </summary>
        public static string GetIcon(string file)
        {
            if (Directory.Exists(file))
            {
                return "fldr-img";
            }
            return file.EndsWith(TypeResolve.New<IRuntimeEnvironment>().CyveZoExtension, StringComparison.OrdinalIgnoreCase) ? "file-enc-img" : "file-img";
        }
    }
}
