using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Content;
using CyveZo.Core.UI.User;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// A user who has signed in on this device, as the switch-user popup lists it.
    /// </summary>
    public class SwitchUserProfile
    {
        public string UserEmail { get; set; } = string.Empty;

        public bool Active { get; set; }

        /// <summary>
        /// The plan the user had when last signed in here.
        /// </summary>
        public string SubsType { get; set; } = string.Empty;
    }

    /// <summary>
    /// The users of this device, at most <see cref="MaxUserProfileLimit"/>, and the switch from
    /// one to another: the signed-in user signs out and the sign-in page asks for the one chosen.
    /// </summary>
    public class SwitchUserViewModel
    {
        private readonly LogOnViewModel _logOnViewModel;

        private bool _signUpPending;

        public SwitchUserViewModel(LogOnViewModel logOnViewModel)
        {
            _logOnViewModel = logOnViewModel;
        }

        public event Action? OnUpdateViewState;

        public int MaxUserProfileLimit { get; } = 3;

        public string ProfileLimitReachedMessage => Resource.MaxUsersCountText;

        public List<SwitchUserProfile> UserProfilesList { get; private set; } = new List<SwitchUserProfile>();

        public string SelectedProfileUserEmail { get; set; } = string.Empty;

        /// <summary>
        /// Reads the device's profiles the first time; later calls keep those added since.
        /// </summary>
        public void InitializeUserProfiles()
        {
            if (UserProfilesList.Count > 0)
            {
                return;
            }
            UserProfilesList = TypeResolve.New<IUserProfilesStore>().Profiles
                .Select(p => new SwitchUserProfile { UserEmail = p.UserEmail, Active = p.Active })
                .ToList();
        }

        /// <summary>
        /// A new e-mail when the device already holds as many profiles as it may.
        /// </summary>
        public bool IsProfileLimitReached(string userEmail)
        {
            return !UserProfilesList.Any(p => IsSame(p.UserEmail, userEmail))
                && UserProfilesList.Count(p => p.UserEmail.Length > 0) >= MaxUserProfileLimit;
        }

        /// <summary>
        /// Makes the user the active profile, adding it when new. An empty plan keeps the one
        /// known.
        /// </summary>
        public void AddNewUser(string userEmail, string subsType)
        {
            SwitchUserProfile? profile = UserProfilesList.FirstOrDefault(p => IsSame(p.UserEmail, userEmail));
            if (profile == null)
            {
                profile = new SwitchUserProfile { UserEmail = userEmail };
                UserProfilesList.Add(profile);
            }
            if (subsType.Length > 0)
            {
                profile.SubsType = subsType;
            }
            UserProfilesList.ForEach(p => p.Active = p == profile);
            SelectedProfileUserEmail = userEmail;
            OnUpdateViewState?.Invoke();
        }

        /// <summary>
        /// Picks the profile in the popup; <see cref="OnConfirm_Clicked"/> switches to it.
        /// </summary>
        public void SwitchUser(string userEmail)
        {
            SelectedProfileUserEmail = userEmail;
            OnUpdateViewState?.Invoke();
        }

        public Task RemoveUserProfileAsync(string userEmail)
        {
            UserProfilesList.RemoveAll(p => !p.Active && IsSame(p.UserEmail, userEmail));
            OnUpdateViewState?.Invoke();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Switches to the picked profile: unless it is the signed-in user, that user signs out and
        /// the sign-in page asks for the picked one.
        /// </summary>
        public async Task OnConfirm_Clicked()
        {
            if (SelectedProfileUserEmail.Length == 0 || (_logOnViewModel.IsLoggedOn && IsSame(_logOnViewModel.Identity.UserEmail.Address, SelectedProfileUserEmail)))
            {
                return;
            }
            await SignOutForAsync(SelectedProfileUserEmail);
        }

        /// <summary>
        /// Leaves the signed-in user for a new e-mail: the sign-in page comes up empty, and with
        /// the account creation open when signing up.
        /// </summary>
        public async Task OnNewEmail_Clicked(bool signUp)
        {
            _signUpPending = signUp;
            await SignOutForAsync(string.Empty);
        }

        /// <summary>
        /// True once after <see cref="OnNewEmail_Clicked"/> asked for an account creation.
        /// </summary>
        public bool ConsumeSignUpPending()
        {
            bool pending = _signUpPending;
            _signUpPending = false;
            return pending;
        }

        private async Task SignOutForAsync(string userEmail)
        {
            if (_logOnViewModel.IsLoggedOn)
            {
                await _logOnViewModel.FileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
            }
            _logOnViewModel.LogOnAccountModel.UserEmail = userEmail;
            _logOnViewModel.LogOnAccountModel.PasswordText = string.Empty;
            _logOnViewModel.ErrorMessage = string.Empty;
            OnUpdateViewState?.Invoke();
        }

        private static bool IsSame(string email, string other)
        {
            return string.Equals(email, other, StringComparison.OrdinalIgnoreCase);
        }
    }
}
