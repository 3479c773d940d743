/*
 * Renders only a static heading. Verify builds a VerifySignInPasswordViewModel from the default
 * encryption identity resolved through TypeResolve, then returns true whatever description is
 * passed.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Mobile.Components.PopupDialog
{
    public class VerifySignInPassword : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>VerifySignInPassword</h3>");
        }

        /// <summary>
        /// This only defers to the base implementation.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
        }

        public bool Verify(string? description)
        {
            var verifySignInPasswordViewModel = new VerifySignInPasswordViewModel(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity);
            
            return true;
        }
    }
}
