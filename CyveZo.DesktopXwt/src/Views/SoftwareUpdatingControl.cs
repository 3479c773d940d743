/*
 * A toolbar widget shows the application's update status as one icon button and lets the user act
 * on it. SetSoftwareStatus reads the view model's VersionUpdateStatus and sets the button's label,
 * tooltip and icon to match. It runs again whenever the view model reports a DownloadVersion
 * change, and it is also registered through the localization binding. If the download carries a
 * security or reliability level, it shows a warning popup and then opens the update URL. A click
 * either starts an update check or opens the update URL, depending on the current status.
 */
namespace CyveZo.DesktopXwt.Views
{
    using CyveZo.Abstractions;
    using CyveZo.Common;
    using CyveZo.Core;
    using CyveZo.Core.Extensions;
    using CyveZo.Core.UI;
    using CyveZo.Core.UI.ViewModel;
    using CyveZo.DesktopXwt.Controls;
    using CyveZo.DesktopXwt.Extensions;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;
    using Xwt;
    using Resources = CyveZo.Content.Properties.Resources;

    public class SoftwareUpdatingControl : Widget
    {
        private MainViewModel _mainViewModel;

        private IconButton _softwareStatusButton;

        public SoftwareUpdatingControl(MainViewModel mainViewModel)
        {
            if (mainViewModel == null)
            {
                throw new ArgumentNullException(nameof(mainViewModel));
            }

            _mainViewModel = mainViewModel;

            InitializeUI();
        }

        private void InitializeUI()
        {
            _softwareStatusButton = new IconButton() { Image = ResourceProvider.GetImage("ButtonEmptyTransparentIcon.png") };
            // This starting label stays until the first status refresh rebinds it.
            _softwareStatusButton.BindLocalizedProperty(b => b.Label, () => Resources.CheckForUpdateMenuText);
            _softwareStatusButton.Clicked += OnUpdateClicked;

            Content = _softwareStatusButton;
            // The dv argument is ignored because SetSoftwareStatus reads the current values
            // straight from the view model.
            _mainViewModel.BindPropertyAsyncChanged(nameof(_mainViewModel.DownloadVersion), async (DownloadVersion dv) => await SetSoftwareStatus());

            this.BindLocalizedProperty(async control => await control.SetSoftwareStatus());
        }

        private async Task SetSoftwareStatus()
        {
            VersionUpdateStatus ss = _mainViewModel.VersionUpdateStatus;
            // A status not listed here leaves the button's label, tooltip and icon as they were.
            // The warning check below still runs.
            switch (ss)
            {
                case VersionUpdateStatus.NoUpdatingPossible:
                case VersionUpdateStatus.UpdatingIsUpToDate:
                    _softwareStatusButton.BindLocalizedProperty(b => b.Label, () => Resources.SoftwareIsUpToDateLabel);
                    _softwareStatusButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.NoNeedToCheckForUpdatesTooltip);
                    _softwareStatusButton.Image = ResourceProvider.GetImage("SoftwareUpToDateIcon.png");
                    break;

                case VersionUpdateStatus.UpdatingIsNotUpToDate:
                    _softwareStatusButton.BindLocalizedProperty(b => b.Label, () => Resources.CheckForUpdateMenuText);
                    _softwareStatusButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.OldVersionTooltip);
                    _softwareStatusButton.Image = ResourceProvider.GetImage("SoftwareUpdatingRequiredIcon.png");
                    break;

                case VersionUpdateStatus.UpdateAvailable:
                    _softwareStatusButton.BindLocalizedProperty(b => b.Label, () => Resources.SoftwareUpdateNowLabel);
                    // The version is formatted into the message, then a space and the click hint
                    // are added. So the tooltip reads as two sentences.
                    _softwareStatusButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.NewVersionIsAvailableText.InvariantFormat(_mainViewModel.DownloadVersion.Version) + " " + Resources.ClickToDownloadText);
                    _softwareStatusButton.Image = ResourceProvider.GetImage("SoftwareUpdatingRequiredIcon.png");
                    break;

                case VersionUpdateStatus.NoUpdatesFound:
                    _softwareStatusButton.BindLocalizedProperty(b => b.Label, () => Resources.CheckForUpdateMenuText);
                    _softwareStatusButton.BindLocalizedProperty(b => b.TooltipText, () => Resources.ClickToCheckForNewerVersionTooltip);
                    _softwareStatusButton.Image = ResourceProvider.GetImage("SoftwareUpdatingRequiredIcon.png");
                    break;
            }

            // This check does not depend on the status. Every refresh with a critical level shows
            // the popup again.
            string warning = GetCriticalUpdateWarning(_mainViewModel.DownloadVersion.Level);
            if (warning.Length == 0)
            {
                return;
            }

            // The update URL opens only after the popup's OK has been awaited.
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.OK, string.Empty, warning);

            TypeResolve.New<IBrowser>().OpenUri(Resolve.UserSettings.UpdateUrl);
        }

        /// <summary>
        /// Security is tested first, so it wins when both flags are set. For example,
        /// Security|Reliability returns the security warning. A level with neither flag returns an
        /// empty string, which makes the caller skip the popup.
        /// </summary>
        private static string GetCriticalUpdateWarning(UpdateLevels level)
        {
            if (level.HasFlag(UpdateLevels.Security))
            {
                return Resources.SecurityUpdateAvailableWarning;
            }

            if (level.HasFlag(UpdateLevels.Reliability))
            {
                return Resources.ReliabilityUpdateAvailableWarning;
            }

            return string.Empty;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "There is no other way to catch exceptions that happen in parallel Tasks.")]
        private async void OnUpdateClicked(object sender, EventArgs e)
        {
            // Every status except UpdateAvailable starts a fresh check. UpdateAvailable skips the
            // check and sends the user straight to the download page.
            switch (_mainViewModel.VersionUpdateStatus)
            {
                case VersionUpdateStatus.NoUpdatingPossible:
                case VersionUpdateStatus.UpdatingIsUpToDate:
                case VersionUpdateStatus.UpdatingIsNotUpToDate:
                case VersionUpdateStatus.NoUpdatesFound:
                    await _mainViewModel.CyveZoUpdateCheck.ExecuteAsync(DateTime.MinValue);
                    break;

                case VersionUpdateStatus.UpdateAvailable:
                    TypeResolve.New<IBrowser>().OpenUri(Resolve.UserSettings.UpdateUrl);
                    break;
            }
        }
    }
}
