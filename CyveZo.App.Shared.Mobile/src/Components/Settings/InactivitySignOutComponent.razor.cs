/*
 * Renders the inactivity sign-out settings page as a back link above a radio group with one option
 * per timeout the injected AppSettingsViewModel offers, preselecting the one equal to its
 * InactivitySignOut value. Each radio click hands its own timeout and the mouse event to the view
 * model's OnInactivityContextMenu. The back link depends on IsWideScreen, which starts false, so
 * the first render uses the narrow layout; OnAfterRenderAsync then queries the width once and
 * re-renders. On wide screens the link instead toggles ShowSetPop, which adds a hiding class to
 * the main block and shows SettingsComponent beneath it.
 */
namespace CyveZo.App.Shared.Mobile.Components.Settings
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using CyveZo.App.Shared.Mobile.UI.Utility;
    using CyveZo.Core.UI;
    using CyveZo.App.Shared.Mobile.ViewModels;
    using Text = System.Text;
    using System.Runtime.ConstrainedExecution;

    [Route("/inactivitysignout")]
    public class InactivitySignOutComponent : ComponentBase
    {
        /// <summary>
        /// ShowSetPop and hidesinact are changed together in ShowSetPopup, so the hiding class is
        /// set exactly while the settings popup is shown.
        /// </summary>
        private bool ShowSetPop = false;
        private string? hidesinact = "";

        /// <summary>
        /// Blazor diffs by these sequence numbers, so each must stay fixed to its source position;
        /// the loop reuses 21 to 32 on every pass, and any new element needs its own unused number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // With the popup closed hidesinact is empty and the class is " padding-size"; with it
            // open the class becomes "hide-inact-popup padding-size".
            __builder.AddAttribute(1, "class", hidesinact + " padding-size");
            __builder.OpenElement(2, "div");
            if (IsWideScreen)
            {
                // Wide layout: the NavLink has no href, and its onclick is forwarded as an extra
                // attribute, so clicking toggles the popup instead of navigating.
                __builder.OpenComponent<NavLink>(3);
                __builder.AddComponentParameter(4, "class", "mb-title blck-clr align-items");
                __builder.AddComponentParameter(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowSetPopup));
                __builder.AddAttribute(6, "ChildContent", (RenderFragment)(__builder2 =>
                {
                    __builder2.AddMarkupContent(7, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                    __builder2.AddMarkupContent(8, "<span class=\"goback-text\">Inactivity sign out</span>");
                }));
                __builder.CloseComponent();
            }
            else
            {
                // Narrow layout, also used on the first render before the width is known: a plain
                // link back to the settings route.
                __builder.OpenComponent<NavLink>(9);
                __builder.AddComponentParameter(10, "class", "mb-title");
                __builder.AddComponentParameter(11, "href", "settings");
                __builder.AddComponentParameter(12, "style", "display: flex;");
                __builder.AddAttribute(13, "ChildContent", (RenderFragment)(__builder2 =>
                {
                    __builder2.AddMarkupContent(14, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                    __builder2.AddMarkupContent(15, "<span class=\"goback-text\">Inactivity sign out</span>");
                }));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(16, "\r\n    ");
            __builder.OpenElement(17, "div");
            __builder.AddAttribute(18, "id", "inactivity");
            __builder.OpenElement(19, "form");
            __builder.AddAttribute(20, "id", "inactivityForm");
            // The foreach variable is fresh on each pass, so every onclick lambda keeps its own
            // timeout rather than the last one.
            foreach (int timeout in AppSettingsViewModel!.InactivityTimeoutOptions)
            {
                __builder.OpenElement(21, "input");
                __builder.AddAttribute(22, "type", "radio");
                // The input id and the label's for attribute are built the same way, e.g.
                // "timeout-15", so clicking the label selects its radio.
                __builder.AddAttribute(23, "id", "timeout-" + timeout.ToString());
                __builder.AddAttribute(24, "name", "inactivity");
                __builder.AddAttribute(25, "value", timeout);
                // Blazor writes checked only when the value is true, so only an option equal to
                // InactivitySignOut is preselected; if none matches, none is.
                __builder.AddAttribute(26, "checked", timeout == AppSettingsViewModel.InactivitySignOut);
                __builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) => AppSettingsViewModel.OnInactivityContextMenu(timeout, e)));
                __builder.CloseElement();
                __builder.AddMarkupContent(28, "\r\n                ");
                __builder.OpenElement(29, "label");
                __builder.AddAttribute(30, "for", "timeout-" + timeout.ToString());
                // A timeout of 0 is shown as "Disable"; any other value n reads "n minutes", e.g.
                // 5 gives "5 minutes".
                __builder.AddContent(31, timeout == 0 ? "Disable" : $"{timeout} minutes");
                __builder.CloseElement();
                __builder.AddMarkupContent(32, "\r\n                <br>");
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(33, "\r\n");
            __builder.OpenElement(34, "div");
            // "SettingsComponent" is rendered as a component inside the popup div.
            if (ShowSetPop)
            {
                __builder.OpenElement(35, "div");
                __builder.OpenComponent<Header.SettingsComponent>(36);
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.CloseElement();
        }

        private void ShowSetPopup()
        {
            // Flips the flag on each click, false to true and back; hidesinact follows so the main
            // block hides while SettingsComponent is shown.
            ShowSetPop = (!ShowSetPop) ? true : false;
            hidesinact = (ShowSetPop == true) ? "hide-inact-popup" : "";
        }

        /// <summary>
        /// Gets or sets a value indicating whether value of screen width
        /// </summary>
        private bool IsWideScreen { get; set; }

        /// <summary>
        /// The width is read only after the first render, so later resizes never change
        /// IsWideScreen in this component.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {

            if (firstRender)
            {
                try
                {


                    // If the query throws, the error is written to the console and IsWideScreen
                    // stays false, leaving the narrow layout.
                    IsWideScreen = await Utility.IsWideScreenAsync(JSRuntime);
                }
                catch (Exception ex)
                {

                    Console.WriteLine("Error determining screen width: " + ex.Message);
                }
                finally
                {
                    IsLoading = false;
                    // Placed in finally so a re-render happens whether or not the query succeeded;
                    // without it the wide layout would not appear until some other re-render.
                    StateHasChanged();
                }



            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether loading
        /// </summary>
        private bool IsLoading { get; set; } = true;
        [Inject] private IJSRuntime? JSRuntime { get; set; }
        [Inject] private AppSettingsViewModel? AppSettingsViewModel { get; set; }
    }
}
