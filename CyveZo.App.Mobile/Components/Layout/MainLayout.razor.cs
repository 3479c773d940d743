/*
 * Serves as the app's Blazor layout: it holds off rendering for one second, then reads the log-on
 * view model, subscribes to its dialog-visibility and subscription events, sets the language,
 * loads subscription CSS files and the light or dark theme through JavaScript interop, and hands
 * the NavigationManager to the Blazor navigation service. Later events either send a page that is
 * not the root back to "/" with a full reload, or re-render in place. Dispose marks the layout as
 * gone and removes the three handlers.
 */
namespace CyveZo.App.Mobile.Components.Layout;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.Components.PopupDialog;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Mobile.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using static CyveZo.Core.Resolve;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Resource = CyveZo.Content.Resource;

public partial class MainLayout : IDisposable
{
    [Inject]
    private ICustomNavigationService NavigationService { get; set; } = default!;

    [Inject]
    private AppLocalizationOptions localizationOptions { get; set; } = default!;

    [Inject]
    private NavigationManager navigationManager { get; set; } = default!;
    [Inject]
    private ICssService CssService { get; set; } = default!;
    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; } = default!;

    /// <summary>
    /// Starts true and is cleared only by InitiateDelayToRenderPage once its one-second wait ends.
    /// </summary>
    private bool PageRendering { get; set; } = true;

    /// <summary>
    /// Set true by UpdateSubscriptionState before CSS is loaded, and cleared by AddCssAsync after
    /// every file has been sent.
    /// </summary>
    private bool PageStyleRendering { get; set; } = true;

    private bool CanShowSignInPage { get; set; }

    private string SubscriptionLevel { get; set; } = default!;

    protected override async Task OnInitializedAsync()
    {
        await InitiateDelayToRenderPage();
        // A page loaded anew within the delay has left this layout: it does not start hearing.
        if (_disposed)
        {
            return;
        }
        // Visibility is read before the handlers are attached, so the layout starts from the state
        // the view model already holds.
        CanShowSignInPage = LogOnViewModel.IsVisible;
        LogOnViewModel.OnLogOnDialogVisibilityChanged += SignInPageStateChanged;
        LogOnViewModel.OnMFADialogVisibilityChanged += SignInPageStateChanged;
        LogOnViewModel.OnSubscriptionChanged += SubscriptionStateChanged;
        localizationOptions.SetLanguage();
        // The level's text, lower-cased, is the key CssService uses to pick which CSS files to
        // load.
        SubscriptionLevel = LogOnViewModel.SubscriptionLevel.ToString().ToLower();
        await AddCssAsync(SubscriptionLevel);
        // This loads the subscription CSS a second time and may send a logged-off user who is not
        // on the root page back to it.
        await UpdateSubscriptionState();
        await InitializeTheme();
        // Only the Blazor implementation is given the NavigationManager; any other implementation
        // is left as it is.
        if (NavigationService is BlazorNavigationService blazorNavigationService)
        {
            blazorNavigationService.Initialize(this.navigationManager);
        }
        base.OnInitialized();
    }

    private bool _disposed;

    /// <summary>
    /// Both dialog events share this handler, so a change in either one re-checks whether the
    /// sign-in page must be shown.
    /// </summary>
    private async void SignInPageStateChanged(bool canShow) => await UpdateSignInPageState(canShow);

    private async void SubscriptionStateChanged() => await UpdateSubscriptionState();

    /// <summary>
    /// A page loaded anew lays itself out anew: the one it replaces no longer hears the view model.
    /// </summary>
    public void Dispose()
    {
        _disposed = true;
        LogOnViewModel.OnLogOnDialogVisibilityChanged -= SignInPageStateChanged;
        LogOnViewModel.OnMFADialogVisibilityChanged -= SignInPageStateChanged;
        LogOnViewModel.OnSubscriptionChanged -= SubscriptionStateChanged;
    }

    private async Task UpdateSignInPageState(bool canShowSignInPage)
    {
        CanShowSignInPage = canShowSignInPage;
        string uri = navigationManager.Uri;
        // Removing the base URI leaves only the path, which is empty on the root page; a path such
        // as "files" forces the move.
        if (CanShowSignInPage && uri.Replace(navigationManager.BaseUri, "") != "")
        {
            // Forcing a load rebuilds the page, and the layout it replaces is disposed, so this
            // call does not re-render.
            navigationManager.NavigateTo("/", true);
            return;
        }
        await UpdateUIState();
    }

    private async Task UpdateSubscriptionState()
    {
        PageStyleRendering = true;
        SubscriptionLevel = LogOnViewModel.SubscriptionLevel.ToString().ToLower();
        await AddCssAsync(SubscriptionLevel);
        string uri = navigationManager.Uri;

        if (!LogOnViewModel.IsLoggedOn && uri.Replace(navigationManager.BaseUri, "") != "")
        {
            navigationManager.NavigateTo("/", true);
            return;
        }
        await UpdateUIState();
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }
    }

    private async Task InitiateDelayToRenderPage()
    {
        // The one-second wait runs before any handler is attached.
        await Task.Delay(1000);
        PageRendering = false;
        await UpdateUIState();
    }

    private async Task UpdateUIState()
    {
        // InvokeAsync runs StateHasChanged on the renderer's context, because calls can come from
        // view model events raised elsewhere.
        await this.InvokeAsync(StateHasChanged);
    }

    private async Task InitializeTheme()
    {
        var themeInfo = UserSettings.DarkMode ? "dark" : "light";
        await JS.InvokeVoidAsync("setTheme", themeInfo);
    }

    private async Task AddCssAsync(string subscriptionLevel)
    {
        IList<KeyValuePair<string, string>> subscriptionCss = this.CssService.ApplySubscriptionCssAsync(subscriptionLevel);
        foreach (var cssFile in subscriptionCss)
        {
            // Each pair's key and value go as the two arguments to the JavaScript function
            // addCssFile, one call per file and in list order.
            await JS.InvokeVoidAsync("addCssFile", cssFile.Key, cssFile.Value);
        }

        PageStyleRendering = false;
    }

}
