/*
 * Starts a cloud OAuth sign-in by opening the authenticator's authorization URL in the device's
 * external browser.
 */
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.App.Shared.ViewModels.FileBrowser;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.IO;
using CyveZo.Core.UI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace CyveZo.App.Shared.Mobile.Services;

#nullable enable

public class CloudPlatformService : ICloudPlatformService
{
    public async Task InitializeCloudAuth(OAuth2Auth OAuth2Authenticator)
    {
        // Parsing AuthUrl throws on a malformed URL, which stops the method before the browser
        // opens.
        Uri authUri = new(OAuth2Authenticator.AuthUrl);
        await Browser.OpenAsync(OAuth2Authenticator.AuthUrl, BrowserLaunchMode.External);
    }
}
