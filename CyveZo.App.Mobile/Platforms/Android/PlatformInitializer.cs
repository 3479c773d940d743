/*
 * Registers the Android implementations of the app's services in TypeMap, most of them rooted at a
 * "CyveZo" work folder under the parent of the documents folder. Initialize first registers the
 * IDataStore factory, then storage, profiles, settings, reporting, launchers, billing and cloud
 * services, and stores the work folder path in a static field. InitializeContentProviderDomain
 * registers a smaller set: portable factory, data containers and work folder. It returns at once
 * if Initialize has completed or if it has already run itself.
 */
using System;
using System.IO;
using AndroidX.Core.Content;
using CyveZo.Abstractions;
using CyveZo.App.Mobile.Platforms.Android.Implementation;
using CyveZo.App.Mobile.Platforms.Android.Purchase;
using CyveZo.App.Mobile.Platforms.Android.Services;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Mobile.Core;
using CyveZo.App.Shared.Mobile.Core.LocalStorage;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Portable;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.User;
using CyveZo.Mono;
using CyveZo.Mono.Portable;

namespace CyveZo.App.Mobile.Platforms.Android;

public class PlatformInitializer
{
    /// <summary>
    /// Empty until Initialize sets it. The WorkFolder factory in InitializeContentProviderDomain
    /// reads it when that singleton is first built, not when it is registered.
    /// </summary>
    public static string WorkFolderPath = "";

    private static bool _isInitialized = false;

    private static bool _isContentProviderInitialized;
    public static void Initialize()
    {
        OverrideFileSystemLogic();

        string myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        // The root is the parent of the documents folder, for example "/a/b/Documents" gives
        // "/a/b". Imported files and the "CyveZo" work folder both hang off it.
        string rootApplicationDirectory = Path.GetDirectoryName(myDocumentsFolder);
        TypeMap.Register.Singleton<ImportedFileStorage>(() => new ImportedFileStorage(rootApplicationDirectory));
        string workFolderPath = Path.Combine(rootApplicationDirectory, "CyveZo");
        // Profiles are kept in "<root>/CyveZo/UserProfiles.txt".
        TypeMap.Register.Singleton<IUserProfilesStore>(() => new UserProfilesStore(new DataStore(Path.Combine(workFolderPath, "UserProfiles.txt"))));
        global::CyveZo.Core.Resolve.RegisterTypeFactories(workFolderPath, new System.Reflection.Assembly[0]);
        WorkFolderPath = workFolderPath;
        TypeMap.Register.Singleton<IReport>(() => new Report(workFolderPath, 1048576L));
        // The factory reads Resolve.WorkFolder only when the settings store is first built.
        TypeMap.Register.Singleton<ISettingsStore>(() => new SettingsStore(Resolve.WorkFolder.FileInfo.FileItemInfo("UserSettings.txt")));
        TypeMap.Register.Singleton<IFilePicker>(() => new AndroidFilePicker());
        TypeMap.Register.New<ILauncher>(() => new AndroidLauncher());
        TypeMap.Register.Singleton<IInternetState>(() => new Implementation.InternetState());
        // The path argument is not used.
        TypeMap.Register.New<string, IFileWatcher>((path) => new Implementation.FileWatcher());

        TypeMap.Register.New<IMarketLauncher>(() => new AndroidMarketLauncher());
        TypeMap.Register.New<IMailAppLauncher>(() => new AndroidMailAppLauncher());
        TypeMap.Register.Singleton<IApplicationProperties>(() => new ApplicationProperties());
        TypeMap.Register.Singleton<IBrowser>(() => new AndroidBrowser());
        TypeMap.Register.New<ILocalStorage>(() => new AndroidStorage());

        TypeMap.Register.New<IFirebaseAnalytics>(() => new FirebaseAnalytics());

        TypeMap.Register.New<IInAppReview>(() => new InAppReview());

        TypeMap.Register.Singleton<AndroidBillingService>(() => new AndroidBillingService());

        TypeMap.Register.Singleton<IInAppPurchaseService>(() => new PlayStoreInAppPurchaseService());

        TypeMap.Register.Singleton<IPlatformAppConfiguration>(() => new AndroidAppConfiguration());

        TypeMap.Register.Singleton<ICloudPlatformService>(() => new CloudPlatformService());
        // The cloud drives are stand-ins: each keeps its files in a folder of the work folder.
        TypeMap.Register.New<CyveZo.App.Shared.Providers.FileProviderItem, FileStorageProvider>(drive =>
            new LocalFolderDrive(drive.Name ?? drive.Value.ToString(), CyveZo.Core.UI.CloudServices.CloudDriveFolder.For(drive.Value.ToString())));

        // Set last, so InitializeContentProviderDomain still registers its types if Initialize
        // threw part way.
        _isInitialized = true;
    }

    private static void OverrideFileSystemLogic()
    {
        // Every string path resolved to an IDataStore, content URIs included, goes through
        // ContentResolverDataStore.Create.
        TypeMap.Register.New<string, IDataStore>(path => ContentResolverDataStore.Create(path));
    }

    public static void InitializeContentProviderDomain()
    {
        if (_isInitialized || _isContentProviderInitialized)
            return;
        TypeMap.Register.Singleton<IPortableFactory>(() => new PortableFactory());
        TypeMap.Register.New<string, IDataContainer>((path) => new DataContainer(path));
        // If Initialize has not run, WorkFolderPath is still empty when this factory reads it.
        TypeMap.Register.Singleton<WorkFolder>(() => new WorkFolder(PlatformInitializer.WorkFolderPath));

        _isContentProviderInitialized = true;
    }
}
