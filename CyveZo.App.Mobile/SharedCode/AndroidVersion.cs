using System;
using CyveZo.Core.Runtime;
using Microsoft.Maui.ApplicationModel;

namespace CyveZo.App.Mobile.SharedCode
{
    /// <summary>
    /// The version of the installed app package, as the platform reports it.
    /// </summary>
    public class AndroidVersion : IVersion
    {
        public Version Current
        {
            get => AppInfo.Current.Version;
        }
    }
}
