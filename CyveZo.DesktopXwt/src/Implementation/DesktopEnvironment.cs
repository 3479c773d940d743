using System;

using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// The version of this program, from its assembly.
    /// </summary>
    public class DesktopVersion : IVersion
    {
        public Version Current => typeof(DesktopVersion).Assembly.GetName().Version;
    }

    /// <summary>
    /// Desktop file managers watch their folders themselves: there is nothing to tell them.
    /// </summary>
    public class FileExplorer : IFileExplorer
    {
        public void Notify()
        {
        }
    }
}
