/*
 * Renders the mobile password manager page from code and forwards user actions to the injected
 * SecretsListViewModel, which holds the keyword, filters and the FilteredSecrets list.
 * BuildRenderTree draws a search box, three type buttons, three list tabs, a sort dropdown and
 * either an empty-state block or one entry per secret. Secrets are loaded only after the first
 * render, and UpdateUIState then asks for a new render. The type buttons and the tabs keep their
 * own page state, ActiveSecretsFilter and filter, which decides the "active" CSS class. Clicking
 * an entry hands the secret to SecretService before navigating, so the view page can read it from
 * there.
 */
using System.Linq;
using CyveZo.Api.Model.Account;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Data;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Mobile.Components.Main;
using CyveZo.App.Shared.Mobile.Components.Shared;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Mobile.Components.Pages
{
    /// <summary>
    /// Reachable at /passwordmanager; the class builds its markup in BuildRenderTree rather than
    /// from a Razor template.
    /// </summary>
    [Route("/passwordmanager")]
    public class PasswordManagerPage : ComponentBase
    {
        /// <summary>
        /// Filled by dependency injection before any lifecycle method runs; the null! initialiser
        /// only silences nullable warnings until then.
        /// </summary>
        [Inject] private SecretsListViewModel secretsListViewModel { get; set; } = null!;
        [Inject] private SecretService secretService { get; set; } = null!;
        [Inject] private NavigationManager navigationManager { get; set; } = null!;
        private SecretsFilter selectedFilter;
        private SecretsSortOrder selectedSortOrder { get; set; }
        /// <summary>
        /// Tab currently chosen among All, RecentlyCreated and OnlyShared; it decides which tab
        /// link gets the "active" class and starts at All.
        /// </summary>
        public SecretFilterOption filter { get; set; } = SecretFilterOption.All;
        /// <summary>
        /// Type filter whose button is highlighted; None means no type button is active and no type
        /// restriction is passed to the view model.
        /// </summary>
        private SecretsFilter ActiveSecretsFilter = SecretsFilter.None;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers passed to the builder are fixed per call site so the renderer
            // can diff successive renders; reusing a number at a different place would confuse
            // that diff.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "header-section");
            builder.AddAttribute(2, "style", "padding-bottom:100px;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "style", "margin-top:20px; ");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "id", "search-section");
            builder.OpenElement(7, "input");
            builder.AddAttribute(8, "type", "search");
            builder.AddAttribute(9, "class", "search");
            builder.AddAttribute(10, "placeholder", "Search");
            builder.AddAttribute(11, "style", "width: 100%;");
            // Every keystroke is forwarded raw to the view model through oninput, separately from
            // the onchange binder below that writes Keyword.
            builder.AddAttribute(12, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, args => secretsListViewModel.OnInputChanged(args)));
            builder.AddAttribute(13, "value", BindConverter.FormatValue(secretsListViewModel.Keyword));
            // The binder converts the changed text and assigns it to Keyword, passing the current
            // Keyword as the existing value.
            builder.AddAttribute(14, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => secretsListViewModel.Keyword = value, secretsListViewModel.Keyword));
            // Tells the renderer that the onchange binder updates the value attribute, so the diff
            // treats the input's value as changed by the event rather than overwriting user input.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // Whitespace-only markup keeps the spacing between the search and type sections.
            builder.AddMarkupContent(15, "\r\n        ");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "style", "display:block;");
            builder.AddAttribute(18, "id", "type-filter-section");
            builder.OpenElement(19, "div");
            builder.AddAttribute(20, "class", "pswd-mngr-sec font-bold");
            builder.AddAttribute(21, "style", "display: flex; margin-top: 10px; justify-content: space-between; width: 100%;");

            builder.OpenElement(22, "button");
            // Each type button calls FilterSecretsBy with its own type; clicking the button that
            // is already active switches the type filter off again.
            builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FilterSecretsBy(SecretsFilter.Password)));
            // The class is worked out again on every render, so after FilterSecretsBy changes
            // ActiveSecretsFilter the highlight moves to the newly chosen button.
            builder.AddAttribute(24, "class", ActiveSecretsFilter == SecretsFilter.Password ? "active" : "");
            builder.OpenElement(25, "div");
            builder.AddAttribute(26, "class", "password-box-mbl");
            builder.AddMarkupContent(27, "<img class=\"passwords-icon\" src alt=\"passwords-icon\"> <br> ");
            builder.OpenElement(28, "span");
            builder.AddAttribute(29, "class", "act-txt-sze");
            builder.AddContent(30, Resource.PassphrasePrompt);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(31, "\r\n                ");
            builder.OpenElement(32, "button");
            builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FilterSecretsBy(SecretsFilter.Note)));
            builder.AddAttribute(34, "class", ActiveSecretsFilter == SecretsFilter.Note ? "active" : "");
            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "password-box-mbl");
            builder.AddMarkupContent(37, "<img class=\"notes-icon\" src alt=\"notes-icon\"> <br> ");
            builder.OpenElement(38, "span");
            builder.AddAttribute(39, "class", "act-txt-sze");
            builder.AddContent(40, Resource.NoteContentPrompt);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(41, "\r\n                ");
            builder.OpenElement(42, "button");
            builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => FilterSecretsBy(SecretsFilter.CreditCard)));
            builder.AddAttribute(44, "class", ActiveSecretsFilter == SecretsFilter.CreditCard ? "active" : "");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "password-box-mbl");
            builder.AddMarkupContent(47, "<img class=\"cards-icon\" src alt=\"cards-icon\"> <br> ");
            builder.OpenElement(48, "span");
            builder.AddAttribute(49, "class", "act-txt-sze");
            builder.AddContent(50, Resource.CardPrompt);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(51, "\r\n        ");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "row");
            builder.AddAttribute(54, "id", "list-filter-sort-section");
            builder.OpenElement(55, "div");
            builder.AddAttribute(56, "style", "margin:3% 0%; ");
            builder.AddAttribute(57, "id", "list-filter-section");
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "tab ");

            builder.OpenElement(60, "a");
            // Each tab compares the page's filter property, not the view model's, to decide which
            // link is marked active.
            builder.AddAttribute(61, "class", filter == SecretFilterOption.All ? "active" : "");
            // SetFilter updates both the page and the view model before asking the view model to
            // filter.
            builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetFilter(SecretFilterOption.All)));
            builder.AddContent(63, secretsListViewModel.SortOptionAllText);
            builder.CloseElement();

            builder.AddMarkupContent(64, "\r\n                    ");
            builder.OpenElement(65, "a");
            builder.AddAttribute(66, "class", filter == SecretFilterOption.RecentlyCreated ? "active" : "");
            builder.AddAttribute(67, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetFilter(SecretFilterOption.RecentlyCreated)));
            builder.AddContent(68, secretsListViewModel.SortOptionRecentText);
            builder.CloseElement();

            builder.AddMarkupContent(69, "\r\n                    ");
            builder.OpenElement(70, "a");
            builder.AddAttribute(71, "class", filter == SecretFilterOption.OnlyShared ? "active" : "");
            builder.AddAttribute(72, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetFilter(SecretFilterOption.OnlyShared)));
            builder.AddContent(73, secretsListViewModel.SortOptionSharedText);
            builder.CloseElement();

            builder.AddMarkupContent(74, "\r\n                    ");
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "style", "position: absolute; right: 25px; padding-top: 10px;");
            builder.AddAttribute(77, "class", "dropdown");
            builder.AddMarkupContent(78, "<img class=\"filter-image-mbl text-padding\" src alt=\"filter-img\">\r\n                        ");
            builder.OpenElement(79, "div");
            builder.AddAttribute(80, "class", "password-filter-dropdown-content-mbl");
            builder.OpenElement(81, "ul");
            builder.AddAttribute(82, "style", "padding-left: 2rem !important;");

            builder.OpenElement(83, "li");
            builder.AddAttribute(84, "style", "padding:4px 6px;");
            builder.OpenElement(85, "label");
            builder.AddAttribute(86, "class", "filter-list");
            builder.OpenElement(87, "input");
            // The date option starts checked; the checked attribute is written once and is not
            // tied to any page field.
            builder.AddAttribute(88, "checked", "checked");
            builder.AddAttribute(89, "id", "SecretsTypeFilterDate");
            builder.AddAttribute(90, "name", "SecretsTypeFilter");
            builder.AddAttribute(91, "type", "radio");
            builder.AddAttribute(92, "value", "None");
            // Both radio inputs send their ChangeEventArgs straight to SortSecrets, whose value is
            // "None" for this option and "ByContent" for the other.
            builder.AddAttribute(93, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, args => secretsListViewModel.SortSecrets(args)));
            builder.CloseElement();
            builder.AddMarkupContent(94, "\r\n                                        ");
            builder.OpenElement(95, "span");
            builder.AddContent(96, Resource.InvoiceDateHeadline);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(97, "\r\n                                ");
            builder.OpenElement(98, "li");
            builder.AddAttribute(99, "style", "padding:4px 6px;");
            builder.OpenElement(100, "label");
            builder.AddAttribute(101, "class", "filter-list");
            builder.OpenElement(102, "input");
            builder.AddAttribute(103, "id", "SecretsTypeFilterContent");
            builder.AddAttribute(104, "name", "SecretsTypeFilter");
            builder.AddAttribute(105, "type", "radio");
            builder.AddAttribute(106, "value", "ByContent");
            builder.AddAttribute(107, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, args => secretsListViewModel.SortSecrets(args)));
            builder.CloseElement();
            builder.AddMarkupContent(108, "\r\n                                        ");
            builder.OpenElement(109, "span");
            builder.AddContent(110, Resource.SecretsSortOrderOptionByContent);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // These seven closes end, innermost first, the ul, dropdown content, dropdown, tab,
            // list-filter section, list-filter-sort row and the margin wrapper opened near the
            // top.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(111, "\r\n    ");
            builder.OpenElement(112, "div");
            builder.AddAttribute(113, "id", "secrets-list-section");
            // The progress indicator is rendered on every pass ahead of the list or the
            // empty-state block.
            builder.OpenComponent<ProcessIndicatorComponent>(114);
            builder.CloseComponent();

            // On the first render FindSecrets has not run yet, since it is called from
            // OnAfterRenderAsync, so this branch reflects whatever FilteredSecrets holds at that
            // moment.
            if (!secretsListViewModel.FilteredSecrets.Any())
            {
                // Static empty-state markup shown whenever the filtered list has no items,
                // including when a search or filter matches nothing.
                builder.AddMarkupContent(115, "<div id=\"default-empty-view\"><div onclick=\"defaultPage()\" style=\"display:block\"></div>\r\n                <div id=\"showdefaultPage\" style=\"margin-top:5px; text-align: center; align-items: center; display:block;\"><h1 style> Let`s start our journey!</h1>\r\n                    <span>Add and secure your first password. </span><br>\r\n                    <img class=\"pswrdmngr-bckgrnd-img\" src alt=\"pswrdmngr-bckgrnd-img\"></div></div>");
            }
            else
            {
                builder.OpenElement(116, "div");
                builder.AddAttribute(117, "id", "secrets-section");
                builder.AddAttribute(118, "class", "secrets-content-max-height");

                // Each iteration reuses the same sequence numbers, which the renderer accepts for
                // repeated content inside a loop.
                foreach (var secret in secretsListViewModel.FilteredSecrets)
                {
                    // A null SharedWith counts as not shared, so the Any call is only reached on a
                    // non-null collection.
                    bool isShared = secret.SharedWith != null && secret.SharedWith.Any();
                    // For a shared secret this gives "rcnt-fld-bx-pswrd password-key-share-icons";
                    // otherwise the class ends with a trailing space and nothing more.
                    string boxClass = "rcnt-fld-bx-pswrd " + (isShared ? "password-key-share-icons" : "");

                    builder.OpenElement(119, "li");
                    builder.AddAttribute(120, "class", "list-box");
                    // The C# foreach variable is new on each pass, so each click handler captures
                    // its own secret and converts it to a client model only when clicked.
                    builder.AddAttribute(121, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToSecretView(PersonalSecrets.ToClientModel(secret, secret.SecretGuid))));
                    builder.OpenElement(122, "div");
                    builder.AddAttribute(123, "id", "recentshowPasswords");

                    // Only Password, CreditCard and Note produce content; any other type leaves an
                    // empty div inside its list item.
                    switch (secret.SecretType)
                    {
                        case SecretType.Password:
                            builder.OpenElement(124, "div");
                            builder.AddAttribute(125, "class", boxClass);
                            builder.OpenElement(126, "img");
                            // isShared.ToString() appends the CSS class "True" or "False" after
                            // the icon classes, for example "secrets-type-icon-mobile
                            // password-icon True".
                            builder.AddAttribute(127, "class", "secrets-type-icon-mobile password-icon " + isShared.ToString());
                            builder.AddAttribute(128, "src");
                            builder.AddAttribute(129, "alt", "secrets-type-icon");
                            builder.CloseElement();
                            builder.AddMarkupContent(130, "<br>\r\n                                        ");
                            builder.OpenElement(131, "label");
                            builder.AddAttribute(132, "class", "password-title");
                            // Reads the Password member of the secret, which this branch relies on
                            // being set for password secrets.
                            builder.AddContent(133, secret.Password.SecretDesc);
                            builder.CloseElement();
                            builder.OpenElement(134, "span");
                            builder.AddAttribute(135, "class", "secret-title");
                            builder.AddContent(136, secret.Password.Username);
                            builder.CloseElement();
                            builder.CloseElement();
                            break;

                        case SecretType.CreditCard:
                            builder.OpenElement(137, "div");
                            builder.AddAttribute(138, "class", boxClass);
                            builder.OpenElement(139, "img");
                            builder.AddAttribute(140, "class", "secrets-type-icon-mobile card-icon " + isShared.ToString());
                            builder.AddAttribute(141, "src");
                            builder.AddAttribute(142, "alt", "secrets-type-icon");
                            builder.CloseElement();
                            builder.AddMarkupContent(143, "<br>\r\n                                        ");
                            builder.OpenElement(144, "label");
                            builder.AddAttribute(145, "class", "password-title");
                            // Card secrets show their description and card number from the Card
                            // member.
                            builder.AddContent(146, secret.Card.SecretDesc);
                            builder.CloseElement();
                            builder.OpenElement(147, "span");
                            builder.AddAttribute(148, "class", "secret-title");
                            builder.AddContent(149, secret.Card.CardNumber);
                            builder.CloseElement();
                            builder.CloseElement();
                            break;

                        case SecretType.Note:
                            builder.OpenElement(150, "div");
                            builder.AddAttribute(151, "class", boxClass);
                            builder.OpenElement(152, "img");
                            builder.AddAttribute(153, "class", "secrets-type-icon-mobile note-icon " + isShared.ToString());
                            builder.AddAttribute(154, "src");
                            builder.AddAttribute(155, "alt", "secrets-type-icon");
                            builder.CloseElement();
                            builder.AddMarkupContent(156, "<br>\r\n                                        ");
                            builder.OpenElement(157, "label");
                            builder.AddAttribute(158, "class", "password-title");
                            builder.AddContent(159, secret.Note.SecretDesc);
                            builder.CloseElement();
                            // Notes show only the description, with an empty secret-title span in
                            // place of the second line used by the other types.
                            builder.AddMarkupContent(160, "<span class=\"secret-title\"></span>");
                            builder.CloseElement();
                            break;
                    }

                    // Closes the recentshowPasswords div and then the list item opened for this
                    // secret.
                    builder.CloseElement();
                    builder.CloseElement();
                }

                // Closes the secrets-section container opened only in the non-empty branch,
                // keeping the open and close calls balanced in both branches.
                builder.CloseElement();
            }

            // Closes secrets-list-section and then the outer header-section div opened at the
            // start.
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(161, "\r\n");
            // The shared Footer component is placed inside a footer element after all page
            // content.
            builder.OpenElement(162, "footer");
            builder.OpenComponent<Footer>(163);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Runs before the first render completes; the free-user subscription update is awaited
        /// here, while loading the secrets waits until after the first render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await secretsListViewModel.UpdateFreeUserSubscriptionAsync();
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Loading only on the first render keeps later renders, including those triggered by
            // UpdateUIState, from fetching the secrets again.
            if (firstRender)
            {
                await secretsListViewModel.FindSecrets();
                // Finishing OnAfterRenderAsync does not render again on its own, so the loaded
                // secrets appear only after this explicit request.
                await UpdateUIState();
            }

            // Calls the base method for every render, not only the first.
            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// Works as a toggle: with Password active, clicking Password sets None, and clicking Note
        /// instead sets Note; the resulting value, possibly None, is then passed to the view model.
        /// </summary>
        private async Task FilterSecretsBy(SecretsFilter secretsFilter)
        {
            if (ActiveSecretsFilter == secretsFilter)
            {
                ActiveSecretsFilter = SecretsFilter.None;
            }
            else
            {
                ActiveSecretsFilter = secretsFilter;
            }

            // No explicit rerender is requested here; the click callback was created with this
            // component as receiver, so the component renders again once this task completes.
            await secretsListViewModel.FilterSecretsBy(ActiveSecretsFilter);
        }

        /// <summary>
        /// Stores the secret in SecretService before navigating so the target page can pick it up
        /// from there.
        /// </summary>
        private void NavigateToSecretView(SecretClientModel secret)
        {
            secretService.SetCurrentSecret(new SecretViewModel(secret));
            // Maps each supported type to its view route; an unknown type yields an empty string,
            // and nothing navigates, although the current secret has already been set.
            var redirectUri = secret.Type switch
            {
                SecretType.CreditCard => "/viewcard",
                SecretType.Password => "/viewpassword",
                SecretType.Note => "/viewnote",
                _ => string.Empty
            };

            if (!string.IsNullOrEmpty(redirectUri))
            {
                // forceLoad false keeps the navigation inside the running app instead of reloading
                // the page from the server.
                navigationManager.NavigateTo(redirectUri, forceLoad: false);
            }
        }

        /// <summary>
        /// Keeps the view model's Filter and the page's filter in step, so the tab highlight
        /// matches what the view model filters by.
        /// </summary>
        private async Task SetFilter(SecretFilterOption selectedFilter)
        {
            secretsListViewModel.Filter = selectedFilter;
            filter = selectedFilter;

            switch (selectedFilter)
            {
                case SecretFilterOption.All:
                case SecretFilterOption.RecentlyCreated:
                    // All and RecentlyCreated go through the same view model call, while
                    // OnlyShared uses a separate shared-secrets path.
                    await secretsListViewModel.FilterSecretsBy(selectedFilter);
                    break;

                case SecretFilterOption.OnlyShared:
                    await secretsListViewModel.FilterSharedSecrets(selectedFilter);
                    break;

                // Any other option still updates both filter fields above but triggers no
                // filtering.
                default:
                    break;
            }

            // Asks for a render once the filtering has finished, in addition to the render that
            // follows the click callback.
            await UpdateUIState();
        }

        /// <summary>
        /// Applies the view model's current filter settings to the secrets and then renders again.
        /// </summary>
        private async Task UpdateFilteredSecrets()
        {
            await secretsListViewModel.ApplyFilterOnSecrets();
            await UpdateUIState();
        }

        private async Task UpdateUIState()
        {
            // InvokeAsync runs StateHasChanged on the renderer's synchronisation context, so it
            // can be called after awaits that may have resumed elsewhere.
            await InvokeAsync(StateHasChanged);
        }
    }
}
