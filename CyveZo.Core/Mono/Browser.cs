using System;
using System.Diagnostics;
using CyveZo.Abstractions;

namespace CyveZo.Mono
{
    /// <summary>
    /// Opens links in the browser the system has for them.
    /// </summary>
    public class Browser : IBrowser
    {
        public void OpenUri(Uri uri)
        {
            using (Process.Start(new ProcessStartInfo(uri.ToString()) { UseShellExecute = true }))
            {
            }
        }
    }
}
