using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CyveZo.App.Windows.Components.Pages;

/// <summary>
/// The menu's notifications: the signed-in user's notifications, read again from the account
/// server each time the page opens.
/// </summary>
[Route("/notification")]
public class NotificationPage : ComponentBase
{
    [Inject]
    private UserNotificationService UserNotificationService { get; set; } = default!;

    protected override async Task OnInitializedAsync()
    {
        await UserNotificationService.LoadNotificationListAsync();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The header's dropdown, shown here as the page (app.css): it starts hidden.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "notification-page");
        builder.OpenComponent<NotificationPopup>(2);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
