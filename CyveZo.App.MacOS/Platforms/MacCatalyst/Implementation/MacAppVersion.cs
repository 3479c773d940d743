/*
 * Reads CFBundleVersion from the main bundle's Info dictionary and parses it into a Version.
 */
using CyveZo.Core.Runtime;
using Foundation;
using System;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    class MacAppVersion : IVersion
    {
        public Version Current
        {
            get
            {
                var bundleVersion = NSBundle.MainBundle.ObjectForInfoDictionary("CFBundleVersion").ToString();
                // A bare build number such as 42 becomes 42.0, because Version.Parse needs at
                // least two components.
                return Version.Parse(bundleVersion.Contains('.') ? bundleVersion : bundleVersion + ".0");
            }
        }
    }
}
