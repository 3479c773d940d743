/*
 * Checks the cap on profiles in the user switcher. Adding MaxProfiles users one at a time is
 * accepted, and a further new address is then refused. An address already on the device still
 * passes. The last added profile is the single active one, both in the profile store and in the
 * shown list.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core.UI.User;
using Xunit;

namespace CyveZo.Tests.App
{
    public class SwitchUserViewModelTests : IClassFixture<AppFixture>
    {
        public SwitchUserViewModelTests(AppFixture app)
        {
        }

        [Fact]
        public void ANewUserIsRefusedOnceTheDeviceKeepsTheMostUsersAndTheLastAddedIsActive()
        {
            SwitchUserViewModel viewModel = new SwitchUserViewModel(new LogOnViewModel());
            // Each pass checks the address is still allowed and then adds it. If MaxProfiles were
            // 3, users 0 to 2 would be added and user2 would end active.
            for (int i = 0; i < SwitchUserViewModel.MaxProfiles; i++)
            {
                Assert.False(viewModel.IsProfileLimitReached("user" + i + "@example.test"));
                viewModel.AddNewUser("user" + i + "@example.test", "Free");
            }

            Assert.True(viewModel.IsProfileLimitReached("another@example.test"));
            // USER0 differs from user0 only in letter case, so this shows an existing profile is
            // matched without regard to case and is not counted as new.
            Assert.False(viewModel.IsProfileLimitReached("USER0@example.test"));
            Assert.Equal("user" + (SwitchUserViewModel.MaxProfiles - 1) + "@example.test", TypeResolve.New<IUserProfilesStore>().ActiveProfile.UserEmail);
            Assert.Single(viewModel.UserProfilesList, profile => profile.Active);
        }
    }
}
