/*
 * Registers the macOS implementations of the shared abstractions in TypeMap and adds
 * macOS-specific file rules. Each of the three static methods does one part of the setup.
 * SetupFileFilters adds its rules through TypeResolve.New rather than through registrations of its
 * own.
 */
using CyveZo.Abstractions;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Services;
using CyveZo.App.Shared.CloudCore.iCloud;
using CyveZo.App.Shared.Desktop.Services.Interface;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.Core.IO;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System.Text.RegularExpressions;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst
{
	public static class PlatformInitializer
	{
		public static void InitializeAbstractions()
		{
			// MacEnvironment is constructed with the ".axx" string; every later resolve of
			// IRuntimeEnvironment gets that one instance.
			TypeMap.Register.Singleton<IRuntimeEnvironment>(() => new MacEnvironment(".axx"));
			TypeMap.Register.Singleton<IInternetState>(() => new InternetState());
			TypeMap.Register.Singleton<IVersion>(() => new MacAppVersion());
			TypeMap.Register.Singleton<IDeviceLocked>(() => new DeviceLocked());

			TypeMap.Register.Singleton<IFileExplorer>(() => new FileExplorer());
			TypeMap.Register.Singleton<IKnownFolderImageProvider>(() => new KnownFolderImageProvider());

			// Registered with New instead of Singleton, unlike the other registrations in this
			// method.
			TypeMap.Register.New<ILauncher>(() => new MacLauncher());
			TypeMap.Register.New<IKnownFoldersDiscovery>(() => new KnownFoldersDiscovery());
			// Registered under the UserSettingsVersion type itself rather than an interface, with
			// the Mac subclass supplied in its place.
			TypeMap.Register.Singleton<UserSettingsVersion>(() => new MacUserSettingsVersion());

			// Register MacOS-specific authentication service
			TypeMap.Register.Singleton<RootAuthenticationViewModel>(() => new RootAuthenticationViewModel());
		}

		public static void RegisterUIServices()
		{
			TypeMap.Register.Singleton<INotificationService>(() => new NotificationService());
			TypeMap.Register.Singleton<ITrayService>(() => new TrayService());
			TypeMap.Register.Singleton<IDataItemSelection>(() => new FileFolderSelection());
			TypeMap.Register.Singleton<IICloudPlatformFileAccess>(() => new iCloudPlatformFileAccess());
		}

		/// <summary>
		/// The regex requires a slash before ".DS_Store". It matches "a/b/.DS_Store" but not a bare
		/// ".DS_Store" or "x.DS_Store".
		/// </summary>
		public static void SetupFileFilters()
		{
			// macOS special files experienced as noise being processed as encryptable

			TypeResolve.New<FileFilter>().AddUnencryptable(new Regex(@"^.*/\.DS_Store$"));

			// File type filters for MacOS
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("zip");
			// Extensions are passed without a leading dot, and each call resolves
			// CanOpenEncryptedFile again through TypeResolve.New.
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("rar");
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("gz");
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("7z");
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("cpgz");
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("cpio");
			TypeResolve.New<CanOpenEncryptedFile>().AddUnopenableExtension("cpgz");
		}
	}
}
