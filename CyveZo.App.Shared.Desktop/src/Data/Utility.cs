using System;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Data
{
    /// <summary>
    /// The window's own state that the screens share: whether the main menu is folded, how wide
    /// the window is, and which device this is.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// From this width (in CSS pixels) up, the window counts as wide.
        /// </summary>
        private const double WideScreenWidth = 1280;

        public static bool IsMainMenuHidden { get; private set; }

        public static event Action? OnIsMainMenuHiddenChanged;

        public static void ToggleMainMenu()
        {
            IsMainMenuHidden = !IsMainMenuHidden;
            OnIsMainMenuHiddenChanged?.Invoke();
        }

        public static async Task<bool> IsWideScreenAsync(IJSRuntime jsRuntime)
        {
            return await jsRuntime.InvokeAsync<double>("getWindowWidth") >= WideScreenWidth;
        }

        /// <summary>
        /// Where exported files go: the user's Downloads folder.
        /// </summary>
        public static string GetDownloadsFolderPath()
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        }

        /// <summary>
        /// The device the account server is told of at sign-in: this machine and its system.
        /// </summary>
        public static string GetCurrentDevice()
        {
            return $"{Environment.MachineName} ({Environment.OSVersion.VersionString})";
        }
    }
}
