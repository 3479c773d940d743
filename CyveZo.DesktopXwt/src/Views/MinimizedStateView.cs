/*
 * Puts the application in the system tray (status bar) while it is minimized, with an icon, a menu
 * and a one-time notification. The menu can restore the main window, sign in, sign out and exit.
 * The constructor stores the main view and the view models taken from the root view model, then
 * builds the menu at once, so InitializeUI depends on those fields already being set. The sign-in
 * and sign-out items switch visibility in opposite directions from the authentication view model's
 * IsAuthenticated property. DisplayNotificationIfRequired shows its balloon only on the first call
 * for each instance.
 */
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Utility;
using CyveZo.DesktopXwt.ViewModels;
using System;
using Xwt;

namespace CyveZo.DesktopXwt.Views
{
	public class MinimizedStateView : StatusBarElement
	{
		private MainView _fullView;
		private RootAuthenticationViewModel _authenticationViewModel;
		private FileOperationViewModel _fileOperationViewModel;
		private RootViewModel _rootViewModel;
		/// <summary>
		/// Set by the first call to DisplayNotificationIfRequired and never reset, so the
		/// notification appears at most once per instance.
		/// </summary>
		private bool _notificationWasDisplayed;

		public MinimizedStateView(MainView mainView, RootViewModel rootViewModel)
		{
			mainView = Guard.CheckIsNotNull(mainView, "mainView");
			rootViewModel = Guard.CheckIsNotNull(rootViewModel, "rootViewModel");
			_fullView = mainView;
			_authenticationViewModel = rootViewModel.RootAuthenticationViewModel;
			_fileOperationViewModel = rootViewModel.FileOperationViewModel;
			_rootViewModel = rootViewModel;
			// InitializeUI reads the fields assigned above, so it must run after them.
			InitializeUI();
		}

		public void InitializeUI()
		{
			Image = ResourceProvider.GetImage("MinimizedViewIcon.png");

			var showMenuItem = new MenuItem();
			showMenuItem.BindLocalizedProperty(m => m.Label = Resources.McInfMenuShow);
			showMenuItem.Clicked += async (s, e) => await _fullView.RestoreWindowWithFocus();

			var signOnMenuItem = new MenuItem();
			signOnMenuItem.BindLocalizedProperty(m => m.Label = Resources.LogOnText);
			// The sign-on item is visible only while not authenticated, and the sign-out binding
			// below does the opposite, so for any value of IsAuthenticated exactly one of the two
			// items shows.
			_authenticationViewModel.BindPropertyChanged<bool>("IsAuthenticated", isAuthenticated =>
			{
				signOnMenuItem.Visible = !isAuthenticated;
			});
			signOnMenuItem.Clicked += async (s, e) =>
			{
				// The logged-on state is checked again when the item is clicked; if an identity is
				// already logged on, the click does nothing.
				if (!Resolve.KnownIdentities.IsLoggedOn)
				{
					await TypeResolve.New<AuthenticationManager>().SignIn();
				}
			};

			var signOutMenuItem = new MenuItem();
			signOutMenuItem.BindLocalizedProperty(m => m.Label = Resources.LogOffText);
			_authenticationViewModel.BindPropertyChanged<bool>("IsAuthenticated", isAuthenticated =>
			{
				signOutMenuItem.Visible = isAuthenticated;
			});
			signOutMenuItem.Clicked += async (s, e) =>
			{
				// LogOnLogOff runs only when someone is logged on, so this item can act only as a
				// log-off.
				if (!Resolve.KnownIdentities.IsLoggedOn)
				{
					return;
				}
				await _fileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
			};

			var exitMenuItem = new MenuItem();
			exitMenuItem.BindLocalizedProperty(m => m.Label = Resources.ExitToolStripMenuItemText);
			exitMenuItem.Clicked += async (s, e) => await _rootViewModel.ShutdownAndExit.ExecuteAsync(null);

			Menu = new Menu
			{
				Items =
				{
					showMenuItem,
					signOnMenuItem,
					signOutMenuItem,
					exitMenuItem
				}
			};
		}

		public void DisplayNotificationIfRequired()
		{
			if (_notificationWasDisplayed)
			{
				return;
			}
			_notificationWasDisplayed = true;
			ShowNotification(Resources.CyveZoFileEncryption, Resources.TrayBalloonTooltip);
		}
	}
}
