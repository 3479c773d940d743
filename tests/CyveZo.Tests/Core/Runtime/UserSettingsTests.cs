using System;
using System.IO;
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Mono;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    public class UserSettingsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CyveZoTests", Guid.NewGuid().ToString("N"));

        public UserSettingsTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private UserSettings Start()
        {
            return new UserSettings(new SettingsStore(new DataStore(Path.Combine(_folder, "UserSettings.txt"))));
        }

        [Fact]
        public void SettingsSurviveARestart()
        {
            UserSettings settings = Start();
            settings.RestApiBaseUrl = new Uri("http://127.0.0.1:5999/");
            settings.ApiTimeout = TimeSpan.FromSeconds(7);
            settings.HasSeenStartupHelp = true;
            settings.DoNotShowAgain = DoNotShowAgainOptions.FileEncryptedWithPassword | DoNotShowAgainOptions.Never;

            UserSettings restarted = Start();

            Assert.Equal(new Uri("http://127.0.0.1:5999/"), restarted.RestApiBaseUrl);
            Assert.Equal(TimeSpan.FromSeconds(7), restarted.ApiTimeout);
            Assert.True(restarted.HasSeenStartupHelp);
            Assert.Equal(DoNotShowAgainOptions.FileEncryptedWithPassword | DoNotShowAgainOptions.Never, restarted.DoNotShowAgain);
        }

        [Fact]
        public void ADamagedSettingsFileGivesTheDefaults()
        {
            File.WriteAllText(Path.Combine(_folder, "UserSettings.txt"), "{ not json");

            UserSettings settings = Start();

            Assert.Equal(UserSettings.DefaultRestApiBaseUrl, settings.RestApiBaseUrl);
            Assert.True(settings.IsFirstSignIn);
        }
    }
}
