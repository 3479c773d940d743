/*
 * Lists the files of the cloud storage provider chosen in the provider view model and lets the
 * user open folders. On start it marks its page active in the navigation service and subscribes to
 * the view model's OnUpdateViewState; it unsubscribes when disposed. Opening a folder stores its
 * id as the current path, then asks the provider to list that folder. The click's re-render and
 * any update event then show the new list.
 */
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// The files of the cloud drive chosen in the cloud manager: its folders first, then its files.
/// A folder opens on a click; the drive's name leads back to its top folder. Without a signed-in
/// drive it says so.
/// </summary>
public class CloudBrowserPage : ComponentBase, IDisposable
{
    [Inject] private FileProviderSelectionViewModel FileProviderViewModel { get; set; } = default!;

    [Inject] private NavPageService NavPageService { get; set; } = default!;

    /// <summary>
    /// Holds the FileID of the folder last opened, not a readable name, and is shown after the
    /// drive's title. Empty means the top folder, so the title is then only PageTitle; after
    /// opening a folder with id "x" it reads PageTitle + " / x".
    /// </summary>
    private string _path = string.Empty;

    protected override void OnInitialized()
    {
        NavPageService.SetActivePage("/cloudbrowser");
        FileProviderViewModel.OnUpdateViewState += OnChanged;
    }

    /// <summary>
    /// Update events may arrive off the renderer's context, so the render goes through InvokeAsync;
    /// its task is discarded.
    /// </summary>
    private void OnChanged() => InvokeAsync(StateHasChanged);

    /// <summary>
    /// Pairs with the subscription in OnInitialized, so the view model stops calling back into a
    /// disposed component.
    /// </summary>
    public void Dispose() => FileProviderViewModel.OnUpdateViewState -= OnChanged;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Read once per render. The click lambdas below capture this drive, so a click acts on the
        // drive that was shown, even if the selection changes before the click.
        FileStorageProvider? drive = FileProviderViewModel.SelectedStorageProvider;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "cloud-browser");
        if (drive is null)
        {
            builder.OpenElement(2, "p");
            builder.AddAttribute(3, "class", "cm-empty");
            builder.AddContent(4, Resource.CloudServicesNotConnectedText);
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(5, "h2");
            builder.AddAttribute(6, "class", "breadcrumb-part");
            // Clicking the title opens the empty path, which lists the drive's top folder.
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenAsync(drive, string.Empty)));
            builder.AddContent(8, drive.PageTitle + (_path.Length > 0 ? " / " + _path : string.Empty));
            builder.CloseElement();
            builder.OpenElement(9, "ul");
            builder.AddAttribute(10, "class", "cloud-file-list");
            // Every entry shows its name and modified time, but only folders get a click handler,
            // so clicking a file does nothing.
            foreach (FilePickerItemViewModel file in drive.Files)
            {
                builder.OpenElement(11, "li");
                builder.AddAttribute(12, "class", file.IsFolder ? "cloud-folder" : "cloud-file");
                if (file.IsFolder)
                {
                    builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenAsync(drive, file.FileID)));
                }
                builder.OpenElement(14, "span");
                builder.AddAttribute(15, "class", "file-name");
                builder.AddContent(16, file.FileName);
                builder.CloseElement();
                builder.OpenElement(17, "span");
                builder.AddAttribute(18, "class", "file-modified");
                builder.AddContent(19, file.ModifiedTime);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    /// <summary>
    /// _path is set before the listing is awaited, so the title names the new folder while it
    /// loads. Because the callback's receiver is this component, it renders again once the listing
    /// finishes.
    /// </summary>
    private async Task OpenAsync(FileStorageProvider drive, string path)
    {
        _path = path;
        await drive.ListFilesAsync(path);
    }
}
