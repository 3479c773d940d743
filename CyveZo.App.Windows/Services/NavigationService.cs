namespace CyveZo.App.Windows.Services;

using System;
using CyveZo.App.Shared.Services.Interface;

/// <summary>
/// Moves the window to another page for code that is not a page: the layout of the window
/// hands in how it navigates when it starts.
/// </summary>
public class NavigationService : ICustomNavigationService
{
    public Action<string>? Navigator { get; set; }

    public void NavigateTo(string uri)
    {
        Navigator?.Invoke(uri);
    }
}
