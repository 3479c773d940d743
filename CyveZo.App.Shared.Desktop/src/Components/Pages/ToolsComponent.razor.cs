/*
 * Renders the tools page by hand through a RenderTreeBuilder: a search box, the enabled tool
 * groups as cards, and several dialogs that the app-settings view model shows or hides. The card
 * catalogue is rebuilt from resource strings and view-model flags each time it is read, then
 * narrowed first by IsEnable and then by the search text. Clicking a card, or passing a tool id as
 * the Tool parameter, goes through OnSelectTool, which runs SelectTool inside an OperationGuard.
 * SelectTool either opens a paid-feature gate for a locked tool or hands the action to a view
 * model or service. The component subscribes to the log-on view model's UI-state event when it
 * initializes and unsubscribes in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using AppSettingsViewModel = CyveZo.App.Shared.Desktop.ViewModels.Main.AppSettingsViewModel;
using LogType = CyveZo.App.Shared.Utility.LogType;

namespace CyveZo.App.Shared.Desktop.Components.Pages
{
	/// <summary>
	/// Displays the tools page with searchable groups of tools, paid-feature gates and the debug dialogs.
	/// </summary>
	public class ToolsComponent : ComponentBase, IDisposable
    {
        [Inject] private UserService userService { get; set; }
        [Inject]
        LogOnViewModel LogOnViewModel { get; set; }

        [Inject]
        SubActionViewModel subActionModel { get; set; }

        [Inject]
        PaidFeaturegateService paidFeaturegateService { get; set; }

        [Inject]
        AppSettingsViewModel appSettingsViewModel { get; set; }

        [Inject]
        ProfileViewModel ProfileViewModel { get; set; }

        [Inject]
        NavPageService navPageService { get; set; }

        [Inject]
        NavigationManager Navigation { get; set; }

        /// <summary>
        /// Compared by Id with each card to add the active CSS class; while it is null no card is
        /// marked active.
        /// </summary>
        ToolItem? ActiveTool { get; set; }

        /// <summary>
        /// Written by the search input on every keystroke; a blank or whitespace-only value shows
        /// every active group unfiltered.
        /// </summary>
        string SearchQuery { get; set; } = string.Empty;
        int SelectedPassCount { get; set; } = 3;
        /// <summary>
        /// Holds one of the Value keys from RenamePatterns; RenameExample maps it to a sample file
        /// name, e.g. "hash" gives "a3f4b2c1d5e6.xlsx", and a value with no arm gives "file.xlsx".
        /// </summary>
        string SelectedRenamePattern { get; set; } = "uuid";
        bool KeepExtension { get; set; } = true;

        /// <summary>
        /// Value/label pairs for the rename pattern choice; each Value matches an arm of the
        /// RenameExample switch, so a pattern added here without a matching arm shows the default
        /// sample name.
        /// </summary>
        List<(string Value, string Label)> RenamePatterns { get; } = new()
        {
            ("uuid", "UUID"), ("hash", "SHA Hash"), ("random", "Random ID")
        };

        /// <summary>Gets or sets Stores the Tool Parameter</summary>
        [Parameter]
        public string Tool { get; set; }

        /// <summary>
        /// The last Tool parameter value that was acted on, so a parent re-render that passes the
        /// same value again does not reopen the tool.
        /// </summary>
        private string _activatedTool;

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Initializes the settings view model, whose flags (ShowOptions, ShowManageCyveZoID,
            // EnableDebugPopup and the rest) the render methods and the tool catalogue read.
            appSettingsViewModel.Initialized();

            // Subscribed here and removed in Dispose; the handler re-renders the page whenever the
            // log-on view model reports a UI change.
            LogOnViewModel.OnUIStateChanged += OnAppUiStateChanged;
        }

        private void OnAppUiStateChanged()
        {
            // The event may be raised off the renderer's synchronization context, so the re-render
            // is marshalled through InvokeAsync rather than calling StateHasChanged directly.
            InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            // Removes the handler added in OnInitializedAsync; without it the view model's event
            // would keep a reference to this component and keep asking it to re-render after
            // disposal.
            LogOnViewModel.OnUIStateChanged -= OnAppUiStateChanged;
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // Null or whitespace means no tool was requested; a value equal to _activatedTool was
            // already handled, so later parameter updates carrying the same id are ignored.
            if (string.IsNullOrWhiteSpace(Tool) || Tool == _activatedTool)
            {
                return;
            }

            // Recorded before the lookup, so an id that matches no tool is remembered too and is
            // not looked up again until the parameter changes.
            _activatedTool = Tool;
            // Searches the full catalogue, not ActiveToolGroups, so a tool whose IsEnable is false
            // can still be opened by id even though no card is shown for it. Example: Tool =
            // "activity-logs" while EnableUserActivity is false reaches SelectTool's branch that
            // explains the setting and toggles it.
            var matchedTool = ToolGroups
                .SelectMany(g => g.Tools)
                .FirstOrDefault(t => t.Id == Tool);

            if (matchedTool is not null)
            {
                // Runs the same guarded path as a card click; the handlers receive a new, empty
                // MouseEventArgs because no real click took place.
                await OnSelectTool(new MouseEventArgs(), matchedTool);
            }
        }

        // ── Layout ───────────────────────────────────────────────────────
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per call site and rise through the helper methods in
            // render order (header 2–13, groups 14–64, empty state 65–72, then 73 onward), which
            // lets the diff match frames between renders; frames built inside a loop reuse the
            // same numbers on every pass.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "tools-shell");
            RenderSearchHeader(builder);

            // FilteredGroups is computed, and it rebuilds the catalogue on each read, so a flag
            // changed in the view model shows up on the next render without extra bookkeeping.
            foreach (var group in FilteredGroups)
            {
                RenderToolGroup(builder, group);
            }

            // Read again after the loop; the empty-state block appears only when the IsEnable and
            // search filters together leave no group.
            if (!FilteredGroups.Any())
            {
                RenderNoMatch(builder);
            }
            builder.CloseElement();
            builder.AddMarkupContent(73, "\n\n");

            // Rendered on every pass; the block starts hidden through its inline display:none
            // style.
            RenderKeyManagementPopup(builder);

            // The debug options and manage-account dialogs exist in the tree only while their
            // view-model flags are true, so closing them through the view model removes them on
            // the next render.
            if (appSettingsViewModel.ShowOptions)
            {
                RenderDebugOptions(builder);
            }

            if (appSettingsViewModel.ShowManageCyveZoID)
            {
                RenderManageAccount(builder);
            }

            // InvitePopup and ConfirmWipeDialog are mounted on every render with no parameters
            // passed from here.
            builder.OpenComponent<InvitePopup>(200);
            builder.CloseComponent();
            builder.AddMarkupContent(201, "\n");
            builder.OpenComponent<ConfirmWipeDialog>(202);
            builder.CloseComponent();
        }

        void RenderSearchHeader(RenderTreeBuilder builder)
        {
            // The input takes its value from SearchQuery and its oninput binder writes each
            // keystroke back; an EventCallback on this component triggers a re-render, so the grid
            // refilters as the user types.
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "tools-header");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "tools-header-right");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "tools-search-box");
            builder.AddMarkupContent(8, "<svg width=\"15\" height=\"15\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"11\" cy=\"11\" r=\"8\"></circle> <line x1=\"21\" y1=\"21\" x2=\"16.65\" y2=\"16.65\"></line></svg> ");
            builder.OpenElement(9, "input");
            builder.AddAttribute(10, "placeholder", "Search tools...");
            builder.AddAttribute(11, "class", "tools-search-input");
            builder.AddAttribute(12, "value", BindConverter.FormatValue(SearchQuery));
            builder.AddAttribute(13, "oninput", EventCallback.Factory.CreateBinder(this, value => SearchQuery = value, SearchQuery));
            // Marks the preceding oninput binder as updating the value attribute, so the renderer
            // records the new value from the event instead of treating the DOM field as out of
            // sync.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderToolGroup(RenderTreeBuilder builder, ToolGroup group)
        {
            // Renders one group: a heading with the group name and its tool count, then a grid
            // with one card per tool. The count is the size of the filtered list, so while a
            // search is active it counts matching tools only, e.g. 1 for a group where one of
            // three tools matches.
            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "tools-group");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "tools-group-header");
            builder.OpenElement(18, "h3");
            builder.AddAttribute(19, "class", "tools-group-name");
            builder.AddContent(20, group.Name);
            builder.CloseElement();
            builder.AddMarkupContent(21, " ");
            builder.OpenElement(22, "span");
            builder.AddAttribute(23, "class", "tools-group-count");
            builder.AddContent(24, group.Tools.Count);
            builder.AddContent(25, " tools");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(26, " ");
            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "tools-grid");
            foreach (var tool in group.Tools)
            {
                RenderToolCard(builder, tool);
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderToolCard(RenderTreeBuilder builder, ToolItem tool)
        {
            // Each card is a button whose click goes through OnSelectTool; every card is disabled
            // while the guard reports an operation in progress, which keeps a second tool from
            // being started from the grid while one runs.
            bool isLocked = tool.IsLocked;
            builder.OpenElement(29, "button");
            // Builds the class list from three independent conditions; an active, dangerous,
            // unlocked card yields "tool-card tool-card--active tool-card--danger " with the
            // unused slot left as blank space.
            builder.AddAttribute(30, "class", $"tool-card {(ActiveTool?.Id == tool.Id ? "tool-card--active" : "")} {(tool.IsDanger ? "tool-card--danger" : "")} {(isLocked ? "tool-card--locked" : "")}");
            builder.AddAttribute(31, "disabled", _guard.IsProcessing);
            // The lambda captures this pass's tool, so each card hands its own ToolItem to
            // OnSelectTool.
            builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnSelectTool(e, tool)));
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "tc-header");
            builder.OpenElement(35, "span");
            builder.AddAttribute(36, "class", "tc-icon " + tool.IconBg);
            // The icon is chosen through CSS: IconSvg is applied as the image's class and also
            // used as its tooltip.
            builder.OpenElement(37, "img");
            builder.AddAttribute(38, "src");
            builder.AddAttribute(39, "class", tool.IconSvg);
            builder.AddAttribute(40, "title", tool.IconSvg);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(41, " ");
            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "tc-tags");
            // Badges render in a fixed order (Beta, New, Irreversible, then the lock icon) and any
            // combination can appear together; IsDanger drives both this badge and the danger
            // class on the card.
            if (tool.IsBeta)
            {
                builder.AddMarkupContent(44, "<span class=\"tc-badge tc-badge--beta\">Beta</span>");
            }
            if (tool.IsNew)
            {
                builder.AddMarkupContent(45, "<span class=\"tc-badge tc-badge--new\">New</span>");
            }
            if (tool.IsDanger)
            {
                builder.AddMarkupContent(46, "<span class=\"tc-badge tc-badge--danger\">Irreversible</span>");
            }
            if (isLocked)
            {
                builder.OpenComponent<LockIcon>(47);
                builder.AddComponentParameter(48, "CssClass", "tc-lock-icon");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(49, " ");
            builder.OpenElement(50, "h4");
            builder.AddAttribute(51, "class", "tc-name");
            // The name is cast to MarkupString, so it is inserted as raw HTML rather than encoded
            // text; the description below is added as plain text and is encoded.
            builder.AddContent(52, (MarkupString)tool.Name);
            builder.CloseElement();
            builder.AddMarkupContent(53, " ");
            builder.OpenElement(54, "p");
            builder.AddAttribute(55, "class", "tc-desc");
            builder.AddContent(56, tool.Description);
            builder.CloseElement();
            builder.AddMarkupContent(57, " ");
            builder.OpenElement(58, "div");
            builder.AddAttribute(59, "class", "tc-footer");
            builder.OpenElement(60, "span");
            builder.AddAttribute(61, "class", "tc-open");
            builder.AddContent(62, Resource.OpenToolText);
            builder.CloseElement();
            builder.AddMarkupContent(63, " ");
            builder.AddMarkupContent(64, "<svg width=\"13\" height=\"13\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"9 18 15 12 9 6\"></polyline></svg>");
            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderNoMatch(RenderTreeBuilder builder)
        {
            // Shown when no group survives filtering; the query goes inside the strong element as
            // encoded text, so characters such as < in it display literally.
            builder.OpenElement(65, "div");
            builder.AddAttribute(66, "class", "tools-empty");
            builder.AddMarkupContent(67, "<svg width=\"40\" height=\"40\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#d1d5db\" stroke-width=\"1.5\"><circle cx=\"11\" cy=\"11\" r=\"8\"></circle> <line x1=\"21\" y1=\"21\" x2=\"16.65\" y2=\"16.65\"></line></svg> ");
            builder.OpenElement(68, "p");
            builder.AddContent(69, "No tools match \"");
            builder.OpenElement(70, "strong");
            builder.AddContent(71, SearchQuery);
            builder.CloseElement();
            builder.AddContent(72, "\"");
            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderKeyManagementPopup(RenderTreeBuilder builder)
        {
            // GetDisabledClass is passed true when the account is not logged on, and the resulting
            // class is shared by all three entries below.
            string optionClass = "act-clr " + ProfileViewModel.GetDisabledClass(!ProfileViewModel.Account.IsLoggedOn);

            builder.OpenElement(74, "div");
            builder.AddAttribute(75, "class", "key-mngnt-Popup model-popup sub-pop1");
            builder.AddAttribute(76, "style", "display:none;");
            builder.AddAttribute(77, "id", "key-management-popup");
            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "font-medium left-align");
            builder.AddAttribute(80, "id", "key-management-popup");

            builder.OpenElement(81, "dd");
            builder.AddAttribute(82, "class", optionClass);
            // Each entry calls HandleImportAndExportKeys with its own KeyManagement mode: import a
            // friend's key, export the sharing key, or export the account's own key. Going through
            // EventCallback, the component re-renders once the returned task completes.
            builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ImportFriendsPublicKey)));
            builder.AddContent(84, Resource.ImportSomeonesPublicSharingKeyText);
            builder.CloseElement();
            builder.AddMarkupContent(85, " ");

            builder.OpenElement(86, "dd");
            builder.AddAttribute(87, "class", optionClass);
            builder.AddAttribute(88, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportFriendsPublicKey)));
            builder.AddContent(89, Resource.ExportSharingKeyToolStripMenuItemText);
            builder.CloseElement();
            builder.AddMarkupContent(90, " ");

            builder.OpenElement(91, "dd");
            builder.AddAttribute(92, "class", optionClass);
            builder.AddAttribute(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportCyveZoIDKey)));
            builder.AddContent(94, Resource.ExportMyPrivateKeyToolStripMenuItemText);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderDebugOptions(RenderTreeBuilder builder)
        {
            // Builds the debug options modal: a backdrop, a panel with header and close button, an
            // optional error line, two text fields and Close/OK buttons.
            builder.OpenElement(95, "div");
            builder.AddAttribute(96, "class", "dbgo-backdrop");
            // Clicking the backdrop closes the dialog through the view model, the same as the
            // close and Close buttons.
            builder.AddAttribute(97, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => appSettingsViewModel.CloseOptions()));
            builder.OpenElement(98, "div");
            builder.AddAttribute(99, "class", "dbgo-panel");
            // Stops clicks inside the panel from bubbling to the backdrop, which would otherwise
            // close the dialog on every click in a field or button.
            builder.AddEventStopPropagationAttribute(100, "onclick", true);

            builder.OpenElement(101, "div");
            builder.AddAttribute(102, "class", "dbgo-header");
            builder.AddMarkupContent(103, "<div class=\"dbgo-header-icon\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#2563eb\" stroke-width=\"2\"><path d=\"M14.7 6.3a1 1 0 0 0 0 1.4l1.6 1.6a1 1 0 0 0 1.4 0l3.77-3.77a6 6 0 0 1-7.94 7.94l-6.91 6.91a2.12 2.12 0 0 1-3-3l6.91-6.91a6 6 0 0 1 7.94-7.94l-3.76 3.76z\"></path></svg></div> ");
            builder.OpenElement(104, "div");
            builder.AddAttribute(105, "class", "dbgo-header-text");
            builder.OpenElement(106, "h2");
            builder.AddAttribute(107, "class", "dbgo-title");
            builder.AddContent(108, Resource.DebugOptionsToolStripMenuItemText);
            builder.CloseElement();
            builder.AddMarkupContent(109, " ");
            builder.OpenElement(110, "p");
            builder.AddAttribute(111, "class", "dbgo-subtitle");
            builder.AddContent(112, Resource.DebugOptionsToolStripDescription);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(113, " ");
            builder.OpenElement(114, "button");
            builder.AddAttribute(115, "class", "dbgo-close");
            builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => appSettingsViewModel.CloseOptions()));
            builder.AddAttribute(117, "aria-label", "Close");
            builder.AddMarkupContent(118, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><line x1=\"18\" y1=\"6\" x2=\"6\" y2=\"18\"></line> <line x1=\"6\" y1=\"6\" x2=\"18\" y2=\"18\"></line></svg>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(119, " ");

            builder.OpenElement(120, "div");
            builder.AddAttribute(121, "class", "dbgo-body");
            // The error block is added only for a non-empty message, so a null or empty
            // ErrorMessage leaves no gap in the body.
            if (!string.IsNullOrEmpty(appSettingsViewModel.ErrorMessage))
            {
                builder.OpenElement(122, "div");
                builder.AddAttribute(123, "class", "dbgo-error");
                builder.AddContent(124, appSettingsViewModel.ErrorMessage);
                builder.CloseElement();
            }
            builder.OpenElement(125, "div");
            builder.AddAttribute(126, "class", "dbgo-field");
            builder.OpenElement(127, "label");
            builder.AddAttribute(128, "class", "dbgo-label");
            builder.AddAttribute(129, "for", "restApiUrl");
            builder.AddContent(130, Resource.DialogDebugOptionsRestApiUrlPrompt);
            builder.CloseElement();
            builder.AddMarkupContent(131, " ");
            builder.OpenElement(132, "input");
            builder.AddAttribute(133, "type", "text");
            builder.AddAttribute(134, "id", "restApiUrl");
            builder.AddAttribute(135, "class", "dbgo-input");
            builder.AddAttribute(136, "value", BindConverter.FormatValue(appSettingsViewModel.RestApiBaseUrlInput));
            // Bound on onchange, not oninput, so RestApiBaseUrlInput is updated when the field
            // commits (on blur or Enter) rather than per keystroke.
            builder.AddAttribute(137, "onchange", EventCallback.Factory.CreateBinder(this, value => appSettingsViewModel.RestApiBaseUrlInput = value, appSettingsViewModel.RestApiBaseUrlInput));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(138, " ");
            builder.OpenElement(139, "div");
            builder.AddAttribute(140, "class", "dbgo-field");
            builder.OpenElement(141, "label");
            builder.AddAttribute(142, "class", "dbgo-label");
            builder.AddAttribute(143, "for", "timeout");
            builder.AddContent(144, Resource.DialogDebugOptionsRestApiTimeoutPrompt);
            builder.CloseElement();
            builder.AddMarkupContent(145, " ");
            builder.OpenElement(146, "input");
            builder.AddAttribute(147, "type", "text");
            builder.AddAttribute(148, "id", "timeout");
            builder.AddAttribute(149, "class", "dbgo-input");
            builder.AddAttribute(150, "value", BindConverter.FormatValue(appSettingsViewModel.TimeoutInput));
            // The timeout is held as text in TimeoutInput and is passed on exactly as typed, with
            // no parsing or range check in this component.
            builder.AddAttribute(151, "onchange", EventCallback.Factory.CreateBinder(this, value => appSettingsViewModel.TimeoutInput = value, appSettingsViewModel.TimeoutInput));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(152, " ");

            builder.OpenElement(153, "div");
            builder.AddAttribute(154, "class", "dbgo-footer");
            builder.OpenElement(155, "button");
            builder.AddAttribute(156, "class", "dbgo-btn dbgo-btn--ghost");
            builder.AddAttribute(157, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => appSettingsViewModel.CloseOptions()));
            builder.AddContent(158, Resource.ButtonCloseText);
            builder.CloseElement();
            builder.AddMarkupContent(159, " ");
            builder.OpenElement(160, "button");
            builder.AddAttribute(161, "class", "dbgo-btn dbgo-btn--primary");
            // OK passes the click args to the view model; this component neither validates the two
            // inputs nor closes the dialog itself, and the error block above shows whatever
            // ErrorMessage results.
            builder.AddAttribute(162, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => appSettingsViewModel.SetOptionsToolStripMenuItem_Click(e)));
            builder.AddContent(163, Resource.ButtonOkText);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        void RenderManageAccount(RenderTreeBuilder builder)
        {
            // Rendered with an inline display:block while ShowManageCyveZoID is true; it shows the
            // account's email label and creation time as read-only text, with change-passphrase
            // and close buttons.
            builder.OpenElement(164, "div");
            builder.AddAttribute(165, "id", "modal-dialog1");
            builder.AddAttribute(166, "class", "modalDialog");
            builder.AddAttribute(167, "style", "display: block;");
            builder.OpenElement(168, "div");
            builder.AddAttribute(169, "class", "invite-popup text-center");
            builder.OpenElement(170, "label");
            builder.AddAttribute(171, "for", "title");
            builder.AddContent(172, Resource.DebugManageAccountToolStripMenuItemText);
            builder.CloseElement();
            builder.AddMarkupContent(173, " ");

            builder.OpenElement(174, "div");
            builder.AddAttribute(175, "class", "modal-body");
            builder.AddMarkupContent(176, "<img src=\"images/default/ImgInvFrnds.svg\" alt=\"ImgInvFrnds-img\" style=\"height: 100%;\"><br><br> ");
            builder.OpenElement(177, "label");
            builder.AddAttribute(178, "for", "userEmail");
            builder.AddContent(179, appSettingsViewModel.EmailLabel);
            builder.CloseElement();
            builder.AddMarkupContent(180, " ");
            builder.OpenElement(181, "input");
            builder.AddAttribute(182, "type", "text");
            builder.AddAttribute(183, "id", "timeout");
            builder.AddAttribute(184, "class", "form-control");
            builder.AddAttribute(185, "readonly");
            builder.AddAttribute(186, "value", "Timestamp: " + appSettingsViewModel.CreatedTime.ToString());
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(187, " ");

            builder.OpenElement(188, "div");
            builder.AddAttribute(189, "class", "modal-footer");
            builder.OpenElement(190, "button");
            builder.AddAttribute(191, "class", "button font-medium success btn-large");
            // The change-passphrase click goes straight to the view model; the dialog stays in the
            // tree unless that call clears ShowManageCyveZoID.
            builder.AddAttribute(192, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => appSettingsViewModel.ChangePassphraseButton_Click(e)));
            builder.AddAttribute(193, "style", "width: max-content; max-width: 165px;");
            builder.AddContent(194, Resource.ChangePassphraseDialogTitle);
            builder.CloseElement();
            builder.AddMarkupContent(195, " ");
            builder.OpenElement(196, "button");
            builder.AddAttribute(197, "class", "button font-medium success btn-large");
            builder.AddAttribute(198, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => appSettingsViewModel.CloseManageCyveZoID()));
            builder.AddContent(199, Resource.ButtonCloseText);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        // ── Secure delete ────────────────────────────────────────────────
        bool IsDragging { get; set; }
        /// <summary>
        /// Set when files are chosen, either by browsing or by dropping them.
        /// </summary>
        bool ToolFilesQueued { get; set; }

        void BrowseFiles()
        {
            ToolFilesQueued = true;
        }

        void OnFileDrop()
        {
            // A drop ends the drag state and queues the files in one step, so both changes appear
            // together on the next render.
            IsDragging = false;
            ToolFilesQueued = true;
        }

        // ── Anon. rename ─────────────────────────────────────────────────
        string RenameExample => SelectedRenamePattern switch
        {
            "uuid" => "3f7a-b21c-9e84.xlsx",
            "hash" => "a3f4b2c1d5e6.xlsx",
            "random" => "xK9mPq2r.xlsx",
            _ => "file.xlsx"
        };

        // ── CyveZo version check ─────────────────────────────────────
        #region EncryptionUpgrade
        int Aes128Count { get; set; } = 0;
        void ScanAesFiles() { Aes128Count = 12; }
        #endregion

        #region CyveZoFileFormatCheck
       bool FindCloud { get; set; } = false;

       bool IsFinding { get; set; }

       int FindCount { get; set; }

       string FindPath { get; set; } = "C:\\";

       bool FindRecurse { get; set; } = true;

       async void StartFind()
       {
           IsFinding = true;
           FindCount = 0;
           FindResults.Clear();
           StateHasChanged();
           await Task.Delay(1200);
           FindResults = new List<string>();
           FindCount = FindResults.Count;
           IsFinding = false;
           StateHasChanged();
       }
        List<string> FindResults { get; set; } = new();
        #endregion

        #region Invite
        string InviteEmail { get; set; } = string.Empty;
        string InviteMessage { get; set; } = string.Empty;
        /// <summary>
        /// Cleared at the start of every SelectTool call and set when SendInvite finishes with a
        /// non-blank email.
        /// </summary>
        string InviteStatus { get; set; } = string.Empty;

        /// <summary>
        /// The page's single guard: its IsProcessing disables every card during a render, and every
        /// selection, whether from a click or from the Tool parameter, runs through its RunAsync.
        /// </summary>
        private readonly OperationGuard _guard = new();

        async void SendInvite()
        {
            if (string.IsNullOrWhiteSpace(InviteEmail)) return;
            await Task.Delay(600);
            InviteStatus = Resource.InviteEmailSuccessfullyText;
            InviteEmail = string.Empty;
            StateHasChanged();
        }
        #endregion

		/// <summary>
		/// Wraps SelectTool in the guard's RunAsync and gives it a refresh callback that re-renders
		/// through InvokeAsync, so the cards' disabled state can be refreshed from whatever context
		/// the guard invokes it on.
		/// </summary>
		private Task OnSelectTool(EventArgs e, ToolItem tool)
			=> _guard.RunAsync(
				  action: async () => await SelectTool( e, tool)
				, refresh: () => InvokeAsync(StateHasChanged));

		/// <summary>
		/// Dispatches on the tool's Id. Tools with a paid tier check IsLocked first and, when
		/// locked, open the paid gate with a title, a description and a list of feature lines
		/// instead of running the tool. An Id with no case does nothing.
		/// </summary>
		private async Task SelectTool(EventArgs e, ToolItem tool)
        {
            // Clears any invite result left from an earlier action so it does not linger once
            // another tool is chosen.
            InviteStatus = string.Empty;
            switch (tool.Id)
            {
                case "invite":
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(
                            Resource.InviteUserToolStripMenuItemText,
                            Resource.InviteUserToolPopup,
                            new[]
                            {
                                Resource.SecureUserInvitesPopup,
                                Resource.OfflineKeySharingPopup,
                                Resource.EasyEncryptedOnboardingPopup,
                                Resource.EndToEndProtectionPopup
                            });
                    }
                    else
                    { 
                        // Unlocked, the invite dialog is opened through the settings view model
                        // with the original event args.
                        appSettingsViewModel.OpenInviteUser(e);
                    }
                    break;
                // The debug-* cases forward to the settings view model. Their cards appear only
                // while EnableDebugPopup is true, but the Tool parameter can still reach these
                // cases because it searches the unfiltered catalogue.
                case "debug-check-version":
                    appSettingsViewModel.CheckCyveZoVersionAsync();
                    break;
                case "debug-options":
                    appSettingsViewModel.OpenOptions();
                    break;
                case "debug-logging":
                    // Opens the log viewer for the debug log; activity-logs below opens the
                    // activity log instead, through ProfileViewModel with LogType.Activity.
                    appSettingsViewModel.OnOpenLogViewerClicked(LogType.debug);
                    break;
                case "debug-managecyvezoid":
                    await appSettingsViewModel.OpenManageCyveZoID();
                    break;
                case "debug-trybrokenfile":
                    await appSettingsViewModel.OpenBrokenFiles();
                    break;
                case "debug-verifyfiletool":
                    await appSettingsViewModel.VerifyCyveZoFiles();
                    break;
                case "debug-checktools":
                    await appSettingsViewModel.CyveZoFileFormatCheck();
                    break;
                case "debug-reportsnapshot":
                    appSettingsViewModel.OpenReport();
                    break;
                case "upgrade-tool":
                    // Same gate-or-run pattern; unlocked, the encryption upgrade runs through
                    // subActionModel with the click args.
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(Resource.UpgradeLegacyFilesMenuItemText,
                            Resource.OptionsConvertMenuItemDescription,
                            new[]
                            {

                                Resource.UpgradeLegacyFilesMenuItemText,
                                Resource.MigrateOlderEncryptionTitle,
                                Resource.LatestSecurityStandardFeature,
                                Resource.StrongerFileProtectionFeature
                            });
                    }
                    else
                    {
                        await subActionModel.EncryptionUpgrade(e);
                    }
                    break;

                case "anon-rename":
                    // Unlocked, files are renamed through RandomRenameAsync; restore-rename below
                    // reverses that through RestoreOriginalNamesAsync, and each case shows its own
                    // gate when locked.
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(
                            Resource.AnonymousRenameMenuText,
                            Resource.AnonymousRenameMenuPopup,
                            new[]
                          {
                              Resource.HideOriginalFileNamesPopup,
                              Resource.ImproveFilePrivacyPopup,
                              Resource.RenameFilesSecurelyPopup,
                              Resource.UnlockAdvancedPrivacyPopup
                          });
                    }
                    else
                    {
                        await subActionModel.RandomRenameAsync(e);
                    }
                    break;

                case "secure-delete":
                    // This card is marked IsDanger, so it carries the Irreversible badge; once
                    // unlocked, the wipe itself is delegated to SecureWipeFiles.
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(
                            Resource.SecureDeleteToolStripMenuItemText,
                            Resource.QuickSecureActionPermanentlyDelete,
                            new[]
                            {
                                Resource.QuickSecureActionPermanentFileDeletion,
                                Resource.QuickSecureActionPreventFileRecovery,
                                Resource.QuickSecureActionSensitiveInformation,
                                Resource.QuickSecureActionUnlockSecurityTools
                            });
                    }
                    else
                    {
                        await subActionModel.SecureWipeFiles(e);
                    }
                    break;

                case "restore-rename":
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(
                            Resource.RestoreAnonymousNamesMenuText,
                            Resource.QuickSecureActionUnlockMoreFeatures,
                            new[]
                            {
                                Resource.RestoreRenamePopup,
                                Resource.ManageAnonymousFiles,
                                Resource.ProtectFileIdentityPopup,
                                Resource.UnlockAdvancedPrivacyPopup
                            });
                    }
                    else
                    {
                        await subActionModel.RestoreOriginalNamesAsync(e);
                    }
                    break;

                // The key cases have no lock check and call the same handler as the hidden
                // key-management menu, each with the matching KeyManagement mode.
                case "import-public-key":
                    await ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ImportFriendsPublicKey);
                    break;
                case "export-cyvezoid-public-key":
                    await ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportCyveZoIDKey);
                    break;
                    case "export-public-key":
                    await ProfileViewModel.HandleImportAndExportKeys(KeyManagement.ExportFriendsPublicKey);
                    break;
                case "activity-logs":
                    // When EnableUserActivity is off, an OK popup explains the setting,
                    // ToggleAdvancedOption is called and the method returns before any viewer
                    // opens. The card itself is only shown while that flag is on, so this branch
                    // is mostly met through the Tool parameter or a flag changed after the last
                    // render.
                    if (!appSettingsViewModel.EnableUserActivity)
                    {
                        await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.UserActivityTitle,
                            Resource.UserActivitySettingsDescription);
                        appSettingsViewModel.ToggleAdvancedOption();
                        return;
                    }

                    ProfileViewModel.OnOpenLogViewerClicked(LogType.Activity);
                    break;
                case "find-files":
                    if (tool.IsLocked)
                    {
                        paidFeaturegateService.ShowPaidGate(
                            Resource.FindFileFeatureTitle,
                            Resource.QuickSecureActionUnlockMoreFeatures,
                            new[]
                            {
                                Resource.QuickSecureActionUnlimitedFiles,
                                Resource.PrioritySupportTitle,
                                Resource.QuickSecureActionAdvancedAlgorithms
                            });
                    }
                    else
                    {
                        // Records /findfiles as the active page in the page service first, then
                        // navigates to the same path.
                        navPageService.SetActivePage("/findfiles");
                        Navigation.NavigateTo("/findfiles");
                    }
                    break;
            }
        }

        /// <summary>
        /// A blank query returns ActiveToolGroups unchanged. Otherwise each group is copied with
        /// only the tools whose Name or Description contains the query, ignoring case, and groups
        /// left empty are dropped. Example: with query "KEY", a tool whose description contains
        /// "key" stays, and a group where nothing matches disappears along with its heading. The
        /// copies carry only Name and Tools.
        /// </summary>
        IEnumerable<ToolGroup> FilteredGroups =>
            string.IsNullOrWhiteSpace(SearchQuery)
                ? ActiveToolGroups
                : ActiveToolGroups
                    .Select(g => new ToolGroup
                    {
                        Name = g.Name,
                        Tools = g.Tools.Where(t =>
                            t.Name.Contains(SearchQuery, StringComparison.OrdinalIgnoreCase) ||
                            t.Description.Contains(SearchQuery, StringComparison.OrdinalIgnoreCase)).ToList()
                    })
                    .Where(g => g.Tools.Any());

        /// <summary>
        /// Filters in three passes: groups with IsEnable false are removed whole, then tools with
        /// IsEnable false are removed from what remains, then groups left with no tools are
        /// removed. Example: the discovery group passes its own check but vanishes when both
        /// EnableFindFiles and EnableUserActivity are false. Groups and tools that don't set
        /// IsEnable here take whatever default ToolGroup and ToolItem give them.
        /// </summary>
        IEnumerable<ToolGroup> ActiveToolGroups
            => ToolGroups
                .Where(tg => tg.IsEnable)
                .Select(g => new ToolGroup
                {
                    Name = g.Name,
                    Tools = g.Tools.Where(t => t.IsEnable).ToList()
                }).Where(g => g.Tools.Any());

        /// <summary>
        /// Created anew on every read, taking the view-model flags as they stand at that moment;
        /// the order of groups and tools here is the order on screen. Each Id must match a case
        /// label in SelectTool to do anything. IsLocked is not set in these initializers, so each
        /// item's lock state comes from ToolItem itself.
        /// </summary>
        List<ToolGroup> ToolGroups => new()
        {
            new ToolGroup
            {
                // Group names and tool names and descriptions come from Resource, so the search in
                // FilteredGroups matches the localized text, never the Ids.
                Name = Resource.PrivacyAnonymityTitle,
                Tools = new()
                {
                    new ToolItem { Id = "secure-delete", Name = Resource.SecureDeleteToolStripMenuItemText, Description = Resource.SecureDeleteToolDescription, IconBg = "ico-bg-tool", IsDanger = true, IconSvg = "secure-delete-ico" },
                    new ToolItem { Id = "anon-rename", Name = Resource.AnonymousRenameMenuText, Description = Resource.AnonymousRenameDescription, IconBg = "ico-bg-tool", IconSvg = "anonymous-rename-ico" },
                    new ToolItem { Id = "restore-rename", Name = Resource.RestoreAnonymousNamesMenuText, Description = Resource.RestoreAnonymousNamesDescription, IconBg = "ico-bg-tool", IconSvg = "restore-org-name-ico" },
                }
            },
            new ToolGroup
            {
                Name = Resource.DiscoveryActivityText,
                Tools = new()
                {
                    new ToolItem { Id = "find-files", Name = Resource.FindFileFeatureTitle, Description = Resource.FindFileFeatureDescription, IconBg = "ico-bg-tool", IsEnable = appSettingsViewModel.EnableFindFiles , IconSvg = "ico-findencpt-files"},
                    new ToolItem { Id = "activity-logs", Name = Resource.UserActivityTitle, Description = Resource.UserActivityDescription, IconBg = "ico-bg-tool",IsEnable = appSettingsViewModel.EnableUserActivity, IconSvg = "invite-frd-ico"},
                }
            },
            new ToolGroup  {
                Name = Resource.EncryptionManagementText,
                Tools = new()
                {
                    new ToolItem { Id = "upgrade-tool", Name = Resource.UpgradeLegacyFilesMenuItemText, Description = Resource.UpgradeLegacyFilesDescription, IconBg = "ico-bg-tool", IconSvg = "tools-upgrade-ico" },
                }
            },
            new ToolGroup {
                Name = Resource.SharingCollaborationTitle,
                Tools = new()
                {
                    new ToolItem { Id = "invite", Name = Resource.InviteUserToolStripMenuItemText, Description = Resource.InviteUserToolStripDescription, IconBg = "ico-bg-tool", IconSvg = "invite-frd-ico"  },
                    new ToolItem { Id = "import-public-key", Name = Resource.ImportSomeonesPublicSharingKeyText , Description = Resource.ImportSomeonesPublicDescription, IconBg = "ico-bg-tool", IconSvg = "key-mngmnt-ico"},
                }
            },
            new ToolGroup
            {
                Name = Resource.KeyManagementToolStripMenuItemText,
                Tools = new()
                {
                    new ToolItem { Id = "export-public-key", Name = Resource.ExportSharingKeyToolStripMenuItemText, Description = Resource.ExportSharingKeyDescription, IconBg = "ico-bg-tool", IconSvg = "invite-frd-ico" },
                    new ToolItem { Id = "export-cyvezoid-public-key", Name = Resource.ExportMyPrivateKeyToolStripMenuItemText, Description = Resource.ExportMyPrivateKeyDescription, IconBg = "ico-bg-tool", IconSvg = "key-mngmnt-ico" }
                }
            },
            new ToolGroup
            {
                Name = Resource.DebugDiagnosticsToolStripMenuItemText,
                IsEnable = appSettingsViewModel.EnableDebugPopup,
                Tools = new()
                {
                    new ToolItem { Id = "debug-check-version", Name = Resource.DebugCheckVersionNowToolStripMenuItemText, Description = Resource.DebugCheckVersionNowDescription, IconBg = "ico-bg-tool", IconSvg = "ico-chk-vrn-nw" },
                    new ToolItem { Id = "debug-options", Name = Resource.DebugOptionsToolStripMenuItemText, Description = Resource.DebugOptionsToolStripDescription, IconBg = "ico-bg-tool", IconSvg = "ico-options" },
                    new ToolItem { Id = "debug-logging", Name = Resource.DebugLoggingToolStripMenuItemText, Description = Resource.DebugLoggingDescription, IconBg = "ico-bg-tool", IconSvg = "pm-Lgng-icon" },
                    new ToolItem { Id = "debug-managecyvezoid", Name = Resource.DebugManageAccountToolStripMenuItemText, Description = Resource.DebugManageAccountDescription, IconBg = "ico-bg-tool", IconSvg = "pm-Users-icon" },
                    new ToolItem { Id = "debug-trybrokenfile", Name = Resource.TryBrokenFileToolStripMenuItemText, Description = Resource.TryBrokenFileDescription, IconBg = "ico-bg-tool" , IconSvg = "ico-try-brkn-fl"},
                    new ToolItem { Id = "debug-verifyfiletool", Name = Resource.VerifyFileToolStripMenuItem, Description = Resource.VerifyFileDescription, IconBg = "ico-bg-tool", IconSvg = "find-encpt-files" },
                    new ToolItem { Id = "debug-checktools", Name = Resource.DebugFileFormatCheckToolStripMenuItemText, Description = Resource.DebugFileDescription, IconBg = "ico-bg-tool", IconSvg = "ico-findencpt-files" },
                    new ToolItem { Id = "debug-reportsnapshot", Name = Resource.ReportSnapshotOpenMenuItem, Description = Resource.ReportSnapshotDescription, IconBg = "ico-bg-tool", IconSvg = "ico-opn-err-prt-snpct" },
                }
            },
        };

    }
}
