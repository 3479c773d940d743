using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

/// <summary>
/// Windows route entry for the plans (/planAndPay): the plans with their upgrade buttons, which
/// lead to the purchase on the account web site. The in-window checkout (PlanAndPayPage) is not
/// in the build yet.
/// </summary>
[Route("/planAndPay")]
public class PlanAndPayRoutePage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Subscription>(0);
        builder.CloseComponent();
    }
}
