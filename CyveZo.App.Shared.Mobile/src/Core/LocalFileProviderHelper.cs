/*
 * Sets up a local storage provider for file browsing and keeps the authenticator it exposes, so
 * that a later call can finish an OAuth selection. Initialize stores the picker view model and
 * builds a callback that, when invoked with a provider, sets the chosen file operation on it and
 * opens the picker dialog. Only FileProvider.Local creates a provider; for other values Auth keeps
 * its previous value. Initialize must run before CompleteOAuthSelection, which calls into Auth.
 */
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Mobile.Core.LocalStorage;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.ViewModels.Authentication;
using CyveZo.App.Shared.ViewModels.FileBrowser;
using CyveZo.Common;
using CyveZo.Core.IO;
using CyveZo.Abstractions;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.Extensions.DependencyInjection;

namespace CyveZo.App.Shared.Mobile.Core;

/// <summary>
/// Static helper for initializing the local storage file provider (AndroidStorageService).
/// </summary>
#nullable enable
public class LocalFileProviderHelper
{
    /// <summary>
    /// Assigned only by Initialize for the local provider, so it must be set before
    /// CompleteOAuthSelection runs.
    /// </summary>
    public static OAuth2Auth Auth { get; set; } = null!;

    /// <summary>
    /// Starts as a no-op so that invoking it before Initialize does nothing.
    /// </summary>
    private static Action<FileStorageProvider> InitiateFilePicker { get; set; } = (_) => { };
    private static FilePickerViewModel _filePickerViewModel;

    public static async Task Initialize(
        FileProvider fileProvider,
        FilePickerViewModel filePickerViewModel,
        FileOperationOption fileOperation,
        bool hasPaidSubscription)
    {
        _filePickerViewModel = filePickerViewModel;
        // The closure captures this call's fileOperation and hasPaidSubscription; each Initialize
        // replaces it, so the latest call's values apply.
        InitiateFilePicker = (FileStorageProvider providerService) =>
        {
            NavigateToFilePicker(providerService, fileOperation, hasPaidSubscription);
        };

        try
        {
            if (fileProvider == FileProvider.Local)
            {
                // The provider is given the callback, which is the only path into
                // NavigateToFilePicker.
                fileProviderService = new AndroidStorageService(InitiateFilePicker);
                Auth = fileProviderService.OAuth2Authenticator;
            }
        }
        catch (Exception ex)
        {
            // A failure while creating the provider is shown to the user as an OK-only warning
            // popup instead of being thrown to the caller.
            await TypeResolve.New<IPopup>().ShowAsync(
                PopupButtons.Ok,
                Resource.WarningTitle,
                ex.Message,
                DoNotShowAgainOptions.Never);
        }
    }

    private static FileStorageProvider? fileProviderService = null;

    private static void NavigateToFilePicker(FileStorageProvider fileProviderService, FileOperationOption fileOperationOption, bool hasPaidSubscription)
    {
        try
        {
            // The operation is set on the provider before it is handed to the dialog.
            fileProviderService.SelectedFileOperation = fileOperationOption;
            _filePickerViewModel.InitializeFilePickerDialog(fileProviderService, hasPaidSubscription);
        }
        catch (Exception ex)
        {
            // Errors here are only written to the console; the caller is not told.
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Completes the OAuth selection by raising the authorization event
    /// on the current authenticator.
    /// </summary>
    /// <param name="authCode">The authorization result passed to the authenticator.</param>
    public static async Task CompleteOAuthSelection(string authCode)
    {
        await Auth.RaiseAuthorizedEventAsync(authCode);
    }
}
