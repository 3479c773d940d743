/*
 * Blazor components and display helpers for the business screens. BusinessDisplay turns ratios,
 * dates and role enums into display text. ApprovalBadge and BusinessHeader build their markup by
 * hand in BuildRenderTree. BusinessHeader reads everything from the injected
 * BusinessCenterViewModel and re-renders whenever the view model raises Changed. Its refresh and
 * retry buttons both call the view model's RefreshAsync, and dismissing the toast calls
 * DismissToast.
 */
using CyveZo.App.Shared.Desktop.Models.Business;
using CyveZo.App.Shared.Desktop.ViewModels.Business;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Business;

// Shared display conventions for the business UI; a missing date shows "—".
public static class BusinessDisplay
{
    /// <summary>
    /// The ratio is clamped to 0..1 before scaling, so 1.3 gives 100 and -0.2 gives 0. For 0.126
    /// the scaled value is 12.6, which Math.Round turns into 13.
    /// </summary>
    public static int Percent(double ratio) => (int)Math.Round(Math.Clamp(ratio, 0, 1) * 100d);

    /// <summary>
    /// ToLocalTime converts from UTC first, so the calendar day shown is the local one. The pattern
    /// gives the day without a leading zero, then the abbreviated month, then the four-digit year.
    /// </summary>
    public static string Date(DateTime? utc) => utc.HasValue ? utc.Value.ToLocalTime().ToString("d MMM yyyy") : "—";

    /// <summary>
    /// Only the master key owner gets the combined admin label. Every other role falls through to
    /// the shorter group wording.
    /// </summary>
    public static string RoleLabel(BusinessRole role)
    {
        if (role == BusinessRole.MasterKeyOwner)
            return "Business Admin · Master Key Owner";
        return GroupRoleLabel(role);
    }

    /// <summary>
    /// Any role not listed, including future enum values, shows as "Member". The MasterKeyOwner arm
    /// is reached only when this is called directly, because RoleLabel handles that role itself.
    /// </summary>
    public static string GroupRoleLabel(BusinessRole role) => role switch
    {
        BusinessRole.MasterKeyOwner => "Master Key Owner",
        BusinessRole.BusinessAdmin => "Business Admin",
        BusinessRole.GroupAdmin => "Group Admin",
        _ => "Member"
    };

    /// <summary>
    /// This maps the separate GroupMemberRole enum to the same wording used for BusinessRole.
    /// Unmatched values again show as "Member".
    /// </summary>
    public static string MemberRoleLabel(GroupMemberRole role) => role switch
    {
        GroupMemberRole.GroupAdmin => "Group Admin",
        GroupMemberRole.MasterKeyOwner => "Master Key Owner",
        _ => "Member"
    };
}

public class ApprovalBadge : ComponentBase
{
    [Parameter] public ApprovalState State { get; set; }

    /// <summary>
    /// This gives the bc-badge modifier suffix, so a pending state renders with the class
    /// "bc-badge--warn". Unknown states get "off".
    /// </summary>
    string Css => State switch
    {
        ApprovalState.Approved => "ok",
        ApprovalState.Pending => "warn",
        ApprovalState.Rejected => "danger",
        _ => "off"
    };

    // A word plus a glyph — never colour alone.
    string Label => State switch
    {
        ApprovalState.Approved => "Approved",
        ApprovalState.Pending => "Pending",
        ApprovalState.Rejected => "Declined",
        _ => "Not required"
    };

    /// <summary>
    /// These glyphs pair with Label. The Rejected state shows "✕" next to the word "Declined".
    /// </summary>
    string Icon => State switch
    {
        ApprovalState.Approved => "✓",
        ApprovalState.Pending => "◔",
        ApprovalState.Rejected => "✕",
        _ => "–"
    };

    /// <summary>
    /// The sequence numbers are fixed constants so the renderer can diff successive renders element
    /// by element.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "span");
        __builder.AddAttribute(1, "class", "bc-badge bc-badge--" + Css + " bc-badge--sm");
        __builder.OpenElement(2, "span");
        __builder.AddAttribute(3, "class", "bc-badge-ico");
        // The glyph is hidden from assistive technology, so a screen reader announces only the
        // Label text.
        __builder.AddAttribute(4, "aria-hidden", "true");
        __builder.AddContent(5, Icon);
        __builder.CloseElement();
        __builder.AddContent(6, Label);
        __builder.CloseElement();
    }
}

