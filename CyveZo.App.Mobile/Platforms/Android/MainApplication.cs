/*
 * Android application entry point for the MAUI app. The runtime constructs it from a JNI handle,
 * then calls CreateMauiApp, which runs crash-logging setup, type-factory registration and platform
 * initialization before MauiProgram builds the app. Two helpers route a file path either to the
 * logged-on view model's open-files command or to a newly resolved import view model.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using CyveZo.Abstractions;
using CyveZo.App.Mobile.Platforms.Shared.Resources.Resources.Drawable;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.ViewModels.UI;
using CyveZo.App.Shared.ViewModels;
using Java.Util.Concurrent;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Threading.Tasks;

namespace CyveZo.App.Mobile.Platforms.Android
{
    /// <summary>
    /// The attribute registers this class as the process's Android Application, so the runtime
    /// creates it at startup.
    /// </summary>
    [global::Android.App.Application]
    public class MainApplication : MauiApplication
    {
        public MainApplication(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership) { }

        protected override MauiApp CreateMauiApp()
        {
            // These steps run in this order before MauiProgram.CreateMauiApp, so they finish
            // before the app is built.
            InitializeCrashLogging();
            Initialize.TypeFactories();
            PlatformInitializer.Initialize();

            return MauiProgram.CreateMauiApp();
        }

        private static void InitializeCrashLogging()
        {
        }

        public override System.IO.Stream OpenFileOutput(string name, [global::Android.Runtime.GeneratedEnum] FileCreationMode mode)
        {
            // Passes the call to the base implementation unchanged.
            return base.OpenFileOutput(name, mode);
        }

        private async Task HandleFileAsync(string filePath)
        {
            try
            {
                var viewModel = AxCServiceProviderExtension.LogOnViewModel;
                // With no logged-on view model, the path is dropped without any message.
                if (viewModel != null)
                {
                    // The single path is wrapped in a one-element list because OpenFiles takes a
                    // list.
                    await viewModel.FileOperationViewModel.OpenFiles.ExecuteAsync(new List<string> { filePath });
                }
            }
            catch (Exception ex)
            {
                // Any exception from the command is caught here and written to the console, so it
                // never reaches the caller.
                Console.WriteLine($"Error handling file: {ex}");
            }
        }

        private static async void StartImportFile(string path)
        {
            // Resolves a new FileImportViewModel on each call and imports the given path with it.
            await TypeResolve.New<FileImportViewModel>().ImportFileAsync(path);
        }
    }
}
