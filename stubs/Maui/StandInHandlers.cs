// Stands in for the native window and page that a device's host puts behind a MAUI window: MAUI's own handlers, whose
// platform views throw on plain net10.0, over a placeholder view, so that the page counts as shown and its alerts are asked.
using Microsoft.Maui.Handlers;

namespace Microsoft.Maui.StandIns;

public static class StandInHandlers
{
    /// <summary>Gives the window and its page a handler in the window's MAUI context, as the native host does when it shows them.</summary>
    public static void Connect(IWindow window, IMauiContext context)
    {
        Connect(new StandInWindowHandler(), window, context);
        if (window.Content is IView page)
        {
            Connect(new StandInPageHandler(), page, context);
        }
    }

    private static void Connect(IElementHandler handler, IElement element, IMauiContext context)
    {
        handler.SetMauiContext(context);
        element.Handler = handler;
    }

    private sealed class StandInWindowHandler : WindowHandler
    {
        protected override object CreatePlatformElement() => new object();
    }

    private sealed class StandInPageHandler : PageHandler
    {
        protected override object CreatePlatformView() => new object();
    }
}
