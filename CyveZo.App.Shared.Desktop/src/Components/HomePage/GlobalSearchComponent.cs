/*
 * A top-bar search box keeps the typed text in a field. When Enter is pressed, it filters the
 * secured files by that text through the injected find-files view model, then navigates to the
 * find-files page. The markup is written straight into the render tree: one search input inside a
 * div.
 */
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

/// <summary>
/// The top bar's search box: Enter finds the secured files whose path holds the text, on the find
/// files page.
/// </summary>
public class GlobalSearchComponent : ComponentBase
{
    [Inject] private FindFilesViewModel FindFilesViewModel { get; set; } = default!;

    [Inject] private NavigationManager Navigation { get; set; } = default!;

    private string _searchText = string.Empty;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "global-search");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "search");
        builder.AddAttribute(4, "class", "global-search-input");
        builder.AddAttribute(5, "placeholder", Content.Resource.FindFileFeatureTitle);
        builder.AddAttribute(6, "value", _searchText);
        // Every input event stores the box's text, with null stored as empty, so the value written
        // back on re-render and the text Enter uses are always the same.
        builder.AddAttribute(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => _searchText = e.Value?.ToString() ?? string.Empty));
        builder.AddAttribute(8, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDown));
        builder.CloseElement();
        builder.CloseElement();
    }

    private void OnKeyDown(KeyboardEventArgs e)
    {
        // Only Enter acts. The filter is set before navigating, so the find-files page opens on
        // this text's result; an empty text is passed through too.
        if (e.Key != "Enter")
        {
            return;
        }
        FindFilesViewModel.FilterSecuredFiles(_searchText);
        Navigation.NavigateTo("/findfiles");
    }
}
