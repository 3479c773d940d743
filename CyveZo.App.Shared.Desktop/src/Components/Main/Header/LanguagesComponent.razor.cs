/*
 * Renders a language picker whose entries come from the injected localization options, and keeps
 * the top-menu view model's selected language in step with it. On initialization the culture name
 * from UserSettings.CultureName is looked up among the supported cultures and, if found, its name,
 * image and display name are copied into the view model. It also subscribes to the logon view
 * model's UI-state event so the picker re-renders when logon state changes, and Dispose removes
 * that subscription. Picking an entry stores the choice, asks the view model to set the language,
 * and reloads the current page.
 */
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using System.Linq;
using System.Threading.Tasks;
using static CyveZo.Core.Resolve;


namespace CyveZo.App.Shared.Desktop.Components.Main.Header;

public class LanguagesComponent : ComponentBase, System.IDisposable
{
    [Inject] private TopMenuViewModel ViewModel { get; set; }
    [Inject] NavigationManager navigationManager { get; set; }
    [Inject] AppLocalizationOptions localizationOptions { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
{
    __builder.OpenElement(0, "div");
    __builder.AddAttribute(1, "class", "language-selector");
    __builder.OpenElement(2, "div");
    __builder.AddAttribute(3, "class", "dropdown");
    __builder.AddAttribute(4, "id", "help-language");
    // The trigger button showing the current language appears only while logged off; when logged
    // on no button is rendered, but the popup list below still is.
    if (!ViewModel.LogOnViewModel.IsLoggedOn)
        {
        __builder.OpenElement(5, "button");
        __builder.AddAttribute(6, "class", "dropbtn font-high active");
        __builder.AddAttribute(7, "id", "lang-dropdown-action-btn");
        __builder.AddAttribute(8, "style", "min-width: 60px; gap: 7px;");
        __builder.AddAttribute(9, "title", "Select language");
        __builder.AddContent(10, ViewModel.SelectedLanguage);
        __builder.AddMarkupContent(11, "\n                <img class=\"drp-dwn down\" id=\"lang-action-btn-arw\" style=\"width:7px; margin:0px;\" src=\"\" alt=\"dropdown-img\">");
        __builder.CloseElement();
        }
    __builder.OpenElement(12, "div");
    __builder.AddAttribute(13, "class", "language-dropdown");
    // The popup list starts hidden through its inline style.
    __builder.AddAttribute(14, "style", "display: none");
    __builder.AddAttribute(15, "id", "lang-dropdown-popup");
    foreach (CultureOption culture in
    localizationOptions.SupportedCultures)
    {
        __builder.OpenElement(16, "div");
        __builder.AddAttribute(17, "class", "dropdown-item-container");
        __builder.OpenComponent<NavLink>(18);
        __builder.AddComponentParameter(19, "class", "language-item font-high");
        // The lambda captures the foreach variable culture, which is fresh on each iteration, so
        // each item passes its own name, image and display name.
        __builder.AddComponentParameter(20, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ChangeLanguage(culture.Name, culture.ImageUrl, culture.DisplayName)));
        __builder.AddAttribute(21, "ChildContent", (RenderFragment)((__builder2) => {
            // Logged-off users see the short culture name with the display name as a tooltip;
            // logged-on users see the flag image followed by the display name.
            if (!ViewModel.LogOnViewModel.IsLoggedOn)
            {
                __builder2.OpenElement(22, "span");
                __builder2.AddAttribute(23, "title", culture.DisplayName);
                __builder2.AddContent(24, culture.Name);
                __builder2.CloseElement();
            }
            else
            {
                __builder2.OpenElement(25, "img");
                __builder2.AddAttribute(26, "class", "flag-icon");
                __builder2.AddAttribute(27, "src", culture.ImageUrl);
                __builder2.AddAttribute(28, "alt", culture.DisplayName);
                __builder2.CloseElement();
                __builder2.AddMarkupContent(29, "\n                            ");
                __builder2.OpenElement(30, "span");
                __builder2.AddContent(31, culture.DisplayName);
                __builder2.CloseElement();
            }
            // The tick marks the entry whose Name equals SelectedLanguage; for example, with
            // SelectedLanguage "fr" only the item named "fr" gets it.
            if (culture.Name == ViewModel.SelectedLanguage)
            {
                __builder2.AddMarkupContent(32, "<img class=\"tick-icon\" src=\"\" alt=\"tick\">");
            }
        }));
        __builder.CloseComponent();
        __builder.CloseElement();
    }
    __builder.CloseElement();
    __builder.CloseElement();
    __builder.CloseElement();
}
    protected override async Task OnInitializedAsync()
    {
        
        string currentCulture = UserSettings.CultureName ;
        // If localizationOptions is null the whole chain yields null, so match is null and the
        // view model keeps its current values.
        var match = localizationOptions?.SupportedCultures
                                           .FirstOrDefault(c => c.Name == currentCulture);

        if (match is not null)
        {
            ViewModel.SelectedLanguage = match.Name;
            ViewModel.SelectedLanguageImageUrl = match.ImageUrl;
            ViewModel.SelectedLanguageDisplayName = match.DisplayName;
        }
        // Paired with the removal in Dispose; without it the logon view model would keep calling
        // into this component after it is gone.
        ViewModel.LogOnViewModel.OnUIStateChanged += UpdatePageState;
    }

    public void Dispose()
    {
        ViewModel.LogOnViewModel.OnUIStateChanged -= UpdatePageState;
    }

    public void ChangeLanguage(string cultureName,string imageUrl,string displayName)
    {
        ViewModel.SelectedLanguage= cultureName;
        ViewModel.SelectedLanguageImageUrl = imageUrl;
        ViewModel.SelectedLanguageDisplayName = displayName;
        if (!ViewModel.LogOnViewModel.IsLoggedOn)
        {
            // When logged off, the display name is overwritten with the culture name, matching the
            // short name shown in the logged-off list.
            ViewModel.SelectedLanguageDisplayName = cultureName;
        }       
        ViewModel.SetLanguageAsync(cultureName);
        // forceLoad makes the browser fully reload the current URI, so the whole app starts again
        // under the new culture instead of re-rendering in place.
        navigationManager.NavigateTo(navigationManager.Uri, forceLoad: true);
    }

    private void UpdatePageState()
    {
        // The event may be raised outside the renderer's synchronization context, so
        // StateHasChanged is dispatched through InvokeAsync.
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

}
