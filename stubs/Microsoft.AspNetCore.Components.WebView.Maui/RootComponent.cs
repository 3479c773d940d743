// Stands in for BlazorWebView's RootComponent: a Razor component placed at a selector of the host page.
using System.Collections.ObjectModel;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// A Razor component that the web view renders into the element of its host page that
/// <see cref="Selector"/> names (e.g. "#app").
/// </summary>
public class RootComponent
{
    public string? Selector { get; set; }

    public Type? ComponentType { get; set; }

    public IDictionary<string, object?>? Parameters { get; set; }
}

/// <summary>
/// The root components of one <see cref="BlazorWebView"/>.
/// </summary>
public class RootComponentsCollection : ObservableCollection<RootComponent>
{
}