// Offline shows the last synced data, clearly dated; a load error shows with a retry.
public class BusinessHeader : ComponentBase, IDisposable
{
    [Inject] private BusinessCenterViewModel Vm { get; set; } = default!;

    /// <summary>
    /// This subscription is balanced by the unsubscribe in Dispose. Without it, the view model
    /// would keep this component alive after it leaves the page.
    /// </summary>
    protected override void OnInitialized() => Vm.Changed += OnChanged;

    /// <summary>
    /// InvokeAsync marshals the re-render onto the renderer's context, because Changed may be
    /// raised from a background continuation.
    /// </summary>
    void OnChanged() => InvokeAsync(StateHasChanged);

    public void Dispose() => Vm.Changed -= OnChanged;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        BusinessSummary? s = Vm.Summary;
        // Nothing but the toast renders until a summary has been loaded. The toast block below
        // sits outside this check.
        if (s != null)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "bc-header");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "bc-header-id");
            __builder.OpenElement(4, "span");
            __builder.AddAttribute(5, "class", "bc-header-name");
            __builder.AddContent(6, s.Name);
            __builder.CloseElement();
            __builder.AddMarkupContent(7, "\r\n            ");
            __builder.OpenElement(8, "span");
            __builder.AddAttribute(9, "class", "bc-role");
            __builder.AddContent(10, BusinessDisplay.RoleLabel(s.CurrentUserRole));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(11, "\r\n        ");
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "class", "bc-header-sync");
            __builder.OpenElement(14, "span");
            __builder.AddAttribute(15, "class", "bc-muted");
            // When IsStale is true the prefix switches to the offline wording. The same SyncedUtc
            // time follows either way, shown as local 24-hour HH:mm.
            __builder.AddContent(16, Vm.IsStale ? "Offline · last updated " : "Last synced ");
            __builder.AddContent(17, Vm.Data.SyncedUtc.ToLocalTime().ToString("HH:mm"));
            __builder.CloseElement();
            __builder.AddMarkupContent(18, "\r\n            ");
            __builder.OpenElement(19, "button");
            __builder.AddAttribute(20, "type", "button");
            __builder.AddAttribute(21, "class", "bc-btn bc-btn--ghost bc-btn--sm");
            __builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Vm.RefreshAsync));
            // The button is disabled while a load is in flight, so repeated clicks cannot start
            // overlapping refreshes.
            __builder.AddAttribute(23, "disabled", Vm.IsLoading);
            __builder.AddAttribute(24, "aria-label", "Refresh business data");
            __builder.AddMarkupContent(25, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" aria-hidden=\"true\"><polyline points=\"23 4 23 10 17 10\"></polyline><path d=\"M20.5 15a9 9 0 11-2.1-9.4L23 10\"></path></svg>\r\n                Refresh\r\n            ");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The error note sits under the header and does not replace it, so the last data stays
            // visible. Its Retry link calls the same RefreshAsync as the header button.
            if (Vm.LoadError != null)
            {
                __builder.OpenElement(26, "div");
                __builder.AddAttribute(27, "class", "bc-note bc-note--warn");
                __builder.AddAttribute(28, "role", "alert");
                __builder.AddContent(29, Vm.LoadError);
                __builder.AddMarkupContent(30, "\r\n            ");
                __builder.OpenElement(31, "button");
                __builder.AddAttribute(32, "type", "button");
                __builder.AddAttribute(33, "class", "bc-link");
                __builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Vm.RefreshAsync));
                __builder.AddContent(35, "Retry");
                __builder.CloseElement();
                __builder.CloseElement();
            }
        }
        if (Vm.Toast != null)
        {
            __builder.OpenElement(36, "div");
            // The error modifier is appended only when ToastIsError is set. Otherwise the class
            // ends in a trailing space, which browsers ignore.
            __builder.AddAttribute(37, "class", "bc-toast " + ((Vm.ToastIsError) ? "bc-toast--error" : ""));
            __builder.AddAttribute(38, "role", "status");
            __builder.AddAttribute(39, "aria-live", "polite");
            __builder.OpenElement(40, "span");
            __builder.AddContent(41, Vm.Toast);
            __builder.CloseElement();
            __builder.AddMarkupContent(42, "\r\n        ");
            __builder.OpenElement(43, "button");
            __builder.AddAttribute(44, "type", "button");
            __builder.AddAttribute(45, "class", "bc-toast-x");
            __builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(Vm.DismissToast)));
            __builder.AddAttribute(47, "aria-label", "Dismiss");
            __builder.AddMarkupContent(48, "×");
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
