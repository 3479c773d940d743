/*
 * Renders the business page by building a Blazor render tree by hand from the injected
 * BusinessCenterViewModel. That view model holds every piece of state the page shows: loading
 * flags, data, the active tab, search text, filter and the selected group. On initialization the
 * page marks itself active in navigation, subscribes to the view model's Changed event and then
 * awaits LoadAsync. From then on, view-model updates re-render the page through OnChanged until
 * Dispose removes the handler. BuildRenderTree picks one of three states and, once loaded, draws a
 * tab strip and hands the body to one of three RenderFragment properties, whose buttons mostly
 * call Vm.OpenDialog with a BusinessAction.
 */
using CyveZo.App.Shared.Desktop.Components.Business;
using CyveZo.App.Shared.Desktop.Models.Business;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels.Business;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages;

/// <summary>
/// Business tools — group master-key management, approvals, recovery
/// governance, security activity. Shows a loading state, an unavailable state
/// with a retry, or the tabbed work area.
/// </summary>
public class BusinessToolsComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Used once, during initialization, to mark "/businesstools" as the active navigation page.
    /// </summary>
    [Inject] private NavPageService NavPageService { get; set; } = default!;

    /// <summary>
    /// Every branch in BuildRenderTree and the tab fragments reads from this view model. Click
    /// handlers write back into it (Tab, Search, Filter, selection) rather than into component
    /// fields, so the component itself keeps no page state.
    /// </summary>
    [Inject] private BusinessCenterViewModel Vm { get; set; } = default!;

    /// <summary>
    /// The sequence numbers passed to the builder identify source positions for Blazor's diffing,
    /// so each call keeps a fixed literal even inside loops and branches. Reusing a number for a
    /// different position can make the renderer match the wrong frames between renders. The tab
    /// fragments below start again at 0 because each RenderFragment added as content forms its own
    /// region.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The outer bc-shell div and the BusinessHeader render in all three states; only the
        // content beneath the header switches.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bc-shell");
        builder.OpenComponent<BusinessHeader>(2);
        builder.CloseComponent();

        // The loading placeholder shows only while IsLoading is set and no Data exists yet. A
        // refresh that runs with Data already present keeps showing the existing content instead
        // of flashing back to "Loading…".
        if (Vm.IsLoading && Vm.Data is null)
        {
            builder.AddMarkupContent(3, "<div class=\"bc-empty\">Loading…</div>");
        }
        else if (Vm.Summary is null)
        {
            // Reached when the first condition fails and Summary is null, whether or not Data
            // exists; Retry hands control to the view model's RefreshAsync.
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "bc-empty");
            builder.AddMarkupContent(6, "<h3>Business tools aren't available</h3>\n");
            builder.AddMarkupContent(7, "<p>We couldn't load your business. Check your connection and try again.</p>\n");
            builder.OpenElement(8, "button");
            builder.AddAttribute(9, "type", "button");
            builder.AddAttribute(10, "class", "bc-btn bc-btn--primary");
            // Creating the callback with this component as receiver makes Blazor re-render the
            // component after the handler runs, independently of any re-render requested through
            // the Changed event.
            builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Vm.RefreshAsync));
            builder.AddContent(12, "Retry");
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "bc-tabs");
            builder.AddAttribute(15, "role", "tablist");

            builder.OpenElement(16, "button");
            builder.AddAttribute(17, "type", "button");
            builder.AddAttribute(18, "role", "tab");
            // aria-selected is passed as the strings "true" and "false" rather than a bool,
            // because Blazor drops an attribute whose value is a false bool. The unselected tabs
            // would then carry no aria-selected at all.
            builder.AddAttribute(19, "aria-selected", Vm.Tab == BusinessTab.Groups ? "true" : "false");
            // TabClass and aria-selected both compare against Vm.Tab, so the visual highlight and
            // the accessibility state cannot drift apart.
            builder.AddAttribute(20, "class", TabClass(BusinessTab.Groups));
            // Each lambda captures a constant tab value, so the three buttons differ only in which
            // BusinessTab they pass to SetTab.
            builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetTab(BusinessTab.Groups)));
            builder.AddContent(22, "Groups & Master Key");
            builder.CloseElement();
            builder.AddMarkupContent(23, "\n");

            builder.OpenElement(24, "button");
            builder.AddAttribute(25, "type", "button");
            builder.AddAttribute(26, "role", "tab");
            builder.AddAttribute(27, "aria-selected", Vm.Tab == BusinessTab.Approvals ? "true" : "false");
            builder.AddAttribute(28, "class", TabClass(BusinessTab.Approvals));
            builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetTab(BusinessTab.Approvals)));
            builder.AddMarkupContent(30, "<span>My approvals</span>");
            // The count badge is omitted entirely when nothing is pending, rather than showing
            // zero. For example, three pending approvals render "My approvals" followed by a badge
            // reading 3.
            if (Vm.MyPendingApprovals.Count > 0)
            {
                builder.OpenElement(31, "span");
                builder.AddAttribute(32, "class", "bc-count");
                builder.AddContent(33, Vm.MyPendingApprovals.Count);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(34, "\n");

            builder.OpenElement(35, "button");
            builder.AddAttribute(36, "type", "button");
            builder.AddAttribute(37, "role", "tab");
            builder.AddAttribute(38, "aria-selected", Vm.Tab == BusinessTab.Activity ? "true" : "false");
            builder.AddAttribute(39, "class", TabClass(BusinessTab.Activity));
            builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SetTab(BusinessTab.Activity)));
            builder.AddContent(41, "Security activity");
            builder.CloseElement();
            builder.CloseElement();

            // Any Tab value other than Approvals or Activity, Groups included, falls through to
            // the groups fragment, which makes it the default body.
            if (Vm.Tab == BusinessTab.Approvals)
            {
                builder.AddContent(42, ApprovalsTab);
            }
            else if (Vm.Tab == BusinessTab.Activity)
            {
                builder.AddContent(43, ActivityTab);
            }
            else
            {
                builder.AddContent(44, GroupsTab);
            }
        }
        builder.CloseElement();
        builder.AddMarkupContent(45, "\n\n");

        // The dialog sits after the if/else, so it is also rendered in the loading and unavailable
        // states; no parameters are passed to it here.
        builder.OpenComponent<MasterKeyDialog>(46);
        builder.CloseComponent();
    }

    /// <summary>
    /// Subscribing before awaiting LoadAsync means Changed events raised during the load already
    /// schedule re-renders. Blazor also re-renders when this method first yields and again when it
    /// completes.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        NavPageService.SetActivePage("/businesstools");
        Vm.Changed += OnChanged;
        await Vm.LoadAsync();
    }

    /// <summary>
    /// Changed may be raised outside the renderer's synchronization context, so StateHasChanged is
    /// routed through InvokeAsync to run on the renderer's own context.
    /// </summary>
    private void OnChanged() => InvokeAsync(StateHasChanged);
    /// <summary>
    /// Removes the same method-group handler added during initialization. If the view model
    /// outlives this page, it then no longer holds the component or asks it to render after
    /// disposal.
    /// </summary>
    public void Dispose() => Vm.Changed -= OnChanged;

    /// <summary>
    /// The chosen tab is stored on the view model, so it lasts as long as that view model instance;
    /// StateHasChanged requests the re-render explicitly.
    /// </summary>
    private void SetTab(BusinessTab t) { Vm.Tab = t; StateHasChanged(); }
    private string TabClass(BusinessTab t) => Vm.Tab == t ? "bc-tab bc-tab--on" : "bc-tab";

    // ------------------------------------------------------- groups tab

    private RenderFragment GroupsTab => builder =>
    {
        // The grid holds the group list aside first. After it comes either the selected group's
        // column plus the recovery explainer, or a single placeholder when nothing is selected.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bc-grid bc-grid--tools");

        // Groups reachable by the user + their selection state.
        builder.OpenElement(2, "aside");
        builder.AddAttribute(3, "class", "bc-card bc-groups");
        builder.AddAttribute(4, "aria-label", "Groups");
        builder.AddMarkupContent(5, "<h2 class=\"bc-card-title\">Groups</h2>\n");
        builder.OpenElement(6, "input");
        builder.AddAttribute(7, "class", "bc-search");
        builder.AddAttribute(8, "type", "search");
        builder.AddAttribute(9, "placeholder", "Search groups…");
        builder.AddAttribute(10, "aria-label", "Search groups");
        // Together with the oninput binder and SetUpdatesAttributeName, this forms a two-way
        // binding on the input event. Vm.Search is written on every keystroke, and the renderer
        // treats the DOM value as updated by the browser, so it does not overwrite text the user
        // is typing.
        builder.AddAttribute(11, "value", BindConverter.FormatValue(Vm.Search));
        builder.AddAttribute(12, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => Vm.Search = value, Vm.Search));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.AddMarkupContent(13, "\n");

        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "bc-chips");
        builder.AddAttribute(16, "role", "group");
        builder.AddAttribute(17, "aria-label", "Filter groups");
        // One chip is rendered per GroupFilter member, in the enum's declaration order. The label
        // is the member's name as turned to text by AddContent, so renaming an enum member changes
        // the visible chip text.
        foreach (var f in Enum.GetValues<GroupFilter>())
        {
            builder.OpenElement(18, "button");
            builder.AddAttribute(19, "type", "button");
            // Chips only set Vm.Filter; the list below reads Vm.FilteredGroups, so the view model
            // decides how Search and Filter combine.
            builder.AddAttribute(20, "class", "bc-chip " + (Vm.Filter == f ? "bc-chip--on" : ""));
            builder.AddAttribute(21, "aria-pressed", Vm.Filter == f ? "true" : "false");
            // Each foreach iteration has its own f, so every chip's lambda sets its own filter
            // value rather than the last one.
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.Filter = f));
            builder.AddContent(23, f);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(24, "\n");

        builder.OpenElement(25, "ul");
        builder.AddAttribute(26, "class", "bc-group-list");
        // Each row is a button that selects its group by Id. The highlighted row is the one whose
        // Id equals the selected group's; with no selection, the null-conditional comparison
        // highlights none.
        foreach (var grp in Vm.FilteredGroups)
        {
            builder.OpenElement(27, "li");
            builder.OpenElement(28, "button");
            builder.AddAttribute(29, "type", "button");
            builder.AddAttribute(30, "class", "bc-group " + (Vm.SelectedGroup?.Id == grp.Id ? "bc-group--on" : ""));
            builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.SelectGroup(grp.Id)));
            builder.AddMarkupContent(32, "<span class=\"bc-group-ico\" aria-hidden=\"true\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"1.8\"><path d=\"M17 21v-2a4 4 0 00-4-4H5a4 4 0 00-4 4v2\"></path><circle cx=\"9\" cy=\"7\" r=\"4\"></circle></svg></span>\n");
            builder.OpenElement(33, "span");
            builder.AddAttribute(34, "class", "bc-group-text");
            builder.OpenElement(35, "strong");
            builder.AddContent(36, grp.Name);
            builder.CloseElement();
            builder.OpenElement(37, "small");
            builder.AddContent(38, grp.Members.Count);
            builder.AddContent(39, " members");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(40, "\n");
            // Small is set only in the list rows; the detail header below renders the same badge
            // without it.
            builder.OpenComponent<MasterKeyStatusBadge>(41);
            builder.AddComponentParameter(42, "State", grp.State);
            builder.AddComponentParameter(43, "Small", true);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }
        // Two empty cases are told apart. With no groups at all the text reads "No group
        // assigned.", while groups that exist but are all excluded read "No groups match." For
        // example, 4 groups and a search matching none shows the second message.
        if (!Vm.FilteredGroups.Any())
        {
            builder.OpenElement(44, "li");
            builder.AddAttribute(45, "class", "bc-muted bc-pad");
            builder.AddContent(46, Vm.Groups.Count == 0 ? "No group assigned." : "No groups match.");
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();

        // Master key for the selected group. The whole surface is named for
        // the group so it is clear which group each action applies to.
        if (Vm.SelectedGroup is { } g)
        {
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", "bc-col");

            builder.OpenElement(49, "section");
            builder.AddAttribute(50, "class", "bc-card");
            // The fixed element ids stay unique because at most one group's detail section is on
            // the page at a time.
            builder.AddAttribute(51, "aria-labelledby", "bc-gname");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "bc-card-head");
            builder.OpenElement(54, "div");
            builder.OpenElement(55, "h2");
            builder.AddAttribute(56, "id", "bc-gname");
            builder.AddAttribute(57, "class", "bc-card-title bc-card-title--lg");
            builder.AddContent(58, g.Name);
            builder.CloseElement();
            builder.AddMarkupContent(59, "\n");
            builder.OpenElement(60, "p");
            builder.AddAttribute(61, "class", "bc-muted");
            builder.AddContent(62, g.Description);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(63, "\n");
            builder.OpenComponent<MasterKeyStatusBadge>(64);
            builder.AddComponentParameter(65, "State", g.State);
            builder.CloseComponent();
            builder.CloseElement();

            // The banner's buttons open the dialog without selecting anything, since the group
            // shown here is already the selected one. The approvals tab goes through Review to set
            // the selection first.
            if (g.NeedsMyApproval)
            {
                // Prominent inline review prompt, keyed to THIS group.
                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "bc-banner");
                builder.AddAttribute(68, "role", "alert");
                builder.AddMarkupContent(69, "<div><strong>Your approval is needed</strong><span>Approve to let authorized admins recover files you encrypt in this group.</span></div>\n");
                builder.OpenElement(70, "div");
                builder.AddAttribute(71, "class", "bc-actions");
                builder.OpenElement(72, "button");
                builder.AddAttribute(73, "type", "button");
                builder.AddAttribute(74, "class", "bc-btn bc-btn--outline bc-btn--sm");
                // When Vm.CanMutate is false, both buttons stay visible but disabled, so the
                // prompt still shows that the user's approval is outstanding.
                builder.AddAttribute(75, "disabled", !Vm.CanMutate);
                builder.AddAttribute(76, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenDialog(BusinessAction.Reject)));
                builder.AddContent(77, "Decline");
                builder.CloseElement();
                builder.AddMarkupContent(78, "\n");
                builder.OpenElement(79, "button");
                builder.AddAttribute(80, "type", "button");
                builder.AddAttribute(81, "class", "bc-btn bc-btn--primary bc-btn--sm");
                builder.AddAttribute(82, "disabled", !Vm.CanMutate);
                builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenDialog(BusinessAction.Approve)));
                builder.AddContent(84, "Approve");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.AddMarkupContent(85, "<h3 class=\"bc-sub\">Master key protection</h3>\n");
            builder.OpenElement(86, "div");
            builder.AddAttribute(87, "class", "bc-split");
            builder.OpenElement(88, "dl");
            builder.AddAttribute(89, "class", "bc-dl");
            builder.OpenElement(90, "div");
            builder.AddMarkupContent(91, "<dt>Owner</dt>");
            builder.OpenElement(92, "dd");
            // Missing owner and enabler names get fallback text, so the definition list always
            // shows all four rows; both dates go through BusinessDisplay.Date.
            builder.AddContent(93, g.OwnerName ?? "Not set");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(94, "\n");
            builder.OpenElement(95, "div");
            builder.AddMarkupContent(96, "<dt>Enabled by</dt>");
            builder.OpenElement(97, "dd");
            builder.AddContent(98, g.EnabledByName ?? "—");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(99, "\n");
            builder.OpenElement(100, "div");
            builder.AddMarkupContent(101, "<dt>Enabled on</dt>");
            builder.OpenElement(102, "dd");
            builder.AddContent(103, BusinessDisplay.Date(g.EnabledUtc));
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(104, "\n");
            builder.OpenElement(105, "div");
            builder.AddMarkupContent(106, "<dt>Last change</dt>");
            builder.OpenElement(107, "dd");
            builder.AddContent(108, BusinessDisplay.Date(g.LastChangedUtc));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(109, "\n");

            builder.OpenElement(110, "div");
            builder.OpenElement(111, "div");
            builder.AddAttribute(112, "class", "bc-seat-head");
            builder.AddMarkupContent(113, "<span>Approval coverage</span>");
            builder.OpenElement(114, "strong");
            // The figure is shown only while the master key is enabled; for example, 3 approved
            // out of 5 required reads "3 of 5 members". Otherwise a dash is shown.
            builder.AddContent(115, g.MasterKeyEnabled ? $"{g.ApprovedCount} of {g.ApprovalRequired} members" : "—");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(116, "\n");
            builder.OpenElement(117, "div");
            builder.AddAttribute(118, "class", "bc-meter");
            builder.AddAttribute(119, "role", "progressbar");
            builder.AddAttribute(120, "aria-valuemin", "0");
            // The progressbar's aria values come from the raw counts even when the key is
            // disabled, while the visible bar width is forced to 0 in that case.
            builder.AddAttribute(121, "aria-valuemax", g.ApprovalRequired);
            builder.AddAttribute(122, "aria-valuenow", g.ApprovedCount);
            builder.AddAttribute(123, "aria-label", "Approval coverage");
            builder.OpenElement(124, "span");
            // The bar width is BusinessDisplay.Percent of g.Coverage, used as a CSS percentage; a
            // disabled key gives 0% whatever Coverage holds.
            builder.AddAttribute(125, "style", $"width:{(g.MasterKeyEnabled ? BusinessDisplay.Percent(g.Coverage) : 0)}%");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(126, "\n<p class=\"bc-hint\">New files encrypted by approved members can be recovered by authorized administrators.</p>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(127, "\n\n");

            builder.OpenElement(128, "div");
            builder.AddAttribute(129, "class", "bc-actions bc-actions--wide");
            // Only one of the two master key buttons is shown, chosen by the group's current
            // state. Each opens the shared dialog with the matching action.
            if (g.MasterKeyEnabled)
            {
                builder.OpenElement(130, "button");
                builder.AddAttribute(131, "type", "button");
                builder.AddAttribute(132, "class", "bc-btn bc-btn--dark");
                // Disable is gated by CanManageMasterKey, while its tooltip comes from
                // WhyDisabled. Blazor omits a title attribute whose value is null, so no tooltip
                // appears when WhyDisabled returns none.
                builder.AddAttribute(133, "disabled", !Vm.CanManageMasterKey(g));
                builder.AddAttribute(134, "title", Vm.WhyDisabled(BusinessAction.DisableMasterKey, g));
                builder.AddAttribute(135, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenDialog(BusinessAction.DisableMasterKey)));
                builder.AddContent(136, "Disable master key");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(137, "button");
                builder.AddAttribute(138, "type", "button");
                builder.AddAttribute(139, "class", "bc-btn bc-btn--dark");
                // Enable is gated purely on WhyDisabled: any non-null reason disables the button,
                // and the same text becomes its tooltip, so the two cannot disagree.
                builder.AddAttribute(140, "disabled", Vm.WhyDisabled(BusinessAction.EnableMasterKey, g) is not null);
                builder.AddAttribute(141, "title", Vm.WhyDisabled(BusinessAction.EnableMasterKey, g));
                builder.AddAttribute(142, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenDialog(BusinessAction.EnableMasterKey)));
                builder.AddContent(143, "Enable master key");
                builder.CloseElement();
            }
            builder.OpenElement(144, "button");
            builder.AddAttribute(145, "type", "button");
            builder.AddAttribute(146, "class", "bc-btn bc-btn--outline");
            // Availability comes from the Vm.CanTransfer property, while the tooltip is asked of
            // WhyDisabled for this group.
            builder.AddAttribute(147, "disabled", !Vm.CanTransfer);
            builder.AddAttribute(148, "title", Vm.WhyDisabled(BusinessAction.TransferOwnership, g));
            builder.AddAttribute(149, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenDialog(BusinessAction.TransferOwnership)));
            builder.AddContent(150, "Transfer ownership");
            builder.CloseElement();
            builder.CloseElement();

            // Repeats the reason for whichever master key action is on offer as visible text under
            // the buttons, so it reaches users who never hover the disabled button. Nothing is
            // shown when WhyDisabled returns null.
            if (Vm.WhyDisabled(g.MasterKeyEnabled ? BusinessAction.DisableMasterKey : BusinessAction.EnableMasterKey, g) is { } hint)
            {
                builder.OpenElement(151, "p");
                builder.AddAttribute(152, "class", "bc-hint");
                builder.AddContent(153, hint);
                builder.CloseElement();
            }

            // Note about what the master key does and does NOT do.
            builder.AddMarkupContent(154, "<div class=\"bc-note bc-note--info\" role=\"note\">Historical files may require re-encryption before master key recovery applies. Master key is not a way to share files. Use Key Sharing for that.</div>");
            builder.CloseElement();

            // Member readiness — owners / group admins only.
            if (g.CanManage)
            {
                builder.OpenElement(155, "section");
                builder.AddAttribute(156, "class", "bc-card");
                builder.AddAttribute(157, "aria-labelledby", "bc-mem");
                builder.AddMarkupContent(158, "<div class=\"bc-card-head\"><h2 id=\"bc-mem\" class=\"bc-card-title\">Member readiness</h2></div>\n");
                builder.OpenElement(159, "div");
                builder.AddAttribute(160, "class", "bc-table-wrap");
                builder.OpenElement(161, "table");
                builder.AddAttribute(162, "class", "bc-table");
                builder.OpenElement(163, "thead");
                builder.OpenElement(164, "tr");
                builder.AddMarkupContent(165, "<th>Member</th><th>Role</th><th>Access</th><th>Approval</th><th>Approved on</th>");
                // The extra header cell and the per-row cell below are gated by the same
                // CanSendReminders flag, so header and body keep the same column count.
                if (Vm.CanSendReminders)
                {
                    builder.AddMarkupContent(166, "<th><span class=\"bc-sr\">Actions</span></th>");
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(167, "\n");
                builder.OpenElement(168, "tbody");
                foreach (var m in g.Members)
                {
                    builder.OpenElement(169, "tr");
                    builder.OpenElement(170, "td");
                    builder.AddAttribute(171, "class", "bc-nowrap");
                    builder.OpenElement(172, "span");
                    builder.AddAttribute(173, "class", "bc-avatar");
                    builder.AddAttribute(174, "aria-hidden", "true");
                    builder.AddContent(175, m.Initials);
                    builder.CloseElement();
                    builder.AddContent(176, m.Name);
                    builder.AddContent(177, m.IsCurrentUser ? " (you)" : "");
                    builder.CloseElement();
                    builder.AddMarkupContent(178, "\n");
                    builder.OpenElement(179, "td");
                    builder.AddContent(180, BusinessDisplay.MemberRoleLabel(m.Role));
                    builder.CloseElement();
                    builder.AddMarkupContent(181, "\n");
                    builder.OpenElement(182, "td");
                    builder.OpenElement(183, "span");
                    builder.AddAttribute(184, "class", "bc-badge bc-badge--sm bc-badge--" + (m.AccessEnabled ? "ok" : "off"));
                    builder.AddContent(185, m.AccessEnabled ? "Enabled" : "Disabled");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(186, "\n");
                    builder.OpenElement(187, "td");
                    builder.OpenComponent<ApprovalBadge>(188);
                    builder.AddComponentParameter(189, "State", m.Approval);
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.AddMarkupContent(190, "\n");
                    builder.OpenElement(191, "td");
                    builder.AddAttribute(192, "class", "bc-nowrap");
                    builder.AddContent(193, BusinessDisplay.Date(m.ApprovedUtc));
                    builder.CloseElement();
                    if (Vm.CanSendReminders)
                    {
                        builder.OpenElement(194, "td");
                        builder.AddAttribute(195, "class", "bc-td-right");
                        // Remind appears only for another member whose approval is Pending or
                        // Rejected, and only when the user can manage this group's master key. For
                        // other approval states, or for the current user, the cell is still
                        // rendered but left empty, so the row keeps its shape.
                        if ((m.Approval == ApprovalState.Pending || m.Approval == ApprovalState.Rejected) && !m.IsCurrentUser && Vm.CanManageMasterKey(g))
                        {
                            builder.OpenElement(196, "button");
                            builder.AddAttribute(197, "type", "button");
                            builder.AddAttribute(198, "class", "bc-btn bc-btn--ghost bc-btn--sm");
                            // The lambda captures this row's g and m and passes both to
                            // RemindAsync.
                            builder.AddAttribute(199, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.RemindAsync(g, m)));
                            builder.AddContent(200, "Remind");
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(201, "section");
                builder.AddAttribute(202, "class", "bc-card");
                builder.AddAttribute(203, "aria-labelledby", "bc-gadm");
                builder.AddMarkupContent(204, "<div class=\"bc-card-head\"><h2 id=\"bc-gadm\" class=\"bc-card-title\">Group admins</h2></div>\n");
                builder.OpenElement(205, "div");
                builder.AddAttribute(206, "class", "bc-table-wrap");
                builder.OpenElement(207, "table");
                builder.AddAttribute(208, "class", "bc-table");
                builder.AddMarkupContent(209, "<thead><tr><th>Email</th><th>Role</th></tr></thead>\n");
                builder.OpenElement(210, "tbody");
                foreach (var m in g.Admins)
                {
                    builder.OpenElement(211, "tr");
                    builder.OpenElement(212, "td");
                    builder.AddAttribute(213, "class", "bc-nowrap");
                    builder.AddContent(214, m.Email);
                    builder.AddContent(215, m.IsCurrentUser ? " (you)" : "");
                    builder.CloseElement();
                    builder.AddMarkupContent(216, "\n");
                    builder.OpenElement(217, "td");
                    builder.AddContent(218, BusinessDisplay.MemberRoleLabel(m.Role));
                    builder.CloseElement();
                    builder.CloseElement();
                }
                // An empty admin list gets a single row spanning both columns, so the table is not
                // left with only its header.
                if (!g.Admins.Any())
                {
                    builder.AddMarkupContent(219, "<tr><td colspan=\"2\" class=\"bc-muted\">This group has no group admins.</td></tr>");
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // How recovery works
            builder.OpenElement(220, "aside");
            builder.AddAttribute(221, "class", "bc-card bc-how");
            builder.AddAttribute(222, "aria-labelledby", "bc-how");
            builder.AddMarkupContent(223, "<h2 id=\"bc-how\" class=\"bc-card-title\">How recovery works</h2>\n");
            builder.AddMarkupContent(224,
                "<ol class=\"bc-steps\">" +
                "<li><span>1</span><div><strong>Members approve</strong><small>Each member approves the master key for their group. The admin who enables it is approved automatically.</small></div></li>\n" +
                "<li><span>2</span><div><strong>New files are protected</strong><small>Files encrypted after approval can be recovered by authorized admins.</small></div></li>\n" +
                "<li><span>3</span><div><strong>Authorized admins recover</strong><small>The Master Key Owner and Group Admins can recover access if a member loses theirs.</small></div></li>" +
                "</ol>\n");
            builder.OpenElement(225, "button");
            builder.AddAttribute(226, "type", "button");
            builder.AddAttribute(227, "class", "bc-link");
            // The link passes the key "master-key" to Vm.OpenGuide; what it opens is decided by
            // the view model.
            builder.AddAttribute(228, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Vm.OpenGuide("master-key")));
            builder.AddMarkupContent(229, "Read the master key guide →");
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            // Shown in place of the detail column and explainer when no group is selected; the
            // list aside above still renders.
            builder.AddMarkupContent(230, "<div class=\"bc-empty bc-span2\">Select a group to see its master key status.</div>");
        }
        builder.CloseElement();
    };

    // ------------------------------------------------------ approvals tab

    private RenderFragment ApprovalsTab => builder =>
    {
        // Lists Vm.MyPendingApprovals, the same collection whose Count drives the tab badge, so
        // the badge and this list agree.
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "bc-card");
        builder.AddAttribute(2, "aria-labelledby", "bc-appr");
        builder.AddMarkupContent(3, "<div class=\"bc-card-head\"><h2 id=\"bc-appr\" class=\"bc-card-title\">Master key approvals waiting for you</h2></div>");
        // With nothing pending, a short all-caught-up message replaces the list; the hint
        // paragraph at the end still shows in both cases.
        if (Vm.MyPendingApprovals.Count == 0)
        {
            builder.AddMarkupContent(4, "<div class=\"bc-empty bc-empty--inline\"><strong>You're all caught up.</strong><p>There are no master key approvals waiting for you.</p></div>");
        }
        else
        {
            builder.OpenElement(5, "ul");
            builder.AddAttribute(6, "class", "bc-approvals");
            foreach (var g in Vm.MyPendingApprovals)
            {
                builder.OpenElement(7, "li");
                builder.OpenElement(8, "div");
                builder.OpenElement(9, "strong");
                builder.AddContent(10, g.Name);
                builder.CloseElement();
                builder.AddMarkupContent(11, "\n");
                builder.OpenElement(12, "small");
                builder.AddContent(13, "Enabled by ");
                // The sentence is built from separate text nodes for the enabler, date and owner.
                // Each value is therefore inserted as escaped text rather than parsed as markup.
                builder.AddContent(14, g.EnabledByName);
                builder.AddContent(15, " on ");
                builder.AddContent(16, BusinessDisplay.Date(g.EnabledUtc));
                builder.AddContent(17, ". Recovery by ");
                builder.AddContent(18, g.OwnerName);
                builder.AddContent(19, " and Group Admins, for files you encrypt from now on.");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(20, "\n");
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "bc-actions");
                builder.OpenElement(23, "button");
                builder.AddAttribute(24, "type", "button");
                builder.AddAttribute(25, "class", "bc-btn bc-btn--outline bc-btn--sm");
                builder.AddAttribute(26, "disabled", !Vm.CanMutate);
                // Review selects the row's group before opening the dialog, so the selection
                // matches the clicked row even if another group had been selected on the groups
                // tab.
                builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Review(g, BusinessAction.Reject)));
                builder.AddContent(28, "Decline");
                builder.CloseElement();
                builder.AddMarkupContent(29, "\n");
                builder.OpenElement(30, "button");
                builder.AddAttribute(31, "type", "button");
                builder.AddAttribute(32, "class", "bc-btn bc-btn--primary bc-btn--sm");
                builder.AddAttribute(33, "disabled", !Vm.CanMutate);
                builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Review(g, BusinessAction.Approve)));
                builder.AddContent(35, "Approve");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.AddMarkupContent(36, "<p class=\"bc-hint\">Approving only affects files you encrypt after approval. It never gives anyone access to files already encrypted.</p>");
        builder.CloseElement();
    };

    /// <summary>
    /// SelectGroup runs before OpenDialog, so when the dialog opens, the view model's selected
    /// group is this one. Swapping the calls would open it with the previous selection still in
    /// place.
    /// </summary>
    private void Review(BusinessGroup g, BusinessAction a) { Vm.SelectGroup(g.Id); Vm.OpenDialog(a); }

    // ----------------------------------------------------- activity tab

    private RenderFragment ActivityTab => builder =>
    {
        builder.OpenElement(0, "section");
        builder.AddAttribute(1, "class", "bc-card");
        builder.AddAttribute(2, "aria-labelledby", "bc-act");
        builder.AddMarkupContent(3, "<div class=\"bc-card-head\"><h2 id=\"bc-act\" class=\"bc-card-title\">Recent security activity</h2>\n<span class=\"bc-badge bc-badge--off bc-badge--sm\">Preview</span></div>\n");
        builder.OpenElement(4, "table");
        builder.AddAttribute(5, "class", "bc-table");
        builder.AddMarkupContent(6, "<thead><tr><th>When</th><th>Who</th><th>Event</th><th>Group</th><th>Target</th></tr></thead>\n");
        builder.OpenElement(7, "tbody");
        // An empty event list gets one placeholder row spanning all five columns; the loop below
        // then adds nothing.
        if (Vm.Data!.Events.Count == 0)
        {
            builder.AddMarkupContent(8, "<tr><td colspan=\"5\" class=\"bc-muted\">No security activity to show yet.</td></tr>");
        }
        // Take(20) caps the table at the first 20 events in the order Events holds them; any
        // further events are not shown here.
        foreach (var e in Vm.Data!.Events.Take(20))
        {
            builder.OpenElement(9, "tr");
            builder.OpenElement(10, "td");
            // OccurredUtc is converted to local time and formatted with a custom pattern. The
            // pattern gives the day without a leading zero, the current culture's abbreviated
            // month name, a four-digit year, and 24-hour hours and minutes.
            builder.AddContent(11, e.OccurredUtc.ToLocalTime().ToString("d MMM yyyy HH:mm"));
            builder.CloseElement();
            builder.OpenElement(12, "td");
            builder.AddContent(13, e.Actor);
            builder.CloseElement();
            builder.OpenElement(14, "td");
            builder.AddContent(15, e.Action);
            builder.CloseElement();
            builder.OpenElement(16, "td");
            builder.AddContent(17, e.Group);
            builder.CloseElement();
            builder.OpenElement(18, "td");
            builder.AddContent(19, e.Target);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(20, "\n");
        builder.AddMarkupContent(21, "<p class=\"bc-hint\">The full tamper-evident audit log with filters and export is planned for a later release.</p>");
        builder.CloseElement();
    };
}
