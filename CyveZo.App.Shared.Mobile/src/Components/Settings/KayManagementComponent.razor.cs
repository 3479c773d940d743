/*
 * Renders the key management page: a back link, a fixed table of five key actions, and a popup
 * area. IsWideScreen starts false, so the first render shows a link back to "account";
 * OnAfterRenderAsync then checks the width once and re-renders. On wide screens the link instead
 * toggles ShowAccPop, which adds "hide-key-popup" to the main block and renders an empty div in
 * the popup area.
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

    [Route("/keymanagement")]
    public class KayManagementComponent : ComponentBase
    {
        /// <summary>
        /// ShowAccPop and hidekey are changed together in ShowAccPopup, keeping the hiding class in
        /// step with the popup.
        /// </summary>
        private bool ShowAccPop = false;
        private string? hidekey = "";

        /// <summary>
        /// Sequence numbers must stay unique and fixed per source position for Blazor's diffing;
        /// the two link branches use separate ranges, 4 to 9 and 10 to 16.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", hidekey + " padding-size");
            __builder.AddAttribute(2, "style", "margin-top: 20px;");
            __builder.OpenElement(3, "div");
            if (IsWideScreen)
            {
                // Wide layout: no href, and onclick reaches the anchor through NavLink's extra
                // attributes, so clicking toggles the popup rather than navigating.
                __builder.OpenComponent<NavLink>(4);
                __builder.AddComponentParameter(5, "class", "mb-title blck-clr align-items");
                __builder.AddComponentParameter(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowAccPopup));
                __builder.AddAttribute(7, "ChildContent", (RenderFragment)(__builder2 =>
                {
                    __builder2.AddMarkupContent(8, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                    __builder2.AddMarkupContent(9, "<span class=\"goback-text\">Key management</span>");
                }));
                __builder.CloseComponent();
            }
            else
            {
                // Narrow layout, also shown on the first render before the width is known: a link
                // back to the account route.
                __builder.OpenComponent<NavLink>(10);
                __builder.AddComponentParameter(11, "class", "mb-title");
                __builder.AddComponentParameter(12, "href", "account");
                __builder.AddComponentParameter(13, "style", "display: flex;");
                __builder.AddAttribute(14, "ChildContent", (RenderFragment)(__builder2 =>
                {
                    __builder2.AddMarkupContent(15, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                    __builder2.AddMarkupContent(16, "<span class=\"goback-text\">Key management</span>");
                }));
                __builder.CloseComponent();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(17, "\r\n    ");
            // The whole table is one markup block with no handlers, so Blazor treats it as fixed
            // content and none of its rows react to clicks here; three rows carry grey-clr and two
            // do not.
            __builder.AddMarkupContent(18,
                "<div class=\"manage-acc-sec left-align\"><table><tbody>" +
                "<tr><td><img class src=\"images/default/Import1.svg\" alt=\"go-back-img\"></td>\r\n                    <td><span class=\"grey-clr\">Import Someone's Public Sharing Key</span></td></tr>\r\n                " +
                "<tr><td><img class src=\"images/default/Import2.svg\" alt=\"go-back-img\"></td>\r\n                    <td><span class=\"grey-clr\">Export My Public Sharing Key</span></td></tr>\r\n                " +
                "<tr><td><img class src=\"images/default/IcoUsers2.svg\" alt=\"go-back-img\"></td>\r\n                    <td><span>Import CyveZo ID with sharing and access keys</span></td></tr>\r\n                " +
                "<tr><td><img class src=\"images/default/IcoUsers1.svg\" alt=\"go-back-img\"></td>\r\n                    <td><span class=\"grey-clr\">Export CyveZo ID Secret and Sharing Key Pair</span></td></tr>\r\n                " +
                "<tr><td><img class src=\"images/default/IcoUsers.svg\" alt=\"go-back-img\"></td>\r\n                    <td><span>Create CyveZo ID</span></td></tr>" +
                "</tbody></table></div>");
            __builder.CloseElement();
            __builder.AddMarkupContent(19, "\r\n");
            __builder.OpenElement(20, "div");
            if (ShowAccPop)
            {
                // When the popup is open this area holds only an empty div, while the main block
                // above carries the hiding class.
                __builder.AddMarkupContent(21, "<div></div>");
            }
            __builder.CloseElement();
        }

        private void ShowAccPopup()
        {
            // Toggles on each click: one click gives the main block the class "hide-key-popup
            // padding-size", a second returns it to " padding-size".
            ShowAccPop = (!ShowAccPop) ? true : false;
            hidekey = (ShowAccPop == true) ? "hide-key-popup" : "";
        }

        /// <summary>
        /// Gets or sets a value indicating whether value of screen width
        /// </summary>
        private bool IsWideScreen { get; set; }

        /// <summary>
        /// The width is checked only on the first render, so resizing afterwards leaves
        /// IsWideScreen unchanged.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {

            if (firstRender)
            {
                try
                {


                    // On an exception the message is written to the console and IsWideScreen stays
                    // false, keeping the narrow layout.
                    IsWideScreen = await Utility.IsWideScreenAsync(JSRuntime);
                }
                catch (Exception ex)
                {

                    Console.WriteLine("Error determining screen width: " + ex.Message);
                }
                finally
                {
                    IsLoading = false;
                    // In finally so the component re-renders even after a failed query, which is
                    // what makes a wide layout appear once the width is known.
                    StateHasChanged();
                }



            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether loading
        /// </summary>
        private bool IsLoading { get; set; } = true;
        [Inject] private IJSRuntime? JSRuntime { get; set; }
        [Inject] private NavigationManager? NavigationManager { get; set; }
    }
}
