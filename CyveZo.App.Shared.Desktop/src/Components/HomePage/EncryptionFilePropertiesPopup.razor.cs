/*
 * Renders, as a hand-built Blazor render tree, a panel that lists encrypted-file property options,
 * each bound to a setting on the injected AppSettingsViewModel. Each render rebuilds the item list
 * from the view model's current flags, so the display follows the view model rather than holding
 * its own state. Unlocked rows get a switch that runs the item's async action on the view model,
 * while locked rows show a lock icon and route a row click to the paid-feature gate. The component
 * subscribes to the view model's update event on init and re-renders when it fires, and
 * unsubscribes on dispose.
 */
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using SecureApp.Models;

namespace CyveZo.App.Shared.Desktop.Components.HomePage;

/// <summary>
/// Works either as a modal over a clickable backdrop or embedded in another page, controlled by
/// Embedded; OnClose is the parent's way of hiding it, since IsOpen is not read here.
/// </summary>
public class EncryptionFilePropertiesPopup : ComponentBase, IDisposable
{
    [Parameter] public bool IsOpen { get; set; }
    [Parameter] public EventCallback OnClose { get; set; }
    [Parameter] public bool Embedded { get; set; }
    [Inject] private AppSettingsViewModel SettingsViewModel { get; set; }
    [Inject]
    private PaidFeaturegateService paidFeaturegateService { get; set; }
    [Inject]
    private PopupService popupService { get; set; }
    /// <summary>
    /// Computed on every access, so each read calls GetInitializeData and builds new items from the
    /// view model's current flags; nothing is cached between renders.
    /// </summary>
    List<FilePropertyItem> _items => GetInitializeData();
    [Inject]
    AppSettingsViewModel appSettingsViewModel { get; set; }

