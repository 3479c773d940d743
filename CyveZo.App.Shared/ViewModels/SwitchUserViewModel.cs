using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using CyveZo.Core.UI;
using CyveZo.Core.UI.User;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The users who have signed in on this device: one is active, another may be chosen, which
    /// signs the active one out and asks the chosen one to sign in.
    /// </summary>
    public class SwitchUserViewModel : ViewModelBase
    {
        /// <summary>
        /// The most users kept on one device.
        /// </summary>
        public const int MaxProfiles = 3;

        private readonly LogOnViewModel _logOnViewModel;

        private bool _signUpPending;

        public SwitchUserViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
            UserProfilesList = new List<UserProfileInfo>();
        }

        public int MaxUserProfileLimit
        {
            get { return MaxProfiles; }
        }

        public string ProfileLimitReachedMessage
        {
            get { return string.Format(CultureInfo.CurrentCulture, "At most {0} users can be kept on this device. Remove one to add another.", MaxProfiles); }
        }

        public List<UserProfileInfo> UserProfilesList
        {
            get { return GetProperty<List<UserProfileInfo>>(nameof(UserProfilesList)); }
            private set { SetProperty(nameof(UserProfilesList), value); }
        }

        /// <summary>
        /// The user chosen to switch to.
        /// </summary>
        public string SelectedProfileUserEmail
        {
            get { return GetProperty<string>(nameof(SelectedProfileUserEmail)) ?? string.Empty; }
            set { SetProperty(nameof(SelectedProfileUserEmail), value); }
        }

        public void InitializeUserProfiles()
        {
            UserProfilesList = Store.Profiles.ToList();
            UpdateViewState();
        }

        /// <summary>
        /// True when the address is not yet kept and no more users can be.
        /// </summary>
        public bool IsProfileLimitReached(string userEmail)
        {
            List<UserProfileInfo> profiles = Store.Profiles.Where(profile => profile.UserEmail.Length > 0).ToList();
            return !profiles.Any(profile => IsSame(profile.UserEmail, userEmail)) && profiles.Count >= MaxProfiles;
        }

        /// <summary>
        /// Keeps the user as the active one, with the plan given.
        /// </summary>
        public void AddNewUser(string userEmail, string subsType)
        {
            if (string.IsNullOrWhiteSpace(userEmail))
            {
                return;
            }
            List<UserProfileInfo> profiles = Store.Profiles.Where(profile => profile.UserEmail.Length > 0 && !IsSame(profile.UserEmail, userEmail)).ToList();
            profiles.ForEach(profile => profile.Active = false);
            profiles.Add(new UserProfileInfo { UserEmail = userEmail.Trim(), Active = true, SubsType = subsType ?? string.Empty });
            Store.Save(profiles);
            InitializeUserProfiles();
        }

        public void SwitchUser(string userEmail)
        {
            SelectedProfileUserEmail = userEmail;
            UpdateViewState();
        }

        /// <summary>
        /// Forgets a user who is not the active one.
        /// </summary>
        public async Task RemoveUserProfileAsync(string userEmail)
        {
            UserProfileInfo? profile = Store.Profiles.FirstOrDefault(p => IsSame(p.UserEmail, userEmail));
            if (profile == null)
            {
                return;
            }
            if (profile.Active)
            {
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.InformationTitle, Resource.UnableToRemoveActiveProfileText).ConfigureAwait(false);
                return;
            }
            Store.Save(Store.Profiles.Where(p => p != profile).ToList());
            InitializeUserProfiles();
        }

        /// <summary>
        /// Switches to the chosen user: the active one is signed out and the chosen one asked to
        /// sign in.
        /// </summary>
        public async Task OnConfirm_Clicked()
        {
            if (SelectedProfileUserEmail.Length == 0 || (IsSame(SelectedProfileUserEmail, Store.ActiveProfile.UserEmail) && _logOnViewModel.IsLoggedOn))
            {
                return;
            }
            await SignInAsAsync(SelectedProfileUserEmail).ConfigureAwait(false);
        }

        /// <summary>
        /// Signs the active user out to sign in a new one, or, with signUp, to create an account.
        /// </summary>
        public async Task OnNewEmail_Clicked(bool signUp)
        {
            _signUpPending = signUp;
            if (signUp)
            {
                // The account to be made is no kept user yet: none is active until it is added.
                List<UserProfileInfo> profiles = Store.Profiles.ToList();
                profiles.ForEach(profile => profile.Active = false);
                Store.Save(profiles);
            }
            await SignInAsAsync(string.Empty).ConfigureAwait(false);
        }

        /// <summary>
        /// True once after OnNewEmail_Clicked asked for an account to be created.
        /// </summary>
        public bool ConsumeSignUpPending()
        {
            bool pending = _signUpPending;
            _signUpPending = false;
            return pending;
        }

        private async Task SignInAsAsync(string userEmail)
        {
            _logOnViewModel.LogOnAccountModel.UserEmail = userEmail;
            // A chosen user is asked for the passphrase alone; a new one types the e-mail.
            _logOnViewModel.LogOnAccountModel.ReadOnlyUserEmail = userEmail.Length > 0;
            TypeResolve.New<UserSettings>().UserEmail = userEmail;
            if (!_logOnViewModel.IsLoggedOn && _logOnViewModel.IsVisible)
            {
                // Nobody is signed in and the sign-in page asks already: that request is left, so
                // the page is shown anew for this user.
                _logOnViewModel.PageResult = DialogResult.Cancel;
                while (_logOnViewModel.IsVisible)
                {
                    await Task.Delay(100).ConfigureAwait(false);
                }
            }
            await _logOnViewModel.InvokeLogOnOrLogOffAndLogOnAgainAsync().ConfigureAwait(false);
        }

        private static bool IsSame(string left, string right)
        {
            return string.Equals(left.Trim(), right.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static IUserProfilesStore Store
        {
            get { return TypeResolve.New<IUserProfilesStore>(); }
        }
    }
}
