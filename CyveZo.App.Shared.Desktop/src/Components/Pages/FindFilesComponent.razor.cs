/*
 * Blazor page logic that loads a list of secured files from an injected view model, filters it as
 * the user types, and renders matches as highlighted HTML. Single-file actions, context-menu
 * actions and batch actions over checked paths all run through one OperationGuard, and each passes
 * a callback that re-renders through InvokeAsync. The view model asks for re-renders through its
 * OnUpdateViewState event. That handler is attached in OnInitialized and detached in Dispose. The
 * context menu's position comes from card bounds returned by a JavaScript helper.
 */
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

public partial class FindFilesComponent : IDisposable
{
    [Inject] private NavPageService navPageService { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [Inject] private FindFilesViewModel ViewModel { get; set; } = default!;
    [Inject] private IJSRuntime JSRuntime { get; set; } = default!;

    // ── View mode ──────────────────────────────────────────────────────────
    private bool isListView { get; set; } = true;

    // ── Search ─────────────────────────────────────────────────────────────
    private string SearchText = string.Empty;

    // ── Guard (single source of truth for in-flight state) ─────────────────
    private readonly OperationGuard _guard = new();

    // ── Multi-select (paths of checked items) ──────────────────────────────
    private readonly HashSet<string> _selectedPaths = [];

    /// <summary>
    /// Kept so Dispose can unsubscribe the same delegate instance; a new lambda would not match,
    /// and the view model would keep calling into the disposed component.
    /// </summary>
    private Action? _onUpdateViewState;

    // Context menu state
    private bool _ctxVisible = false;
    /// <summary>
    /// Viewport pixel coordinates, taken from the mouse event's ClientX and ClientY and then
    /// clamped to the card.
    /// </summary>
    private double _ctxX;
    private double _ctxY;

    // ── Multi-select helpers ────────────────────────────────────────────────

    private void ToggleSelection(string filePath)
    {
        // Remove returns false when the path was not checked, so one call flips the state: an
        // absent path is added and a present one is removed.
        if (!_selectedPaths.Remove(filePath))
            _selectedPaths.Add(filePath);
    }

    private void ClearSelection()
    {
        _selectedPaths.Clear();
        StateHasChanged();
    }

    private async Task BatchRunAsync(string action)
    {
        // All checked paths execute inside ONE guard run, so the button disables
        // for the whole batch — and the snapshot is taken before it clears selection.
        await _guard.RunAsync(
            async () =>
            {
                // Paths are handled one at a time, each action awaited before the next, in the
                // set's enumeration order.
                foreach (var path in _selectedPaths.ToList())
                    await ViewModel.HandleActionAsync(action, path);

                ClearSelection();
            },
            () => InvokeAsync(StateHasChanged));
    }

    protected override void OnInitialized()
    {
        navPageService.SetActivePage("/findfiles");

        _onUpdateViewState = () => UpdateUIState();
        ViewModel.OnUpdateViewState += _onUpdateViewState;

        ViewModel.LoadSecuredFilesList();
        base.OnInitialized();
    }

    public void Dispose()
    {
        if (_onUpdateViewState is not null)
        {
            ViewModel.OnUpdateViewState -= _onUpdateViewState;
            _onUpdateViewState = null;
        }
    }

    /// <summary>
    /// Regex.Escape makes the search text match literally and case-insensitively. Text between
    /// matches and each match are HTML-encoded separately, so only the mark tags stay raw markup.
    /// Only the first match gets id firstMatch. Example: search "ab" on "xAbyab" gives x, a marked
    /// "Ab" with the id, y, then a marked "ab" without it.
    /// </summary>
    private string HighlightMatch(string input)
    {
        if (string.IsNullOrWhiteSpace(SearchText))
            return WebUtility.HtmlEncode(input);

        var regex = new Regex(Regex.Escape(SearchText), RegexOptions.IgnoreCase);
        int matchCount = 0;
        int last = 0;
        var result = new StringBuilder();

        foreach (Match match in regex.Matches(input))
        {
            result.Append(WebUtility.HtmlEncode(input.Substring(last, match.Index - last)));
            var idAttr = (matchCount++ == 0) ? "id='firstMatch'" : "";
            result.Append($"<mark class=\"ff-hl\" {idAttr}>{WebUtility.HtmlEncode(match.Value)}</mark>");
            last = match.Index + match.Length;
        }

        result.Append(WebUtility.HtmlEncode(input.Substring(last)));
        return result.ToString();
    }

    private async Task OnSearchChanged(ChangeEventArgs e)
    {
        SearchText = e.Value?.ToString() ?? "";
        // Yields once before filtering, which gives the renderer a chance to show the new search
        // text first.
        await Task.Yield();
        ViewModel.FilterSecuredFiles(SearchText);
        await JSRuntime.InvokeVoidAsync("scrollToFirstMatch");
    }

    private void SetView(bool listView)
    {
        isListView = listView;
        // Clears the selected file when the view changes, so the other layout starts with no file
        // picked.
        ViewModel.SelectedFile = null;
    }

    private async Task SelectFile(string fileName, string filePath)
    {
        ViewModel.SelectedFile = fileName;
        ViewModel.SelectedFilePath = filePath;
        await UpdateUIState();
    }

    /// <summary>
    /// Acts on ViewModel.SelectedFilePath, so SelectFile must have set it. The guard runs the
    /// action, and a re-render follows afterwards.
    /// </summary>
    private async Task RunActionAsync(string action)
    {
        await _guard.RunAsync(
            () => ViewModel.HandleActionAsync(action, ViewModel.SelectedFilePath),
            () => InvokeAsync(StateHasChanged));

        await UpdateUIState();
    }

    // ── DotsSvg fragment ────────────────────────────────────────────────────
    private RenderFragment DotsSvg => builder =>
    {
        builder.AddMarkupContent(256, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\" stroke-linecap=\"round\" aria-hidden=\"true\"><circle cx=\"12\" cy=\"5\" r=\"1\"></circle><circle cx=\"12\" cy=\"12\" r=\"1\"></circle><circle cx=\"12\" cy=\"19\" r=\"1\"></circle></svg>");
    };

    // ── Context menu helpers ────────────────────────────────────────────────
    private async Task ShowContextMenu(MouseEventArgs e, string fileName, string filePath)
    {
        await SelectFile(fileName, filePath);

        // Fetched on every open, so the menu follows the card's current position.
        var card = await JSRuntime.InvokeAsync<MenuBounds>("getFindFilesMenuBounds");

        // The menu is treated as 200 by 260 pixels. It flips left or up when it would pass the
        // card's right or bottom edge, then is clamped to 4 pixels inside the left and top edges.
        // Example: ClientX 900 with Right 1000 gives 1100 > 1000, so X becomes 700. With Left 720,
        // X is raised to 724.
        _ctxX = e.ClientX + 200 > card.Right  ? e.ClientX - 200 : e.ClientX;
        _ctxY = e.ClientY + 260 > card.Bottom ? e.ClientY - 260 : e.ClientY;
        if (_ctxX < card.Left + 4)  _ctxX = card.Left + 4;
        if (_ctxY < card.Top  + 4)  _ctxY = card.Top  + 4;
        _ctxVisible = true;
        await UpdateUIState();
    }

    private void CloseContextMenu()
    {
        _ctxVisible = false;
        StateHasChanged();
    }

    /// <summary>
    /// Does not close the menu itself; _ctxVisible stays true unless CloseContextMenu runs.
    /// </summary>
    private async Task RunContextActionAsync(string action)
    {
        await _guard.RunAsync(
            () => ViewModel.HandleActionAsync(action, ViewModel.SelectedFilePath),
            () => InvokeAsync(StateHasChanged));

        await UpdateUIState();
    }

    /// <summary>
    /// Goes through InvokeAsync, so the view model's event can request a render from outside the
    /// component's own event handlers.
    /// </summary>
    private async Task UpdateUIState() => await InvokeAsync(StateHasChanged);

    /// <summary>Viewport rect of the Find Files card, returned by the JS helper.</summary>
    private record MenuBounds(double Left, double Top, double Right, double Bottom);
}
