using CyveZo.App.Shared.ViewModels;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;

/// <summary>
/// The window's header: it is drawn anew when the signed-in user's state changes.
/// </summary>
public class HeaderComponentViewModel
{
    public HeaderComponentViewModel(LogOnViewModel logOnViewModel)
    {
        logOnViewModel.OnUIStateChanged += () => OnUpdateViewState?.Invoke();
    }

    public event Action? OnUpdateViewState;
}
