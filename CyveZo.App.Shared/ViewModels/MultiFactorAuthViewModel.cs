using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The second factor of a sign-in: the methods the account has, the one chosen, the code
    /// entered and whether this device is remembered.
    /// </summary>
    public class MultiFactorAuthViewModel : ViewModelBase
    {
        public MultiFactorAuthViewModel()
        {
            OneTimePassword = string.Empty;
            ErrorMessage = string.Empty;
            UserDevice = string.Empty;
            MFARememberInOption = 30;
        }

        public MultiFactorAuthType MultiFactorAuthType
        {
            get { return GetProperty<MultiFactorAuthType>(nameof(MultiFactorAuthType)); }
            set { SetProperty(nameof(MultiFactorAuthType), value); }
        }

        public MultiFactorAuthType SelectedMFAType
        {
            get { return GetProperty<MultiFactorAuthType>(nameof(SelectedMFAType)); }
            set { SetProperty(nameof(SelectedMFAType), value); }
        }

        public string OneTimePassword
        {
            get { return GetProperty<string>(nameof(OneTimePassword)); }
            set { SetProperty(nameof(OneTimePassword), value ?? string.Empty); }
        }

        public string ErrorMessage
        {
            get { return GetProperty<string>(nameof(ErrorMessage)); }
            set { SetProperty(nameof(ErrorMessage), value ?? string.Empty); UpdateViewState(); }
        }

        public DialogResult PageResult
        {
            get { return GetProperty<DialogResult>(nameof(PageResult)); }
            set { SetProperty(nameof(PageResult), value); UpdateViewState(); }
        }

        public bool RememberMeOnMFA
        {
            get { return GetProperty<bool>(nameof(RememberMeOnMFA)); }
            set { SetProperty(nameof(RememberMeOnMFA), value); }
        }

        /// <summary>
        /// For how many days this device is remembered.
        /// </summary>
        public int MFARememberInOption
        {
            get { return GetProperty<int>(nameof(MFARememberInOption)); }
            set { SetProperty(nameof(MFARememberInOption), value); }
        }

        public string UserDevice
        {
            get { return GetProperty<string>(nameof(UserDevice)); }
            set { SetProperty(nameof(UserDevice), value ?? string.Empty); }
        }

        /// <summary>
        /// The choices of how long to remember this device: label and days.
        /// </summary>
        public IReadOnlyDictionary<string, int> RememberMFAUntillList()
        {
            return new Dictionary<string, int>
            {
                ["1 " + Resource.DaysText] = 1,
                ["7 " + Resource.DaysText] = 7,
                ["30 " + Resource.DaysText] = 30,
            };
        }

        /// <summary>
        /// The account server in use offers no second factor, so no code can be sent.
        /// </summary>
        public Task SendOTPAsync()
        {
            ErrorMessage = Resource.VerifyMFAOffline;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The account server in use offers no second factor, so no code can be verified.
        /// </summary>
        public Task VerifyMFAOtpAsync(string oneTimePassword, MultiFactorAuthType type)
        {
            ErrorMessage = Resource.VerifyMFAOffline;
            return Task.CompletedTask;
        }
    }
}
