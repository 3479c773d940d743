using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Extensions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.ViewModels;
using Resources = CyveZo.Content.Properties.Resources;

namespace CyveZo.DesktopXwt
{
    /// <summary>
    /// The texts and popups of the main window that follow the sign-in, the plan and the update
    /// check.
    /// </summary>
    public class Display
    {
        /// <summary>
        /// The window title: the application's, with the signed-in address when there is one.
        /// </summary>
        public Task<string> WindowTitleTextAsync(bool isLoggedOn)
        {
            if (!isLoggedOn)
            {
                return Task.FromResult(Resources.TitleMainWindow);
            }
            return Task.FromResult(Resources.TitleMainWindow + " - " + Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address);
        }

        /// <summary>
        /// The name of the plan of the licence now in force.
        /// </summary>
        public string GetLicenseStatusAndExpiration()
        {
            LicenseCapabilities license = TypeResolve.New<RootViewModel>().MainViewModel.License;
            if (license.Has(LicenseCapability.BusinessTools))
            {
                return Resources.AccountStatusBusiness;
            }
            return license.Has(LicenseCapability.Premium) ? Resources.AccountStatusPremium : Resources.AccountStatusLight;
        }

        /// <summary>
        /// Tells a user who signs in while offline that the account is one of this device only.
        /// </summary>
        public async Task LocalSignInWarningPopUpAsync(bool loggedOn)
        {
            if (!loggedOn || !Resolve.UserSettings.OfflineMode)
            {
                return;
            }
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.OfflineAccountTitle, Resources.OfflineAccountBePatient);
        }

        /// <summary>
        /// Tells of a newer version found, the more urgently the more it mends; with none found,
        /// tells so only when the user asked for the check.
        /// </summary>
        public async Task UpdateCheckPopups(bool userInitiated, DownloadVersion downloadVersion)
        {
            if (downloadVersion.Version <= TypeResolve.New<IVersion>().Current)
            {
                if (userInitiated)
                {
                    await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.InformationTitle, Resources.NoNeedToCheckForUpdatesTooltip);
                }
                return;
            }
            string text = Resources.NewVersionIsAvailableText.InvariantFormat(downloadVersion.Version);
            if (downloadVersion.Level.HasFlag(UpdateLevels.Security))
            {
                text = Resources.SecurityUpdateAvailableWarning;
            }
            else if (downloadVersion.Level.HasFlag(UpdateLevels.Reliability))
            {
                text = Resources.ReliabilityUpdateAvailableWarning;
            }
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resources.InformationTitle, text);
        }
    }
}
