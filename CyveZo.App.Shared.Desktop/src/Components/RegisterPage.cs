using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Utility;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components;

/// <summary>
/// The account creation while the account server is out of reach: an account is made only
/// online, so the page says so and leads back to the sign-in.
/// </summary>
public class RegisterPage : ComponentBase
{
    [Inject]
    private RegisterViewModel Register { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "register-offline");
        builder.OpenElement(2, "p");
        builder.AddContent(3, Resource.VerifyMFAOffline);
        builder.CloseElement();
        builder.OpenElement(4, "button");
        builder.AddAttribute(5, "type", "button");
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, BackToSignIn));
        builder.AddContent(7, Resource.ButtonCancelText);
        builder.CloseElement();
        builder.CloseElement();
    }

    private void BackToSignIn()
    {
        Register.ShowSignUp = false;
        Register.DialogResult = DialogResult.Back;
    }
}
