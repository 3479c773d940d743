/*
 * Renders a vault screen directly in C# through BuildRenderTree. It switches between a locked
 * panel with a password box and an unlocked view showing stats, an auto-encryption banner and a
 * searchable file list. State lives in private properties: IsLocked picks the branch,
 * UnlockPassword and VaultSearch are bound two ways to inputs, and UnlockError holds the message
 * shown under the password box. The click handlers call LockVault or UnlockVault, and their
 * callbacks are created with this component as receiver, so each handled event triggers a
 * re-render from the updated state. The header and banner buttons leave the page through
 * NavigationManager.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages.Main;

public class VaultPage : ComponentBase
{
    /// <summary>
    /// Filled by dependency injection through [Inject] before the first render, so null! only
    /// silences the nullable warning for the moment between construction and injection.
    /// </summary>
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    private string VaultPath { get; set; } = @"C:\Users\Jordan\Secure Vault";
    /// <summary>
    /// Shown as-is in both the header and the first stat card; it is not counted from VaultFiles,
    /// so changing the list does not change this number.
    /// </summary>
    private int FilesInVault { get; set; } = 45;
    private string LastBackup { get; set; } = "2h ago";
    private double VaultSizeGB { get; set; } = 2.4;
    private string UnlockPassword { get; set; } = string.Empty;
    private string UnlockError { get; set; } = string.Empty;
    private string VaultSearch { get; set; } = string.Empty;

    /// <summary>
    /// The file rows come from this list. Only Name, Size and Date are read during rendering, and
    /// Status, IconColor and ExtLabel are not used by this page.
    /// </summary>
    private List<Models.FileItem> VaultFiles = new()
    {
        new() { Name = "Project_Proposal.pdf", Size = "25.4 MB", Date = "Today, 2:30 PM", Status = "Encrypted", IconColor = "#eff6ff", ExtLabel = "" },
        new() { Name = "Financial_Report.xlsx", Size = "12.3 MB", Date = "Yesterday", Status = "Encrypted", IconColor = "#f0fdf4", ExtLabel = "" },
        new() { Name = "Client_Records.enc", Size = "8.7 MB", Date = "May 20, 2025", Status = "Encrypted", IconColor = "#eff6ff", ExtLabel = "" },
        new() { Name = "Presentation.pptx", Size = "30.1 MB", Date = "May 19, 2025", Status = "Encrypted", IconColor = "#fff7ed", ExtLabel = "" },
    };

    /// <summary>
    /// Defaults to false, so the first render shows the unlocked branch with stats and files.
    /// </summary>
    private bool IsLocked { get; set; }

    /// <summary>
    /// Clearing UnlockPassword here means the locked panel's input starts empty each time the vault
    /// is locked again.
    /// </summary>
    private void LockVault() { IsLocked = true; UnlockPassword = string.Empty; }
    /// <summary>
    /// Fills UnlockError and returns early on failure. On success it flips IsLocked and clears the
    /// error, so the message never lingers into the unlocked view.
    /// </summary>
    private void UnlockVault()
    {
        // The empty check comes first, so a blank field gets its own message instead of the
        // mismatch message.
        if (string.IsNullOrEmpty(UnlockPassword)) { UnlockError = "Please enter your vault password."; return; }
        // Compared with ordinal, case-sensitive string equality against a fixed literal, so any
        // other text, including the same letters in another case, keeps the vault locked.
        if (UnlockPassword != "demo123") { UnlockError = "Incorrect password. Try again."; return; }
        IsLocked = false; UnlockError = string.Empty;
    }

    /// <summary>
    /// Re-evaluated on every read because it is a lazy Where over VaultFiles. For example, a search
    /// of "report" matches "Financial_Report.xlsx" because the comparison ignores case, and an
    /// empty search returns the whole list.
    /// </summary>
    private IEnumerable<Models.FileItem> FilteredVaultFiles =>
        string.IsNullOrEmpty(VaultSearch) ? VaultFiles : VaultFiles.Where(f => f.Name.Contains(VaultSearch, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// Sequence numbers are fixed literals tied to their source position, not to how often a line
    /// runs. The renderer diffs trees by these numbers, so they must stay constant and increasing
    /// within each frame for matching to work.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "vault-shell");

        // Header
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "vault-page-header");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "vph-left");
        builder.AddMarkupContent(6, "<div class=\"vph-icon\"><svg width=\"22\" height=\"22\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"white\" stroke-width=\"2\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\n                    <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></div>\n            ");
        builder.OpenElement(7, "div");
        builder.AddMarkupContent(8, "<h1 class=\"vph-title\">Secure Vault</h1>\n                ");
        builder.OpenElement(9, "p");
        builder.AddAttribute(10, "class", "vph-sub");
        // AddContent writes text nodes that the renderer encodes as text, while AddMarkupContent
        // inserts its string as raw HTML.
        builder.AddContent(11, VaultPath);
        builder.AddMarkupContent(12, " · ");
        builder.OpenElement(13, "strong");
        builder.AddContent(14, FilesInVault);
        // These four closes end, in order, the strong, the p, the title div and the vph-left div.
        // Every OpenElement needs exactly one CloseElement or later elements nest wrongly.
        builder.CloseElement();
        builder.AddMarkupContent(15, " files · AES-256 protected");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(16, "\n        ");
        builder.OpenElement(17, "div");
        builder.AddAttribute(18, "class", "vph-actions");
        builder.OpenElement(19, "button");
        builder.AddAttribute(20, "class", "vph-btn vph-btn--secondary");
        // One button serves both states. When locked it runs the same UnlockVault as the panel's
        // Unlock button, using whatever UnlockPassword currently holds.
        builder.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { if (IsLocked) UnlockVault(); else LockVault(); }));
        builder.AddMarkupContent(22, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect><path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg>\n                ");
        // The label follows IsLocked, and the button calls UnlockVault or LockVault to match it.
        builder.AddContent(23, IsLocked ? "Unlock Vault" : "Lock Vault");
        builder.CloseElement();
        builder.AddMarkupContent(24, "\n            ");
        builder.OpenElement(25, "button");
        builder.AddAttribute(26, "class", "vph-btn");
        builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo("/actions/vault-add")));
        builder.AddMarkupContent(28, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><line x1=\"12\" y1=\"5\" x2=\"12\" y2=\"19\"></line><line x1=\"5\" y1=\"12\" x2=\"19\" y2=\"12\"></line></svg>\n                Add to Vault\n            ");
        builder.CloseElement();
        builder.CloseElement();
        // Closes the header container, which is rendered identically in both branches below.
        builder.CloseElement();

        // Only one of the two branches renders per pass. Switching IsLocked replaces the locked
        // panel with the stats, banner and list, or the reverse.
        if (IsLocked)
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "vault-locked");
            builder.AddMarkupContent(31, "<div class=\"vl-icon\"><svg width=\"40\" height=\"40\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#6b7280\" stroke-width=\"1.5\"><rect x=\"3\" y=\"11\" width=\"18\" height=\"11\" rx=\"2\"></rect>\n                    <path d=\"M7 11V7a5 5 0 0110 0v4\"></path></svg></div>\n            ");
            builder.AddMarkupContent(32, "<h3>Vault is Locked</h3>\n            ");
            builder.AddMarkupContent(33, "<p>Enter your vault password to access your files.</p>\n            ");
            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "vl-input-row");
            builder.OpenElement(36, "input");
            builder.AddAttribute(37, "type", "password");
            builder.AddAttribute(38, "placeholder", "Vault password...");
            builder.AddAttribute(39, "class", "vl-input");
            // The value is written from UnlockPassword, and onchange writes it back. The browser's
            // change event fires when the field commits, usually on blur or Enter, not on each
            // keystroke.
            builder.AddAttribute(40, "value", BindConverter.FormatValue(UnlockPassword));
            builder.AddAttribute(41, "onchange", EventCallback.Factory.CreateBinder(this, value => UnlockPassword = value, UnlockPassword));
            // Tells the renderer that the onchange event updates the element's value attribute, so
            // diffing keeps the DOM value and UnlockPassword in sync.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(42, "\n                ");
            builder.OpenElement(43, "button");
            builder.AddAttribute(44, "class", "vl-unlock-btn");
            builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, UnlockVault));
            builder.AddContent(46, "Unlock");
            builder.CloseElement();
            builder.CloseElement();
            // The error div exists only while UnlockError is non-empty. After a successful unlock
            // the div disappears because the string is cleared.
            if (!string.IsNullOrEmpty(UnlockError))
            {
                builder.OpenElement(47, "div");
                builder.AddAttribute(48, "class", "vl-error");
                builder.AddContent(49, UnlockError);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        else
        {
            // Stats
            builder.OpenElement(50, "div");
            builder.AddAttribute(51, "class", "vault-stats");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "vs-card");
            builder.AddMarkupContent(54, "<div class=\"vs-icon\" style=\"background:#dbeafe\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#2563eb\" stroke-width=\"2\"><path d=\"M14 2H6a2 2 0 00-2 2v16a2 2 0 002 2h12a2 2 0 002-2V8z\"></path><polyline points=\"14 2 14 8 20 8\"></polyline></svg></div>\n                ");
            builder.OpenElement(55, "span");
            builder.AddAttribute(56, "class", "vs-num");
            builder.AddContent(57, FilesInVault);
            builder.CloseElement();
            builder.AddMarkupContent(58, "<span class=\"vs-label\">Files Protected</span>");
            builder.CloseElement();
            builder.AddMarkupContent(59, "\n            ");
            builder.AddMarkupContent(60, "<div class=\"vs-card\"><div class=\"vs-icon\" style=\"background:#dcfce7\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#16a34a\" stroke-width=\"2\"><path d=\"M12 2L4 6v6c0 5 3.5 10 8 11.35C16.5 22 20 17 20 12V6L12 2z\"></path></svg></div>\n                <span class=\"vs-num\">AES-256</span><span class=\"vs-label\">Encryption</span></div>\n            ");
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "vs-card");
            builder.AddMarkupContent(63, "<div class=\"vs-icon\" style=\"background:#fef3c7\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#d97706\" stroke-width=\"2\"><circle cx=\"12\" cy=\"12\" r=\"10\"></circle><polyline points=\"12 6 12 12 16 14\"></polyline></svg></div>\n                ");
            builder.OpenElement(64, "span");
            builder.AddAttribute(65, "class", "vs-num");
            builder.AddContent(66, LastBackup);
            builder.CloseElement();
            builder.AddMarkupContent(67, "<span class=\"vs-label\">Last Backup</span>");
            builder.CloseElement();
            builder.AddMarkupContent(68, "\n            ");
            builder.OpenElement(69, "div");
            builder.AddAttribute(70, "class", "vs-card");
            builder.AddMarkupContent(71, "<div class=\"vs-icon\" style=\"background:#f5f3ff\"><svg width=\"18\" height=\"18\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#7c3aed\" stroke-width=\"2\"><rect x=\"2\" y=\"3\" width=\"20\" height=\"14\" rx=\"2\"></rect><line x1=\"8\" y1=\"21\" x2=\"16\" y2=\"21\"></line><line x1=\"12\" y1=\"17\" x2=\"12\" y2=\"21\"></line></svg></div>\n                ");
            builder.OpenElement(72, "span");
            builder.AddAttribute(73, "class", "vs-num");
            // VaultSizeGB goes through the object overload and is turned into text with ToString
            // under the current culture. For example, 2.4 renders as "2.4" followed by " GB", or
            // as "2,4" where the culture uses a decimal comma.
            builder.AddContent(74, VaultSizeGB);
            builder.AddContent(75, " GB");
            builder.CloseElement();
            builder.AddMarkupContent(76, "<span class=\"vs-label\">Total Size</span>");
            builder.CloseElement();
            builder.CloseElement();

            // Auto-encryption banner
            builder.OpenElement(77, "div");
            builder.AddAttribute(78, "class", "vault-auto-banner");
            builder.AddMarkupContent(79, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#2563eb\" stroke-width=\"2\"><path d=\"M12 2L4 6v6c0 5 3.5 10 8 11.35C16.5 22 20 17 20 12V6L12 2z\"></path></svg>\n            ");
            builder.AddMarkupContent(80, "<span>Auto-encryption is <strong>ON</strong> — files saved to this folder are encrypted automatically</span>\n            ");
            builder.OpenElement(81, "button");
            builder.AddAttribute(82, "class", "vab-settings");
            builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo("/settings/advanced")));
            builder.AddContent(84, "Manage");
            builder.CloseElement();
            builder.CloseElement();

            // File list
            builder.OpenElement(85, "div");
            builder.AddAttribute(86, "class", "vault-files");
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "class", "vf-header-row");
            builder.AddMarkupContent(89, "<h3 class=\"vf-title\">Vault Contents</h3>\n                ");
            builder.OpenElement(90, "div");
            builder.AddAttribute(91, "class", "vf-actions");
            builder.OpenElement(92, "input");
            builder.AddAttribute(93, "type", "text");
            builder.AddAttribute(94, "placeholder", "Search vault...");
            builder.AddAttribute(95, "class", "vf-search");
            builder.AddAttribute(96, "value", BindConverter.FormatValue(VaultSearch));
            // Unlike the password box, this binds on oninput, so VaultSearch changes and the list
            // re-filters with every keystroke.
            builder.AddAttribute(97, "oninput", EventCallback.Factory.CreateBinder(this, value => VaultSearch = value, VaultSearch));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(98, "\n                    ");
            builder.AddMarkupContent(99, "<button class=\"vf-sort\">Sort ↕</button>");
            builder.CloseElement();
            builder.CloseElement();

            // The empty message tests the unfiltered VaultFiles. A search that matches nothing
            // enters the else branch, yields no rows and shows no message.
            if (!VaultFiles.Any())
            {
                builder.AddMarkupContent(100, "<div class=\"vf-empty\"><svg width=\"36\" height=\"36\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#d1d5db\" stroke-width=\"1.2\"><path d=\"M22 19a2 2 0 01-2 2H4a2 2 0 01-2-2V5a2 2 0 012-2h5l2 3h9a2 2 0 012 2z\"></path></svg>\n                    <p>Your vault is empty. Add files to protect them.</p></div>");
            }
            else
            {
                // Each row reuses sequence numbers 101 to 117 on every iteration. With no @key,
                // rows are matched to earlier renders by position, so a filter change updates
                // existing rows in place.
                foreach (var file in FilteredVaultFiles)
                {
                    builder.OpenElement(101, "div");
                    builder.AddAttribute(102, "class", "vf-row");
                    builder.AddMarkupContent(103, "<div class=\"vf-icon-wrap\" style=\"background:#eff6ff\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#3b82f6\" stroke-width=\"2\"><path d=\"M14 2H6a2 2 0 00-2 2v16a2 2 0 002 2h12a2 2 0 002-2V8z\"></path><polyline points=\"14 2 14 8 20 8\"></polyline></svg></div>\n                        ");
                    builder.OpenElement(104, "div");
                    builder.AddAttribute(105, "class", "vf-info");
                    builder.OpenElement(106, "span");
                    builder.AddAttribute(107, "class", "vf-name");
                    builder.AddContent(108, file.Name);
                    builder.CloseElement();
                    builder.AddMarkupContent(109, "\n                            ");
                    builder.OpenElement(110, "span");
                    builder.AddAttribute(111, "class", "vf-meta");
                    builder.AddContent(112, file.Size);
                    builder.AddMarkupContent(113, " · ");
                    builder.AddContent(114, file.Date);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(115, "\n                        ");
                    builder.AddMarkupContent(116, "<span class=\"vf-algo\">AES-256</span>\n                        ");
                    builder.AddMarkupContent(117, "<div class=\"vf-btns\"><button class=\"vf-btn\">Open</button>\n                            <button class=\"vf-btn\">Share</button>\n                            <button class=\"vf-btn vf-btn--out\">Remove</button></div>");
                    builder.CloseElement();
                }
            }
            // Closes the vault-files container. The stats and banner elements were already closed
            // above, so after this only the outer shell remains open.
            builder.CloseElement();
        }

        // Closes the vault-shell div opened at sequence 0, the single root element for both
        // branches.
        builder.CloseElement();
    }
}
