using CyveZo.App.Shared.Desktop.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages.PasswordManager;

/// <summary>
/// Route host for the password manager that the menu links to ("passwordManager"); it only renders
/// the shared component.
/// </summary>
[Route("/passwordManager")]
public class PasswordManagerPage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PasswordManagerComponent>(0);
        __builder.CloseComponent();
    }
}
