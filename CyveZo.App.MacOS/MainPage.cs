using System.Linq;
using CyveZo.App.MacOS.Platforms.MacCatalyst.Services;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using CyveZo.App.Windows.Components;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Maui.Controls;

namespace CyveZo.App.MacOS;

/// <summary>
/// The window's page: the desktop pages in a BlazorWebView, under an overlay shown while files
/// are dragged over it. Files dropped while someone is signed in go to the page shown (the home
/// page encrypts files, the secured folders page secures folders); a file handed over at launch
/// is opened once the page is up.
/// </summary>
public class MainPage : ContentPage
{
    public MainPage()
    {
        var webView = new BlazorWebView { HostPage = "wwwroot/index.html" };
        webView.RootComponents.Add(new RootComponent { Selector = "#app", ComponentType = typeof(Routes) });
        var overlay = new Border { BackgroundColor = Microsoft.Maui.Graphics.Color.FromRgba(0, 0, 0, 0.3) };
        Content = new Grid { Children = { webView, overlay } };
        DropHandler = new DropHandler(new UIKit.UIView(), overlay,
            () => AxCServiceProvider.LogOnViewModel?.IsLoggedOn == true,
            files => AxCServiceProvider.GetService<FileDropService>().Drop(files.Where(f => f != null).ToList()));
    }

    public DropHandler DropHandler { get; }

    /// <summary>
    /// The page appears while the app finishes launching, before the launch file is known: the
    /// file is looked for once the launch is through.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        Dispatcher.Dispatch(() =>
        {
            if (AppDelegate.PendingOpenFilePath is string path)
            {
                _ = System.Threading.Tasks.Task.Run(() => AppDelegate.HandleFileAsync(path));
            }
        });
    }
}
