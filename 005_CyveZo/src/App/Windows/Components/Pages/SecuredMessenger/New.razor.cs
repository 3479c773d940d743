using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;




namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger
{
    /// <summary>
    /// Route host for composing a new message; it only renders New without parameters.
    /// </summary>
    [Route("/newmessage")]
    public class _New : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<New>(0);
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
    }
}
