using System;
using System.Threading.Tasks;
using CyveZo.Api;
using CyveZo.App.Shared.Utility;
using CyveZo.Core;
using CyveZo.Core.Session;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The popup that asks a new account to choose its plan: the free Viewer plan is set up here;
    /// the paid plans are only opened as pages to buy them from.
    /// </summary>
    public class AccountSetupViewModel : ViewModelBase
    {
        public event Action<bool>? OnAccountSetupDialogVisibilityChanged;

        /// <summary>
        /// Raised with the plan page to open once the popup is left for it.
        /// </summary>
        public event Action<string>? OnPlanPageRequested;

        /// <summary>
        /// The plan page to open when the popup is left for a paid plan.
        /// </summary>
        public string PlanPageAfterSignOut
        {
            get { return GetProperty<string>(nameof(PlanPageAfterSignOut)) ?? string.Empty; }
            set { SetProperty(nameof(PlanPageAfterSignOut), value ?? string.Empty); }
        }

        /// <summary>
        /// How the popup was left; any result but None hides it, and a plan page chosen is opened.
        /// </summary>
        public DialogResult PopupResult
        {
            get { return GetProperty<DialogResult>(nameof(PopupResult)); }
            set
            {
                if (!SetProperty(nameof(PopupResult), value) || value == DialogResult.None)
                {
                    return;
                }
                OnAccountSetupDialogVisibilityChanged?.Invoke(false);
                if (PlanPageAfterSignOut.Length > 0)
                {
                    OnPlanPageRequested?.Invoke(PlanPageAfterSignOut);
                }
            }
        }

        /// <summary>
        /// Sets up the signed-in account on the free Viewer plan, and has the plan read again.
        /// </summary>
        public async Task SetViewerPlanAsync()
        {
            await new SupportApiClient(Resolve.KnownIdentities.DefaultEncryptionIdentity.ToRestIdentity(), Resolve.UserSettings.RestApiBaseUrl, Resolve.UserSettings.ApiTimeout).PutMyAccountViewerPlanAsync().ConfigureAwait(false);
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.PremiumFeaturesUpdated)).ConfigureAwait(false);
        }
    }
}
