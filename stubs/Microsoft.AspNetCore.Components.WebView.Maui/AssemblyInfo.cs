// Stands in for the BlazorWebView package's XAML namespace mapping: its controls are reached through the MAUI xmlns.
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.AspNetCore.Components.WebView.Maui")]

// The phone's tests stand in for the person at the served page, who answers its alerts.
[assembly: InternalsVisibleTo("CyveZo.Tests")]
