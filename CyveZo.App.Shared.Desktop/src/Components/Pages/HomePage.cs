using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Utility.View;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// The signed-in user's start screen: the user's profile and its menu, the file actions, the
/// cloud drives and more actions, and the recent files. The recent files are read anew when a
/// file action is done, as an action may change a file without changing the recent list.
/// </summary>
public class HomePage : ComponentBase, IDisposable
{
    [Inject]
    private ActionsViewModel ActionsViewModel { get; set; } = default!;

    [Inject]
    private RecentFilesViewModel RecentFilesViewModel { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "home-page");
        builder.OpenComponent<Components.HomePage.UserProfile>(2);
        builder.CloseComponent();
        builder.OpenComponent<Home.ActionsComponent>(3);
        builder.CloseComponent();
        builder.OpenComponent<Home.SubActionsComponent>(4);
        builder.CloseComponent();
        builder.OpenComponent<Home.RecentFilesComponent>(5);
        builder.CloseComponent();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        ActionsViewModel.OnUpdateViewState += RecentFilesViewModel.Refresh;
    }

    public void Dispose()
    {
        ActionsViewModel.OnUpdateViewState -= RecentFilesViewModel.Refresh;
    }
}
