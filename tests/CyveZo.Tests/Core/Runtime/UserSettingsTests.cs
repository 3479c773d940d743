/*
 * Checks that settings written through the resolved UserSettings are saved to UserSettings.txt in
 * the work folder and read back after a second engine start. It also checks that a file that does
 * not parse gives the default values. Each test gets its own temporary folder, which Dispose
 * deletes together with its contents.
 */
using System;
using System.IO;
using System.Reflection;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Mono;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    /// <summary>
    /// Registers the engine as a start does, which replaces registrations other tests rely on, so
    /// these run apart from the others.
    /// </summary>
    [CollectionDefinition(nameof(UserSettingsTests), DisableParallelization = true)]
    public class UserSettingsCollection
    {
    }

    [Collection(nameof(UserSettingsTests))]
    public class UserSettingsTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps every test's files apart under the temp folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "CyveZoTests", Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private static void Start(string workFolder)
        {
            // Platform factories are registered first, then the engine's for the given work folder
            // with no extra assemblies. Calling Start a second time re-creates these
            // registrations, so it acts as a restart that reads the settings back from disk.
            CyveZo.Mono.RuntimeEnvironment.RegisterTypeFactories();
            Resolve.RegisterTypeFactories(workFolder, new Assembly[0]);
        }

        [Fact]
        public void SettingsSurviveARestart()
        {
            Start(_folder);
            Resolve.UserSettings.RestApiBaseUrl = new Uri("http://127.0.0.1:5999/");
            Resolve.UserSettings.ApiTimeout = TimeSpan.FromSeconds(7);
            Resolve.UserSettings.HasSeenStartupHelp = true;
            Resolve.UserSettings.DoNotShowAgain = DoNotShowAgainOptions.FileEncryptedWithPassword | DoNotShowAgainOptions.Never;

            // The second start has to find the four values written above, including both flags
            // combined in DoNotShowAgain.
            Start(_folder);

            Assert.True(File.Exists(Path.Combine(_folder, "UserSettings.txt")));
            Assert.Equal(new Uri("http://127.0.0.1:5999/"), Resolve.UserSettings.RestApiBaseUrl);
            Assert.Equal(TimeSpan.FromSeconds(7), Resolve.UserSettings.ApiTimeout);
            Assert.True(Resolve.UserSettings.HasSeenStartupHelp);
            Assert.Equal(DoNotShowAgainOptions.FileEncryptedWithPassword | DoNotShowAgainOptions.Never, Resolve.UserSettings.DoNotShowAgain);
        }

        [Fact]
        public void ADamagedSettingsFileGivesTheDefaults()
        {
            Directory.CreateDirectory(_folder);
            // The text does not parse as JSON, so the settings built on it must fall back to their
            // defaults and report a first sign-in instead of throwing.
            File.WriteAllText(Path.Combine(_folder, "UserSettings.txt"), "{ not json");

            UserSettings settings = new UserSettings(new SettingsStore(new DataStore(Path.Combine(_folder, "UserSettings.txt"))));

            Assert.Equal(UserSettings.DefaultRestApiBaseUrl, settings.RestApiBaseUrl);
            Assert.True(settings.IsFirstSignIn);
        }
    }
}
