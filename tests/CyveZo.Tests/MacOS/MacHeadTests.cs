using CyveZo.Abstractions;
using CyveZo.App.MacOS;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.ViewModels;
using CyveZo.App.Shared.Utility;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Tests.App;
using Foundation;
using Microsoft.Maui.Hosting;
using UIKit;
using Xunit;

namespace CyveZo.Tests.MacOS
{
    /// <summary>
    /// The Mac head as it starts: its app delegate registers the engine and builds the MAUI app.
    /// </summary>
    public class MacHeadTests : IClassFixture<AppFixture>, IDisposable
    {
        private readonly AppFixture _app;

        private readonly string? _home = Environment.GetEnvironmentVariable("HOME");

        private readonly string _testHome = Path.Combine(Path.GetTempPath(), "CyveZoMacTests", Guid.NewGuid().ToString("N"));

        public MacHeadTests(AppFixture app)
        {
            _app = app;
            string appFolder = Path.Combine(_testHome, "Library", "Application Support", "CyveZo");
            Directory.CreateDirectory(appFolder);
            File.WriteAllText(Path.Combine(appFolder, "UserSettings.txt"), "{\"RestApiBaseUrl\":\"" + _app.BaseUrl + "\"}");
            Environment.SetEnvironmentVariable("HOME", _testHome);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", _home);
            Directory.Delete(_testHome, true);
        }

        private sealed class StartingAppDelegate : AppDelegate
        {
            public MauiApp Start() => CreateMauiApp();
        }

        private sealed class DropSession(params string[] paths) : IUIDropSession
        {
            public UIDragItem[] Items { get; } = paths.Select(p => new UIDragItem(new NSItemProvider(NSUrl.FromFilename(p)))).ToArray();
        }

        [Fact]
        public async Task AFileDroppedOnTheWindowIsEncryptedForTheUserWhoSignsInAtTheStart()
        {
            string user = await _app.CreateAccountAsync("pw");
            string clear = Path.Combine(_testHome, "dropped.txt");
            File.WriteAllText(clear, "secret text");

            new StartingAppDelegate().Start();
            LogOnViewModel logOn = AxCServiceProvider.LogOnViewModel;
            await WaitUntil(() => logOn.IsVisible);
            logOn.LogOnAccountModel.UserEmail = user;
            logOn.LogOnAccountModel.PasswordText = "pw";
            logOn.PageResult = DialogResult.OK;
            await WaitUntil(() => logOn.IsLoggedOn);

            MainPage page = new MainPage();
            page.DropHandler.PerformDrop(new UIDropInteraction(page.DropHandler), new DropSession(clear));
            await WaitUntil(() => File.Exists(CyveZoFile.MakeCyveZoFileName(clear)) && !File.Exists(clear));
            TypeResolve.New<IProgressBackground>().WaitForIdle();

            byte[] decrypted = new CyveZoFile().Decrypt(File.ReadAllBytes(CyveZoFile.MakeCyveZoFileName(clear)), Resolve.KnownIdentities.DefaultEncryptionIdentity, out _);
            Assert.Equal("secret text", System.Text.Encoding.UTF8.GetString(decrypted));
        }

        private static async Task WaitUntil(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                await Task.Delay(100);
            }
            Assert.True(condition());
        }
    }
}
