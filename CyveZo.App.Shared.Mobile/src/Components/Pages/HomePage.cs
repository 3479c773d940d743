/*
 * Builds the home screen: a search box that filters recent files, the action sections, an upgrade
 * prompt for free accounts, the recent-files list, a progress bar, file provider and file picker
 * popups, and the footer. The page stays current by subscribing one handler to the update events
 * of HomeViewModel and of its LogOnViewModel, and each event re-renders through UpdateState.
 * Dispose removes that same handler, so the subscribe and unsubscribe pair only balances once
 * OnInitializedAsync has run. After the first render it can start a help tour through JavaScript,
 * which is skipped once UserSettings records it as seen.
 */
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Mobile.Components.FilePicker;
using CyveZo.App.Shared.Mobile.Components.Home;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.Components.PopupDialog;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.BackgroundWork.Jobs;
using CyveZo.Core.Extensions;
using CyveZo.Core.Reader;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Mobile.Components.Pages;

[Route("/")]
public class HomePage : ComponentBase, IDisposable
{
    #region Inject
    [Inject]
    private RecentFilesViewModel RecentFilesViewModel { get; set; }

    [Inject]
    private LogOnViewModel LogOnViewModel { get; set; }

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Inject]
    private IJSRuntime JS { get; set; }

    [Inject]
    private HomeViewModel HomeViewModel { get; set; }

    #endregion

    #region Instance Variables

    /// <summary>
    /// Set to true here and read only by GetNavLinkClass.
    /// </summary>
    private bool isAlwaysSelected = true;

    /// <summary>
    /// Holds the single delegate instance subscribed in OnInitializedAsync; event removal matches
    /// by delegate, so Dispose can only unsubscribe if it uses this same instance.
    /// </summary>
    private Action updateViewStateHandler;

    #endregion

    #region ComponentBase Events
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // The view model events take an Action, so the async refresh is wrapped in a lambda that
        // the code raising the event cannot await.
        updateViewStateHandler = async () => await UpdateState();
        HomeViewModel.OnUpdateViewState += updateViewStateHandler;
        // Subscribing to the logon view model's event too means a change raised there also redraws
        // the page, not only home changes.
        HomeViewModel.LogOnViewModel.OnUpdateViewState += updateViewStateHandler;
    }

    /// <summary>
    /// Blazor calls this when the component leaves the tree; without it both view models would keep
    /// invoking a handler tied to a discarded component.
    /// </summary>
    public void Dispose()
    {
        HomeViewModel.OnUpdateViewState -= updateViewStateHandler;
        HomeViewModel.LogOnViewModel.OnUpdateViewState -= updateViewStateHandler;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // JS interop is only usable after the page has rendered, so the help check runs on the
        // first render and is skipped on later ones.
        if (firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);

            if (!TypeResolve.New<UserSettings>().HasSeenStartupHelp)
            {
                // The flag is set only after the tour call returns, so if that call throws the
                // flag stays false and the tour is tried again on the next first render.
                await JS.InvokeVoidAsync("startHomeHelp");
                TypeResolve.New<UserSettings>().HasSeenStartupHelp = true;
            }
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "home-index");
        builder.AddAttribute(2, "style", "padding-bottom:100px;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "style", "margin-top: 20px;");
        builder.OpenElement(5, "input");
        builder.AddAttribute(6, "type", "search");
        builder.AddAttribute(7, "class", "home-search");
        builder.AddAttribute(8, "placeholder", "search");
        // Each keystroke passes the raw ChangeEventArgs to FilterFiles, so the list filters as the
        // user types.
        builder.AddAttribute(9, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) => RecentFilesViewModel.FilterFiles(e)));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(10, "\r\n    ");
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "home-body");
        builder.OpenComponent<ActionsComponent>(13);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(14, "\r\n    ");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "mre-act-sec");
        builder.OpenComponent<SubActionsComponent>(17);
        builder.CloseComponent();
        // The upgrade box is drawn only for the Free level; any other subscription level hides it.
        if (LogOnViewModel.SubscriptionLevel == SubscriptionLevel.Free)
        {
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "upgrd-box free-color");
            builder.AddMarkupContent(20, "<img class=\"img-upgrdpl\" src alt>\r\n                ");
            builder.OpenElement(21, "div");
            builder.AddMarkupContent(22, "<label class=\"unlck-txt\">\r\n                        Unlock our amazing <span>features</span> developed to <span>empower your security!</span></label>\r\n                    ");
            builder.OpenElement(23, "button");
            builder.AddAttribute(24, "class", "upgrd-btn text-size grn-clr whte-bg");
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RedirectToPurchasePage));
            builder.AddAttribute(26, "style", " width: 154px;height: 37px;");
            builder.AddContent(27, Resource.UpgradeNowText);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n\r\n    ");
        builder.OpenComponent<RecentFilesComponent>(29);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(30, "\r\n\r\n");
        builder.OpenElement(31, "div");
        builder.AddAttribute(32, "class", "prgrs-bar-sec");
        builder.AddAttribute(33, "style", "width:95%; margin-bottom:90px;");
        builder.OpenComponent<ProgressBar>(34);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(35, "\r\n\r\n");
        builder.OpenComponent<FileProviderSelectionPopup>(36);
        builder.CloseComponent();
        builder.AddMarkupContent(37, "\r\n");
        builder.OpenComponent<FilePickerComponent>(38);
        builder.CloseComponent();
        builder.AddMarkupContent(39, "\r\n\r\n");
        builder.OpenElement(40, "footer");
        builder.OpenComponent<Footer>(41);
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(42, "\r\n\r\n");
        builder.AddMarkupContent(43, "<style>\r\n    .selected {\r\n        background-color: #CADDBC;\r\n    }\r\n\r\n    .active-link {\r\n        font-weight: bold;\r\n        color: blue;\r\n    }\r\n</style>");
    }
    #endregion
    private string GetNavLinkClass()
    {
        // Return a special active link class if isAlwaysSelected is true
        return isAlwaysSelected ? "text-style undlne active-link always-selected" : "text-style undlne active-link";
    }

    string searchQuery = string.Empty;

    #region Private Method

    private void RedirectToPurchasePage()
    {
        // Navigates inside the app without a full reload and adds a history entry instead of
        // replacing the current one.
        NavigationManager.NavigateTo("/PremiumSubscription", false, false);
    }
    #endregion

    #region Update Methd

    private async Task UpdateState()
    {
        // InvokeAsync runs StateHasChanged on the renderer's dispatcher, which is needed when a
        // view model raises its event from another thread.
        await InvokeAsync(StateHasChanged);
    }

    #endregion

}
