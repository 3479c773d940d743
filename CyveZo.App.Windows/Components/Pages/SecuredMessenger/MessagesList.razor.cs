/*
 * Maps /messagelist to a page whose render tree holds only the shared MessagesList component,
 * passed no parameters; OnInitialized just calls the base implementation.
 */
using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;



namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger
{
    [Route("/messagelist")]
    public class _MessageList : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MessagesList>(0);
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
    }
}