    /// <summary>
    /// Sequence numbers are fixed per source position, not per element instance, so the loop reuses
    /// 34–60 on every row; a new element needs its own unused number so the renderer's diffing
    /// stays correct.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", Embedded ? "efp-embedded" : "efp-backdrop");
        // Backdrop clicks close the popup only when it is not embedded (see HandleBackdropClick).
        builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleBackdropClick));

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "efp-panel " + (Embedded ? "efp-panel--embedded" : ""));
        // Stops clicks inside the panel from bubbling to the backdrop, which would otherwise close
        // the popup on any click within it.
        builder.AddEventStopPropagationAttribute(5, "onclick", true);

        if (!Embedded)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "efp-header");

            builder.OpenElement(8, "button");
            builder.AddAttribute(9, "class", "efp-back-btn");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
            builder.AddAttribute(11, "title", "Back to Settings");
            builder.AddMarkupContent(12, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>");
            builder.CloseElement();
            builder.AddMarkupContent(13, "\r\n                ");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "efp-header-text");
            builder.OpenElement(16, "h2");
            builder.AddAttribute(17, "class", "efp-title");
            builder.AddContent(18, CyveZo.Content.Resource.FilePropertiesToolStripMenuItemText);
            builder.CloseElement();
            builder.AddMarkupContent(19, "\r\n                    ");
            builder.OpenElement(20, "p");
            builder.AddAttribute(21, "class", "efp-subtitle");
            builder.AddContent(22, CyveZo.Content.Resource.FilePropertiesSubTitle);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "efp-callout efp-callout--blue");
        builder.AddMarkupContent(25, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\r\n                <line x1=\"12\" y1=\"8\" x2=\"12\" y2=\"12\"></line>\r\n                <line x1=\"12\" y1=\"16\" x2=\"12.01\" y2=\"16\"></line></svg>\r\n            ");
        builder.OpenElement(26, "span");
        // Wrapped in MarkupString, so the resource text is inserted as raw HTML rather than
        // encoded text.
        builder.AddContent(27, new MarkupString(CyveZo.Content.Resource.FilePropertiesInfoText));
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(28, "\r\n\r\n        \r\n        ");

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "efp-body");
        builder.OpenElement(31, "div");
        builder.AddAttribute(32, "class", "efp-section-label");
        builder.AddContent(33, CyveZo.Content.Resource.FilePropertiesSortableColumns);
        builder.CloseElement();

        // Only items in the "columns" section appear here.
        foreach (var item in ColumnItems)
        {
            bool isLocked = !item.IsEnable;

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "efp-row " + (item.IsToggled ? "efp-row--on" : "") + " " + (isLocked ? "sm-toggle-row--locked" : ""));
            // The whole row is clickable, but ToggleItem acts only for locked items; unlocked ones
            // change state through the switch button below.
            builder.AddAttribute(36, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToggleItem(item)));

            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "efp-row-icon nam-icon-bg");
            builder.AddContent(39, new MarkupString(item.IconSvg));
            builder.CloseElement();
            builder.AddMarkupContent(40, "\r\n                    ");

            builder.OpenElement(41, "div");
            builder.AddAttribute(42, "class", "efp-row-body");
            builder.OpenElement(43, "span");
            builder.AddAttribute(44, "class", "efp-row-label");
            builder.AddContent(45, item.Label);
            builder.CloseElement();
            builder.AddMarkupContent(46, "\r\n                        ");
            builder.OpenElement(47, "span");
            builder.AddAttribute(48, "class", "efp-row-desc");
            builder.AddContent(49, item.Description);
            builder.CloseElement();
            builder.CloseElement();

            // Unlocked items get the switch; locked items get a lock icon instead, and their row
            // click opens the paid gate.
            if (item.IsEnable)
            {
                builder.OpenElement(50, "button");
                builder.AddAttribute(51, "class", "efp-toggle " + (item.IsToggled ? "efp-toggle--on" : ""));
                // Stopping propagation keeps this click from also reaching the row's handler, so
                // one click runs only the item's action.
                builder.AddEventStopPropagationAttribute(52, "onclick", true);
                builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await item.OnClickFunc()));
                builder.AddMarkupContent(54, "<span class=\"efp-toggle-knob\"></span>\r\n                            ");
                builder.OpenElement(55, "span");
                builder.AddAttribute(56, "class", "efp-toggle-label");
                builder.AddAttribute(57, "aria-hidden", "true");
                builder.AddAttribute(58, "title", item.IsToggled ? CyveZo.Content.Resource.ONText : CyveZo.Content.Resource.OFFText);
                // Shows "I" when on and "O" when off; the localized ON/OFF text is only in the
                // title.
                builder.AddContent(59, item.IsToggled ? "I" : "O");
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.AddMarkupContent(60, "<span class=\"nav-lock-icon\" title=\"Locked — click to upgrade\" aria-hidden=\"true\"><svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#f59e0b\" stroke-width=\"2.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></span>");
            }

            builder.CloseElement();
        }

        builder.CloseElement();
        builder.AddMarkupContent(61, "\r\n\r\n        \r\n        ");

        builder.OpenElement(62, "div");
        builder.AddAttribute(63, "class", "efp-footer");
        builder.OpenElement(64, "span");
        builder.AddAttribute(65, "class", "efp-footer-hint");
        // Counts switched-on items, not unlocked ones: with date-modified on and file-name off
        // this reads "1 of 2 properties enabled".
        builder.AddContent(66, EnabledCount);
        builder.AddContent(67, " of ");
        builder.AddContent(68, AllItems.Count);
        builder.AddMarkupContent(69, " properties enabled\r\n            ");
        builder.CloseElement();
        builder.AddMarkupContent(70, "\r\n            ");
        builder.OpenElement(71, "button");
        builder.AddAttribute(72, "class", "efp-done-btn");
        builder.AddAttribute(73, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
        builder.AddContent(74, CyveZo.Content.Resource.DoneTitle);
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Embedded mode has no backdrop to dismiss, so clicks on the outer element are ignored there.
    /// </summary>
    void HandleBackdropClick()
    {
        if (!Embedded)
            OnClose.InvokeAsync();
    }
    /// <summary>
    /// For a locked item it closes every popup, asks the parent to close this one and opens the
    /// paid gate with the item's label, description and perks. OnClose is not awaited, so the gate
    /// opens without waiting for the parent's handler to finish.
    /// </summary>
    void ToggleItem(FilePropertyItem item)
    {
        if (!item.IsEnable)
        {
            popupService.CloseAllPopups();
            OnClose.InvokeAsync();
            paidFeaturegateService.ShowPaidGate(item.Label, item.Description, item.PaidPerks, null);
            return;
        }
    }
    /// <summary>
    /// The event may be raised off the renderer's context, so StateHasChanged is marshalled through
    /// InvokeAsync; the returned task is discarded.
    /// </summary>
    void OnAppUiStateChanged()
    {
        _ = InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Column items come first, then security items; GetInitializeData creates only "columns"
    /// entries, so the security part is empty and the total is 2.
    /// </summary>
    List<FilePropertyItem> AllItems => ColumnItems.Concat(SecurityItems).ToList();
    int                    EnabledCount => AllItems.Count(i => i.IsToggled);
    /// <summary>
    /// Section names are matched by exact, case-sensitive string comparison.
    /// </summary>
    IEnumerable<FilePropertyItem> ColumnItems => _items.Where(i => i.Section == "columns");
    IEnumerable<FilePropertyItem> SecurityItems => _items.Where(i => i.Section == "security");
    /// <summary>
    /// Pairs with Dispose: the handler is held by the view model, so the subscription must be
    /// removed or the view model would keep calling into a disposed component.
    /// </summary>
    protected override void OnInitialized()
    {
        appSettingsViewModel.OnUpdateViewState += OnAppUiStateChanged;
    }
    public void Dispose()
    {
        appSettingsViewModel.OnUpdateViewState -= OnAppUiStateChanged;
    }
    /// <summary>
    /// Each entry reads IsToggled and IsEnable from the view model at call time, and OnClickFunc
    /// calls the matching view model method; any re-render after that call comes from the view
    /// model's update event.
    /// </summary>
    List<FilePropertyItem> GetInitializeData()
    {
        return new List<FilePropertyItem>
        {
            new()
            {
                 // Id is set but not read anywhere here; rows are identified only by their
                 // position in the list.
                 Id         = "date-modified",
                 Label      = CyveZo.Content.Resource.FilePropertiesDateModifiedToolStripMenuItem,
                 Section    = "columns",
                 IsToggled  = appSettingsViewModel.IsDateModifiedOn,
                 IsEnable   = appSettingsViewModel.EnableEncryptionFileProperties,
                 Description = CyveZo.Content.Resource.FilePropertiesDescription,
                 OnClickFunc = async () => await appSettingsViewModel.FilePropertiesDateModifiedAsync(),
                 IconSvg    = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#2563eb' stroke-width='2'>
                    <rect x='3' y='4' width='18' height='18' rx='2'/>
                    <line x1='16' y1='2' x2='16' y2='6'/>
                    <line x1='8' y1='2' x2='8' y2='6'/>
                    <line x1='3' y1='10' x2='21' y2='10'/>
                </svg>
                """,
                PaidPerks = [CyveZo.Content.Resource.PreserveOriginalModifiedDatePopup, CyveZo.Content.Resource.AvoidVisibleEncryptionPopup, CyveZo.Content.Resource.ExtraPrivacyProtectionPopup, CyveZo.Content.Resource.UnlockAdvancedFileSecurityPopup]
            },
            new()
            {
                 Id         = "file-name",
                 Label      = CyveZo.Content.Resource.FilePropertiesOriginalFileNameTitle,
                 Section    = "columns",
                 IsToggled  = appSettingsViewModel.IsFileNameOn,
                 IsEnable   = appSettingsViewModel.EnableRestoreRename,
                 Description = CyveZo.Content.Resource.FilePropertiesOriginalFileNameDescription,
                 OnClickFunc = async () => await appSettingsViewModel.FilePropertiesFileNameAsync(),
                 IconSvg    = """
                <svg width='18' height='18' viewBox='0 0 24 24' fill='none' stroke='#16a34a' stroke-width='2'>
                    <path d='M12 20h9'/>
                    <path d='M16.5 3.5a2.121 2.121 0 013 3L7 19l-4 1 1-4L16.5 3.5z'/>
                </svg>
                """,
                PaidPerks = [CyveZo.Content.Resource.HideOriginalFileNamesPopup, CyveZo.Content.Resource.GenerateSecureRandomFileNamesPopup, CyveZo.Content.Resource.AddExtraPrivacyProtectionPopup, CyveZo.Content.Resource.UnlockAdvancedEncryptionFeaturesPopup]
            },

        };
    }
}
