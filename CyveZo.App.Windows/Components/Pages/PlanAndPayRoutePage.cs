using CyveZo.App.Shared.Desktop.Components.Pages.Main;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

/// <summary>
/// Windows route entry for the plans (/planAndPay): renders the shared plans and checkout page,
/// which reads its "plan" query itself.
/// </summary>
[Route("/planAndPay")]
public class PlanAndPayRoutePage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PlanAndPayPage>(0);
        builder.CloseComponent();
    }
}
