/*
 * Ties the recent folders page to its services for the component's lifetime. OnInitializedAsync
 * initializes the view model and subscribes to view model and drop service events, and Dispose
 * removes those same handlers. Drag events toggle DropZoneActive, which the render method uses for
 * the drop hint; a drop clears it and encrypts the dropped folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Utility.View;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

public partial class RecentFoldersComponent : IDisposable
{
    [Inject]
    private ActionsViewModel ActionsViewModel { get; set; } = default!;

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    [Inject]
    private FileDropService FileDropService { get; set; } = default!;

    /// <summary>
    /// Kept in a field because removing a lambda in Dispose needs the same delegate instance, while
    /// method groups compare equal when they are created again.
    /// </summary>
    private Action<IList<string>>? _onFoldersDroppedHandler;

    protected override async Task OnInitializedAsync()
    {
        RecentFoldersViewModel.Initialize();
        RecentFoldersViewModel.OnUpdateViewState += UpdateStateChanged;
        ActionsViewModel.OnUpdateViewState += OnActionsUpdated;
        RecentFoldersViewModel.LogOnViewModel.OnUIStateChanged += UpdateStateChanged;

        FileDropService.ResetOnDropped();
        // The flag is cleared first, but the page re-renders only after EncryptDroppedFolders
        // completes, through InvokeAsync.
        _onFoldersDroppedHandler = async (folders) =>
        {
            DropZoneActive = false;
            await RecentFoldersViewModel.EncryptDroppedFolders(folders);
            await InvokeAsync(StateHasChanged);
        };
        FileDropService.OnFoldersDropped += _onFoldersDroppedHandler;
        FileDropService.OnFilesDraggedOver += HandleDraggedOverFiles;
        FileDropService.OnFilesDragLeave += HandleDragLeave;

        await base.OnInitializedAsync();
    }

    private bool DropZoneActive { get; set; }

    private void HandleDraggedOverFiles()
    {
        DropZoneActive = true;
        UpdateStateChanged();
    }

    private void HandleDragLeave()
    {
        DropZoneActive = false;
        UpdateStateChanged();
    }

    [Inject]
    private RecentFoldersViewModel RecentFoldersViewModel { get; set; } = default!;

    public void Dispose()
    {
        // This is null only if OnInitializedAsync never reached the assignment.
        if (_onFoldersDroppedHandler != null)
        {
            FileDropService.OnFoldersDropped -= _onFoldersDroppedHandler;
        }
        FileDropService.OnFilesDraggedOver -= HandleDraggedOverFiles;
        FileDropService.OnFilesDragLeave -= HandleDragLeave;
        RecentFoldersViewModel.OnUpdateViewState -= UpdateStateChanged;
        ActionsViewModel.OnUpdateViewState -= OnActionsUpdated;
        RecentFoldersViewModel.LogOnViewModel.OnUIStateChanged -= UpdateStateChanged;
    }

    private string GetBeforeLastFolderName(string path)
    {
        // Trims the path, splits it on Path.DirectorySeparatorChar and returns the final segment;
        // with a backslash separator, C:\Data\Docs\ gives Docs, and a path with no separator comes
        // back whole.
        var pathWIthOutSeparator = path.TrimEnd(Path.DirectorySeparatorChar);
        var pathSplit = pathWIthOutSeparator.Split(Path.DirectorySeparatorChar);
        if (pathSplit.Length < 1) return path;
        return pathSplit[pathSplit.Length - 1];
    }

    private void UpdateStateChanged()
    {
        // InvokeAsync runs StateHasChanged on the renderer's context whichever thread raised the
        // event; the task is discarded so the caller does not wait.
        _ = InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }
    private void OnActionsUpdated()
    {
        // Refreshes the view model's pending state with false; this method does not call
        // StateHasChanged itself.
        RecentFoldersViewModel.RefreshPendingState(false);
    }

}
