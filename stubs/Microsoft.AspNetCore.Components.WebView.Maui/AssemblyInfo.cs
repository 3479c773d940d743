// Stands in for the BlazorWebView package's XAML namespace mapping: its controls are reached through the MAUI xmlns.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.AspNetCore.Components.WebView.Maui")]
