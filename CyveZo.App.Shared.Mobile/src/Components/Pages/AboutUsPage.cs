using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using CyveZo.App.Shared.Mobile.Components.Main;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Mobile.Components.Pages
{
    [Route("/about")]
    public class AboutUsPage : ComponentBase
    {

        [Inject]
        private AboutViewModel AboutViewModel { get; set; }

        /// <summary>
        /// Sequence numbers are fixed literals the diff uses to match nodes between renders, so
        /// keep them unique when adding elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer div wraps the header row and the content. The footer is rendered after it
            // as a sibling, not inside it.
            builder.OpenElement(0, "div");
            builder.OpenElement(1, "div");
            // NavLink has no "class" or "href" parameters of its own. It captures unmatched
            // attributes and puts them on the anchor it renders, so these become the link's class
            // and its target "/".
            builder.OpenComponent<NavLink>(2);
            builder.AddComponentParameter(3, "class", "mb-title flex-start");
            builder.AddComponentParameter(4, "href", "/");
            // The header text is supplied as a RenderFragment. The child builder continues the
            // outer numbering with 6 and 7, which keeps every sequence number unique.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(titleBuilder =>
            {
                titleBuilder.AddMarkupContent(6, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n            ");
                titleBuilder.AddMarkupContent(7, "<span class=\"goback-text\">About</span>");
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(8, "\r\n    ");

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "mb-abt-axc body-max-height");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "text-center");
            builder.OpenElement(13, "span");
            builder.AddContent(14, AboutViewModel.Version);
            builder.CloseElement();
            builder.AddMarkupContent(15, "<hr>\r\n            ");
            builder.OpenElement(16, "span");
            builder.AddContent(17, AboutViewModel.Copyright);
            builder.CloseElement();
            builder.AddMarkupContent(18, "<hr>");
            builder.CloseElement();
            builder.AddMarkupContent(19, "<br>\r\n        ");
            // This block is inserted as raw markup, so it must stay well-formed HTML. Its text is
            // literal English rather than drawn from Resource.
            builder.AddMarkupContent(20,
                "<div><div class=\"mb-abt flex-start\"><img class=\"security-img\" src=\"images/default/mobile/IcoScrt.svg\" alt=\"security-img\">\r\n"
                + "                <div><span class=\"font-bold\">Security</span><br>\r\n"
                + "                    <span>Security is crucial to us. Everything we do with CyveZo is done with security as the highest priority. We make sure that no one ever gets access to your encrypted files, as long as you have control of your own password.</span></div></div>\r\n"
                + "            <div class=\"mb-abt flex-start\"><img class=\"reliability-img\" src=\"images/default/mobile/IcoRlblt.svg\" alt=\"reliability-img\">\r\n"
                + "                <div><span class=\"font-bold\">Reliability</span><br>\r\n"
                + "                    <span>CyveZo has been on the market for 15 years, and has grown to become one of the world’s most popular encryption softwares with more than 20 million downloads. Over the years we have also been mentioned and rated by many as one of the world’s best softwares for encryption.</span></div></div>\r\n"
                + "            <div class=\"mb-abt flex-start\"><img class=\"simplicity-img\" src=\"images/default/mobile/IcoSmplct.svg\" alt=\"simplicity-img\">\r\n"
                + "                <div><span class=\"font-bold\">Simplicity</span><br>\r\n"
                + "                    <span>Encryption is complicated, but this has not prevented us from constantly working to simplify it for the user. We have developed unique features that make the use of strong encryption and the sharing of encryption keys more simple and secure than any other software.</span></div></div></div>");
            // This closes the content div opened at sequence 9, and the next line closes the outer
            // div from sequence 0. Removing either would nest the footer inside the page body.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(21, "\r\n\r\n");

            builder.OpenElement(22, "footer");
            // Footer is rendered with no parameters, so any data it shows comes from its own code.
            builder.OpenComponent<Footer>(23);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Nothing to prepare here. The only dependency is injected before this runs.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
    }
}
