/*
 * Maps "/cloudbrowser" to the shared CloudBrowserPage, which is aliased because this class has the
 * same name, and renders it alone without parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using SharedCloudBrowserPage = CyveZo.App.Shared.Desktop.Components.Pages.CloudBrowserPage;

namespace CyveZo.App.Windows.Components.Pages
{
    [Route("/cloudbrowser")]
    public class CloudBrowserPage : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<SharedCloudBrowserPage>(0);
            builder.CloseComponent();
        }
    }
}
