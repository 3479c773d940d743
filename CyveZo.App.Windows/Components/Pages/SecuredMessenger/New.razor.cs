using CyveZo.App.Shared.Desktop.Components.SecuredMessenger;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;




namespace CyveZo.App.Windows.Components.Pages.SecuredMessenger
{
    /// <summary>
    /// Route host for composing a new message; it only renders New without parameters, and
    /// starts a blank message when none is being written (New shows nothing without one).
    /// </summary>
    [Route("/newmessage")]
    public class _New : ComponentBase
    {
        [Inject] private ManageSecMsgrViewModel ManageSecMsgrViewModel { get; set; } = null!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<New>(0);
            builder.CloseComponent();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            if (!ManageSecMsgrViewModel.NewSecMsgrViewModel.IsVisible)
            {
                ManageSecMsgrViewModel.ComposeNewMessage();
            }
        }
    }
}
