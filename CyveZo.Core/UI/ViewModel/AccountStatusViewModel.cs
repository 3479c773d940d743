using System;
using System.Threading.Tasks;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The desktop's account status: the plan of the signed-in account, and the check that a
    /// feature is in the licence of the main view model before a command of it runs.
    /// </summary>
    public class AccountStatusViewModel : ViewModelBase
    {
        private readonly MainViewModel _mainViewModel;

        public AccountStatusViewModel(MainViewModel mainViewModel)
        {
            _mainViewModel = mainViewModel;
            PlanInformation = PlanInformation.Empty;
            // The plan follows the signed-in account: asked again whenever the licence changes.
            _mainViewModel.BindPropertyChanged<LicenseCapabilities>(nameof(MainViewModel.License), async license => await UpdatePremiumInfoAsync());
        }

        public PlanInformation PlanInformation
        {
            get { return GetProperty<PlanInformation>(nameof(PlanInformation)) ?? PlanInformation.Empty; }
            private set { SetProperty(nameof(PlanInformation), value); }
        }

        /// <summary>
        /// Asks again for the plan of the signed-in account; without ConfigureAwait(false), so the
        /// views bound to PlanInformation are told on the thread that asked.
        /// </summary>
        public async Task UpdatePremiumInfoAsync()
        {
            PlanInformation = await PlanInformation.CreateAsync(Resolve.KnownIdentities.DefaultEncryptionIdentity);
        }

        /// <summary>
        /// True when the licence has the capability.
        /// </summary>
        public Task<bool> EnsurePremiumFeatureIsAvailable(LicenseCapability capability)
        {
            return Task.FromResult(_mainViewModel.License.Has(capability));
        }

        public async Task ExecuteWithPremiumCheck(LicenseCapability capability, Func<Task> action)
        {
            if (await EnsurePremiumFeatureIsAvailable(capability).ConfigureAwait(false))
            {
                await action().ConfigureAwait(false);
            }
        }

        public Task ExecuteWithPremiumCheck(LicenseCapability capability, Action action)
        {
            return ExecuteWithPremiumCheck(capability, () => { action(); return Task.CompletedTask; });
        }

        public Task ExecuteWithPremiumCheck(LicenseCapability capability, IAsyncAction action)
        {
            return ExecuteWithPremiumCheck(capability, action, null);
        }

        public Task ExecuteWithPremiumCheck(LicenseCapability capability, IAsyncAction action, object? parameter)
        {
            return ExecuteWithPremiumCheck(capability, () => action.ExecuteAsync(parameter));
        }
    }
}
