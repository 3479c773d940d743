/*
 * Forwards navigation requests for both implemented interfaces to a Blazor NavigationManager,
 * which is supplied through Initialize after construction.
 */
using System;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Mobile.Services;

public class BlazorNavigationService : INavigationService, CyveZo.App.Shared.Services.Interface.ICustomNavigationService
{
    private NavigationManager? _navigationManager;
    /// <summary>
    /// This must be called before NavigateTo, or NavigateTo throws InvalidOperationException.
    /// </summary>
    public void Initialize(NavigationManager navigationManager)
    {
        _navigationManager = navigationManager;
    }

    public void NavigateTo(string uri)
    {
        // A call before Initialize, or after Initialize received null, throws here instead of
        // being silently ignored.
        if (_navigationManager == null)
            throw new InvalidOperationException("NavigationManager is not initialized.");
        else
            _navigationManager.NavigateTo(uri);
    }
}
