/*
 * Connects a native UIKit view to drag-and-drop of files and folders. The constructor attaches a
 * UIDropInteraction that uses this object as its delegate, and UIKit then calls the overrides
 * below as a drag session moves over the view. The caller's onDragOver callback decides whether a
 * session is accepted, and the overlay is shown only then; exit, end and dispose hide it again. On
 * drop, every dragged item's provider is loaded in place at the same time, turned into a path with
 * security-scoped access begun on it, and the resulting array goes to onDrop.
 */
using CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;
using Foundation;
using MobileCoreServices;
using Microsoft.Maui.Controls;
using UIKit;
using UTTypes = UniformTypeIdentifiers.UTTypes;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Services;

public class DropHandler : UIDropInteractionDelegate
{
    private Border _overlay;
    private UIKit.UIView _dropView;
    private Func<bool> _onDragOver;
    private Action<string[]> _onDrop;

    public DropHandler(UIKit.UIView view, Border overlay, Func<bool> onDragOver, Action<string[]> onDrop)
    {
        _dropView = view;
        _overlay = overlay;
        _dropView.UserInteractionEnabled = true;
        view.AddInteraction(new UIDropInteraction(this));
        _overlay.IsVisible = false;
        _overlay = overlay;
        _onDragOver = onDragOver;
        _onDrop = onDrop;
    }

    // Enable drag over
    public override bool CanHandleSession(UIDropInteraction interaction, IUIDropSession session)
    {
        // onDragOver is asked anew for every session, and its answer is what is returned to UIKit.
        var canHandle = _onDragOver();
        if (canHandle)
        {
            _overlay.IsVisible = true;
        }

        return canHandle;
    }

    public override void SessionDidEnter(UIDropInteraction interaction, IUIDropSession session)
    {
    }

    public override void SessionDidExit(UIDropInteraction interaction, IUIDropSession session)
    {
        _overlay.IsVisible = false;
    }

    public override void SessionDidEnd(UIDropInteraction interaction, IUIDropSession session)
    {
        _overlay.IsVisible = false;
    }

    public override UIDropProposal SessionDidUpdate(UIDropInteraction interaction, IUIDropSession session)
    {
        // Every update proposes a copy, whatever the source of the drag.
        return new UIDropProposal(UIDropOperation.Copy);
    }

    public override async void PerformDrop(UIDropInteraction interaction, IUIDropSession session)
    {
        var filePaths = Array.Empty<string>();
        if (session.Items.Length > 0)
        {
            // The array keeps one slot per dragged item, in drag order, and an item that failed to
            // load leaves a null entry.
            var items = await LoadItems(session.Items);
            filePaths = items ?? Array.Empty<string>();
        }

        _overlay.IsVisible = false;
        // onDrop runs only after every provider has finished loading, and it gets an empty array
        // when the session had no items.
        _onDrop(filePaths);
    }

    private async Task<string[]> LoadItems(UIDragItem[] items)
    {
        IList<Task<string>> tasks = new List<Task<string>>();
        foreach (var item in items)
        {
            tasks.Add(HandleProviderAsync(item.ItemProvider));
        }

        return await Task.WhenAll(tasks);
    }

    private async Task<string> HandleProviderAsync(NSItemProvider provider)
    {
        try
        {
            // Only the provider's first registered type identifier is used to load the file.
            LoadInPlaceResult result = await provider.LoadInPlaceFileRepresentationAsync(provider.RegisteredTypeIdentifiers[0]);
            if (result == null || result.FileUrl == null)
            {
                return null;
            }

            var path = result.FileUrl.Path;
            var isFolder = provider.HasItemConformingTo((string)UTType.Folder);
            MacCatalystSecurityScopedAccess.Instance.BeginAccess(result.FileUrl, isFolder, !isFolder);
            if (isFolder)
            {
                // The trailing slash marks a folder path, so "/a/b" becomes "/a/b/".
                path = path + "/";
            }
            return path;
        }
        catch (Exception e)
        {
            // A failure is logged and turns only this item into null, so the rest of the drop
            // still goes through.
            Console.WriteLine("Error loading file: " + e.Message);
        }

        return null;
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        _overlay.IsVisible = false;
    }
}
