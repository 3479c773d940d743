/*
 * Serves as the MAUI page that hosts the app; the four-argument constructor stores the view models
 * it works with. Each time the page appears, a background task links the log-on view model to the
 * main and file-operation view models, creates a LogOnService, wires the identity and log-on
 * callbacks so they run on the UI thread, turns on analytics collection and starts sign-in. A
 * change of LoggedOn to true imports a pending file.
 */
namespace CyveZo.App.Mobile;

using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using CyveZo.App.Shared.Mobile.ViewModels.UI;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using static CyveZo.Core.Resolve;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Mono;
using CyveZo.Content;

public partial class MainPage : ContentPage
{
    /// <summary>
    /// These four are set only by the four-argument constructor, so the parameterless constructor
    /// leaves them null.
    /// </summary>
    private LogOnViewModel _logOnViewModel;
    private RegisterViewModel _registerViewModel;
    private MainViewModel _mainViewModel;
    private FileOperationViewModel _fileOperationViewModel;
    /// <summary>
    /// Replaced with a new service on every appearance of the page.
    /// </summary>
    private LogOnService _logOnService;


    public MainPage()
    {
        InitializeComponent();
    }

    public MainPage(LogOnViewModel logOnViewModel, MainViewModel mainViewModel, FileOperationViewModel fileOperationViewModel, RegisterViewModel registerViewModel) : this()
    {
        _logOnViewModel = logOnViewModel;
        _mainViewModel = mainViewModel;
        _fileOperationViewModel = fileOperationViewModel;
        _registerViewModel = registerViewModel;
    }

    protected override void OnAppearing()
    {
        try
        {
            // The task is started without waiting for it, so OnAppearing returns before sign-in
            // has finished.
            Task.Run(async () =>
            {
                await InitializeMainPage();
            });
            base.OnAppearing();
        }
        catch (Exception e) { Console.WriteLine(e.Message); }
    }

    protected override void OnHandlerChanged()
    {
        base.OnHandlerChanged();
    }

    private async Task InitializeMainPage()
    {
        _logOnViewModel.MainViewModel = _mainViewModel;
        _logOnViewModel.FileOperationViewModel = _fileOperationViewModel;
        _logOnService = new LogOnService(_logOnViewModel, _registerViewModel, _mainViewModel);
        BindToFileOperationViewModel();
        TypeResolve.New<IFirebaseAnalytics>().SetAnalyticsCollection(true);
        await _logOnService.SignInAsync();
    }

    private void BindToFileOperationViewModel()
    {
        // Each callback hands its work to IUIThread.SendToAsync, so log-on handling runs on the UI
        // thread.
        _fileOperationViewModel.IdentityViewModel.LoggingOnAsync = async e =>
        {
            await TypeResolve.New<IUIThread>().SendToAsync(async () =>
            {
                await _logOnService.HandleLogOn(e);
            });
        };

        _fileOperationViewModel.IdentityViewModel.LoggingOnWithTOTPAsync = async e =>
        {
            await TypeResolve.New<IUIThread>().SendToAsync(async () =>
           {
               await _logOnService.HandleExistingAccountLogOnWithTOTP(e);
           });
        };
        _logOnViewModel.OnLogOnOrLogOffAndLogOnAgain = async () =>
        {
            await TypeResolve.New<IUIThread>().SendToAsync(async () =>
            {
                await LogOnOrLogOffAndLogOnAgainAsync();
            });
        };
        // Only a change to true triggers the import; logging off does nothing here.
        _logOnViewModel.MainViewModel.BindPropertyChanged<bool>(nameof(_mainViewModel.LoggedOn), async loggedOn =>
        {
            if (loggedOn)
            {
                await TypeResolve.New<FileImportViewModel>().ImportPendedFile();
            }
        });

    }

    private async Task LogOnOrLogOffAndLogOnAgainAsync()
    {
        // The state before acting is kept, because the command below may change it.
        bool wasLoggedOn = KnownIdentities.IsLoggedOn;
        if (wasLoggedOn)
        {
            await _fileOperationViewModel.IdentityViewModel.LogOnLogOff.ExecuteAsync(null);
        }
        else
        {
            await _logOnService.SignInAsync();
        }
        // If the user was logged on and the command left no one logged on, sign-in starts again.
        // If the user is still logged on, nothing more happens. If no one was logged on to begin
        // with, sign-in has already run once above.
        if (wasLoggedOn && !KnownIdentities.IsLoggedOn)
        {
            await _logOnService.SignInAsync();
        }
    }
}
