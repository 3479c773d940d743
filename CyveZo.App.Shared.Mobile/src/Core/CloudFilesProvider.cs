/*
 * Declares a provider class with only an empty public parameterless constructor, so each instance
 * holds no state.
 */
using CyveZo.Abstractions;
using CyveZo.Core.Services;
using CyveZo.Core.UI;
using CyveZo.Core.UI.CloudServices;
using CyveZo.Core.UI.CloudServices.Dropbox;
using CyveZo.Core.UI.CloudServices.GoogleDrive;
using CyveZo.Core.UI.CloudServices.OneDrive;

namespace CyveZo.App.Shared.Mobile.Core
{
    public class CloudFilesProvider
    {
        public CloudFilesProvider() { } 
    }
}
