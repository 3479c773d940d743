/*
 * Renders a four-slide onboarding carousel directly through RenderTreeBuilder, marking one slide
 * active from the activeIndex field. The Next Step button, the indicator spans and the slide-step
 * helpers change that index and trigger a re-render. On the last slide the navigation controls are
 * replaced by Sign In and Sign Up buttons, which hide the carousel by setting flags on the
 * injected LogOnViewModel and RegisterViewModel. After each render, a user who is not on a first
 * sign-in is moved straight to the last slide. On the first render only, a reference to this
 * component is handed to the JavaScript function setupSwipe.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Common;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Core;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Shared.Mobile.Components
{
    /// <summary>
    /// Keeps all slide state in one field, so every visible change comes from rebuilding the whole
    /// tree against the current activeIndex.
    /// </summary>
    public class CarouselComponent : ComponentBase
    {
        [Inject] private RegisterViewModel Register { get; set; }
        [Inject] private LogOnViewModel LogOnViewModel { get; set; }
        [Inject] private NavigationManager navigationManager { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        
        /// <summary>
        /// Holds a value from 0 to 3, one per slide; the wrap-around arithmetic in PrevSlide and
        /// NextSlide relies on there being exactly four slides.
        /// </summary>
        private int activeIndex = 0; // Tracks the active slide index

        /// <summary>
        /// Each sequence number is fixed to one source position, including those inside the
        /// conditional block, so Blazor's diff can match elements between renders when the block
        /// appears or disappears.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "singnup-carousel carousel login-max-height");
            __builder.AddAttribute(2, "id", "carousel-container");
            
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "carousel-inner");
            
            // First Carousel Element (Encrypt files)
            __builder.OpenElement(5, "div");
            // For index 0 this yields "carousel-item active"; otherwise it yields "carousel-item "
            // with a trailing space, and the CSS presumably hides items without the active class.
            __builder.AddAttribute(6, "class", "carousel-item " + (activeIndex == 0 ? "active" : ""));
            __builder.AddMarkupContent(7, "<img class=\"login-img\" src=\"images/premium/mobile/ImgFiles.svg\" alt=\"First slide\" style=\"height: 320px; margin-bottom: 0px;\">\r\n            ");
            __builder.AddMarkupContent(8, "<h1 class=\"lft-algn\"><span class=\"grn-clr\">Encrypt</span> sensitive files directly <span class=\"grn-clr\">on your phone</span></h1>");
            __builder.CloseElement();

            __builder.AddMarkupContent(9, "\r\n\r\n        ");

            // Second Carousel Element (Easily decrypt files)
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "carousel-item " + (activeIndex == 1 ? "active" : ""));
            __builder.AddMarkupContent(12, "<img class=\"security-img\" src=\"images/premium/mobile/ImgDesk.svg\" alt=\"security-img\">\r\n            ");
            __builder.AddMarkupContent(13, "<h1 class=\"lft-algn\"><span class=\"grn-clr\">Easily decrypt</span> secured files both from desktop and mobile</h1>");
            __builder.CloseElement();

            __builder.AddMarkupContent(14, "\r\n\r\n        ");

            // Third Carousel Element (Open files)
            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "carousel-item " + (activeIndex == 2 ? "active" : ""));
            __builder.AddMarkupContent(17, "<img class=\"reliability-img \" src=\"images/premium/mobile/ImgMbl.svg\" alt=\"reliability-img\">\r\n            ");
            __builder.AddMarkupContent(18, "<h1 class=\"lft-algn\">Open <span class=\"grn-clr\">CyveZo files</span> on your phone.</h1>");
            __builder.CloseElement();

            __builder.AddMarkupContent(19, "\r\n\r\n        ");

            // Fourth Carousel Element (One-click access to password manager)
            __builder.OpenElement(20, "div");
            __builder.AddAttribute(21, "class", "carousel-item " + (activeIndex == 3 ? "active" : ""));
            __builder.AddMarkupContent(22, "<img class=\"reliability-img \" src=\"images/premium/mobile/ImgPsswrdMng.svg\" alt=\"reliability-img\" style=\"height: 320px; margin-bottom: 20px; margin-top: -25px;\">\r\n            ");
            __builder.AddMarkupContent(23, "<h1 class=\"lft-algn\">One-click access to the CyveZo <span class=\"grn-clr\">password manager.</span></h1>\r\n            ");

            __builder.OpenElement(24, "div");
            __builder.AddAttribute(25, "style", "margin-top: 45px");

            __builder.OpenElement(26, "button");
            __builder.AddAttribute(27, "class", "button success login-btn");
            // EventCallback created with this component as receiver re-renders it after GoToLogin
            // returns, so the handler itself need not call StateHasChanged.
            __builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoToLogin));
            __builder.AddAttribute(29, "style", "margin: 20px auto;");
            __builder.AddContent(30, "Sign In");
            __builder.CloseElement();

            __builder.AddMarkupContent(31, "\r\n                ");

            __builder.OpenElement(32, "button");
            __builder.AddAttribute(33, "class", "button login-btn sgnup-btn");
            // The lambda awaits GoToUserRegister so the callback's automatic re-render happens
            // after the flags are set.
            __builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => { await GoToUserRegister(); }));
            __builder.AddAttribute(35, "style", "margin: auto;");
            __builder.AddContent(36, "Sign Up");
            __builder.CloseElement();

            __builder.CloseElement();  // End of div with style
            __builder.CloseElement();  // End of div
            
            // Next Step, the indicators and the login link render only while slides 0 to 2 are
            // shown; on slide 3 the Sign In and Sign Up buttons above take their place.
            if (activeIndex != 3)
            {
                __builder.OpenElement(37, "button");
                __builder.AddAttribute(38, "class", "button success login-btn");
                // NextSlide calls UpdatePageState itself, and the EventCallback then triggers a
                // second render after it completes.
                __builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => { await NextSlide(); }));
                __builder.AddAttribute(40, "style", "margin-top:20px;");
                __builder.AddContent(41, "Next Step");
                __builder.CloseElement();

                // Carousel Indicators
                __builder.OpenElement(42, "div");
                __builder.AddAttribute(43, "class", "carousel-indicators");

                __builder.OpenElement(44, "span");
                __builder.AddAttribute(45, "class", "indicator " + (activeIndex == 0 ? "active-indicator" : ""));
                // SetActiveIndex only assigns the field; the re-render comes from the
                // EventCallback wrapping this lambda.
                __builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { SetActiveIndex(0); }));
                __builder.CloseElement();

                __builder.AddMarkupContent(47, "\r\n                ");

                __builder.OpenElement(48, "span");
                __builder.AddAttribute(49, "class", "indicator " + (activeIndex == 1 ? "active-indicator" : ""));
                __builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { SetActiveIndex(1); }));
                __builder.CloseElement();

                __builder.AddMarkupContent(51, "\r\n                ");

                __builder.OpenElement(52, "span");
                __builder.AddAttribute(53, "class", "indicator " + (activeIndex == 2 ? "active-indicator" : ""));
                __builder.AddAttribute(54, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { SetActiveIndex(2); }));
                __builder.CloseElement();

                __builder.AddMarkupContent(55, "\r\n                ");

                __builder.OpenElement(56, "span");
                __builder.AddAttribute(57, "class", "indicator " + (activeIndex == 3 ? "active-indicator" : ""));
                __builder.AddAttribute(58, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { SetActiveIndex(3); }));
                __builder.CloseElement();

                __builder.CloseElement();

                  // Login link
                __builder.OpenElement(59, "div");
                __builder.AddAttribute(60, "class", "login-link");
                __builder.OpenElement(61, "a");
                __builder.AddAttribute(62, "href", "javascript:void(0);");
                __builder.AddAttribute(63, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, GoToLogin));
                __builder.AddContent(64, "Already registered? Log in here!");
                __builder.CloseElement();
                __builder.CloseElement();
            }

            __builder.CloseElement();  // End of div
            __builder.CloseElement();  // End of div
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The activeIndex != 3 check stops a render loop: UpdatePageState causes another
            // render, and on that pass OnAfterRenderAsync sees index 3 and does nothing more.
            if (!Resolve.UserSettings.IsFirstSignIn && activeIndex != 3)
            {
                activeIndex = 3;
                await UpdatePageState();
            }
            if (firstRender)
            {
                // Runs only on the first render, so a single object reference to this component is
                // passed to JavaScript.
                await JS.InvokeVoidAsync("setupSwipe", DotNetObjectReference.Create(this));
            }
        }
        
        /// <summary>
        /// No range check is done; the callers in BuildRenderTree pass only the constants 0 to 3.
        /// </summary>
        private void SetActiveIndex(int index) => activeIndex = index;
        
        private async Task PrevSlide() 
        { 
            // Adding 4 before the modulo keeps the left operand non-negative, since C# % keeps the
            // sign of the dividend; from 0 this gives (0 - 1 + 4) % 4 = 3, wrapping to the last
            // slide.
            activeIndex = (activeIndex - 1 + 4) % 4;
            await UpdatePageState();
        }
        private async Task NextSlide()
        {
            // From 3 this gives (3 + 1) % 4 = 0, wrapping back to the first slide.
            activeIndex = (activeIndex + 1) % 4;
            await UpdatePageState();
        }
    
        /// <summary>
        /// Only flips view-model flags; whatever observes LogOnViewModel decides what replaces the
        /// carousel.
        /// </summary>
        private void GoToLogin()
        {
            LogOnViewModel.ShowGetStartedCarousel = false;
            LogOnViewModel.IsVisible = true;
        }
    
        /// <summary>
        /// Contains no await, so it completes synchronously and returns a finished task.
        /// </summary>
        private async Task GoToUserRegister()
        {
            LogOnViewModel.ShowGetStartedCarousel = false;
            Register.ShowSignUp = true;
        }
        private async Task UpdatePageState()
        {
            // Routing StateHasChanged through InvokeAsync runs it on the component's dispatcher,
            // so callers need not already be on the renderer's context.
            await InvokeAsync(() => { StateHasChanged(); });
        }
    }
}
