/*
 * Renders the language picker at /languages: a back link to the root, one row per culture in the
 * injected AppLocalizationOptions.SupportedCultures, and the shared Footer. Initialization looks
 * up the culture name stored in user settings among the supported cultures and marks that culture
 * as selected; if none matches, the English defaults stay. Tapping a row stores the new culture
 * name in user settings, asks the options object to apply it, and reloads the app at the root.
 */
using System.Threading.Tasks;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using System.Linq;

namespace CyveZo.App.Shared.Mobile.Components.Header
{
    [Route("/languages")]
    public class LanguagesComponent : ComponentBase
    {
        [Inject]
        private NavigationManager navigationManager { get; set; } = default!;

        [Inject]
        private AppLocalizationOptions localizationOptions { get; set; } = default!;

        /// <summary>
        /// Compared with each culture's Name to decide which row gets the tick icon.
        /// </summary>
        public string SelectedLanguage { get; set; } = "en";

        /// <summary>
        /// Kept in step with SelectedLanguage by both initialization and ChangeLanguage.
        /// </summary>
        public string SelectedLanguageImageUrl { get; set; } = "images/flag/FrmEng.svg";

        public string SelectedLanguageDisplayName { get; set; } = Content.Resource.EnglishLanguageToolStripMenuItemText;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "padding-size");

            builder.OpenElement(2, "div");
            builder.OpenComponent<NavLink>(3);
            builder.AddComponentParameter(4, "class", "mb-title");
            builder.AddComponentParameter(5, "href", "/");
            builder.AddComponentParameter(6, "style", "display: flex;justify-content:flex-start;");
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(title =>
            {
                title.AddMarkupContent(8, "<img class=\"main-back-arrow\" src alt=\"go-back-img\">\r\n            ");
                title.OpenElement(9, "span");
                title.AddAttribute(10, "class", "goback-text");
                title.AddContent(11, CyveZo.Content.Resource.OptionsLanguageToolStripMenuItemText);
                title.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(12, "\r\n\r\n    ");

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "left-align body-max-height");
            // Every iteration reuses sequence numbers 15 to 29, as loops in a render tree do.
            // Because a foreach variable is fresh on each pass, each click lambda and ChildContent
            // captures its own culture.
            foreach (CultureOption culture in localizationOptions.SupportedCultures)
            {
                builder.OpenElement(15, "div");
                builder.AddAttribute(16, "class", "dropdown-item-container");
                builder.OpenComponent<NavLink>(17);
                builder.AddComponentParameter(18, "class", "language-item font-high");
                builder.AddComponentParameter(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ChangeLanguage(culture.Name, culture.ImageUrl, culture.DisplayName)));
                builder.AddAttribute(20, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenElement(21, "img");
                    item.AddAttribute(22, "class", "flag-icon");
                    item.AddAttribute(23, "src", culture.ImageUrl);
                    item.AddAttribute(24, "alt", culture.DisplayName);
                    item.CloseElement();
                    item.AddMarkupContent(25, "\r\n                    ");
                    item.OpenElement(26, "span");
                    item.AddContent(27, culture.DisplayName);
                    item.CloseElement();
                    // Only the row whose Name equals SelectedLanguage gets the tick.
                    if (culture.Name == SelectedLanguage)
                    {
                        item.AddMarkupContent(28, "<img class=\"tick-icon\" src alt=\"tick\">");
                    }
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.AddMarkupContent(29, "\r\n            <hr style=\"margin: 0.5rem 0 !important;\">");
            }
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(30, "\r\n\r\n");

            builder.OpenElement(31, "footer");
            builder.OpenComponent<Footer>(32);
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // A stored name that is not in SupportedCultures leaves the defaults in place, for
            // example "en" with the English flag.
            string currentCulture = CyveZo.Core.Resolve.UserSettings.CultureName;

            // With a null options object the ?. makes cultureOption null, so the defaults also
            // stay.
            var cultureOption = localizationOptions?.SupportedCultures
                .FirstOrDefault(c => c.Name == currentCulture);

            if (cultureOption != null)
            {
                SelectedLanguage = cultureOption.Name;
                SelectedLanguageImageUrl = cultureOption.ImageUrl;
                SelectedLanguageDisplayName = cultureOption.DisplayName;
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// Used by every row's click handler with that row's culture name, flag and display name.
        /// </summary>
        public void ChangeLanguage(string cultureName, string imageUrl, string displayName)
        {
            SelectedLanguage = cultureName;
            SelectedLanguageImageUrl = imageUrl;
            SelectedLanguageDisplayName = displayName;
            // The culture is saved and applied before the reload
            // below, so the reloaded app starts in the new language.
            SetLanguage(cultureName);
            // forceLoad reloads the whole app, so every component rebuilds with the new resource
            // strings. That also makes the re-render queued by SetLanguage moot.
            navigationManager.NavigateTo("/", true);
        }

        /// <summary>
        /// Queues StateHasChanged through InvokeAsync without awaiting it.
        /// </summary>
        private void UpdatePageState()
        {
            InvokeAsync(() =>
            {
                StateHasChanged();
            });
        }

        /// <summary>
        /// Used on its own, this writes the setting, applies it through the options object and
        /// re-renders, but does not reload the app the way ChangeLanguage does.
        /// </summary>
        public void SetLanguage(string cultureName)
        {
            CyveZo.Core.Resolve.UserSettings.CultureName = cultureName;
            localizationOptions.SetLanguage();
            UpdatePageState();
        }
    }
}
