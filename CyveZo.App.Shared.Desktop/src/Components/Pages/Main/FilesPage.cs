/*
 * Renders a filterable list of in-memory file entries, with a status summary, status tabs, a name
 * search box, a sort selector and per-row selection. All state lives in the component: three
 * string properties hold the search text, the chosen tab and the sort key, and each FileItem in
 * AllFiles carries its own selection flag. Every render reads FilteredFiles, which filters
 * AllFiles by tab, then by search text, then sorts the result, while the summary and tab counts
 * read AllFiles directly, so the search and tab never change them. Event handlers only assign
 * these values; the component then re-renders and derives everything again. The encrypt buttons
 * and each row's open button navigate to other routes instead of acting here.
 */
namespace CyveZo.App.Shared.Desktop.Components.Pages.Main;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CyveZo.App.Shared.Desktop.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

/// <summary>
/// The whole UI comes from BuildRenderTree, and no parameters are declared, so each new instance
/// starts from the field initializers below.
/// </summary>
public class FilesPage : ComponentBase
{
    /// <summary>
    /// Used by both encrypt buttons and by each row's open button to move to another route.
    /// </summary>
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    /// <summary>
    /// Bound to the search input on every keystroke through oninput, so FilteredFiles narrows as
    /// the user types; an empty string means no name filter.
    /// </summary>
    private string SearchQ { get; set; } = string.Empty;
    /// <summary>
    /// Holds either "All" or an exact Status string, because the filter compares with == and so
    /// must match the status text's case and spacing, as in "Key Shared".
    /// </summary>
    private string ActiveTab { get; set; } = "All";
    /// <summary>
    /// Holds one of the select option values "date", "name", "size" or "status"; any other value,
    /// including the default "date", keeps files in list order.
    /// </summary>
    private string SortBy { get; set; } = "date";

    /// <summary>
    /// Single source for rows, counts and selection. "date" ordering depends on these entries being
    /// listed newest first, since Date is display text that is never parsed.
    /// </summary>
    private List<FileItem> AllFiles = new()
    {
        new() { Name = "Project_Proposal.pdf", SubText = "Encrypted", Status = "Encrypted", Date = "Today, 2:30 PM", Size = "25.4 MB", IconColor = "#eff6ff", ExtLabel = "PDF" },
        new() { Name = "Vacation_Photos.zip", SubText = "Encrypted", Status = "Encrypted", Date = "Today, 11:20 AM", Size = "45.8 MB", IconColor = "#eef2ff", ExtLabel = "ZIP" },
        new() { Name = "Financial_Report.xlsx", SubText = "Encrypted", Status = "Opened", Date = "Yesterday, 4:15 PM", Size = "12.3 MB", IconColor = "#f0fdf4", ExtLabel = "XLS" },
        new() { Name = "Client_Records.enc", SubText = "Encrypted", Status = "Key Shared", Date = "Yesterday, 3:40 PM", Size = "8.7 MB", IconColor = "#eff6ff", ExtLabel = "ENC" },
        new() { Name = "Presentation.pptx", SubText = "Encrypted", Status = "Encrypted", Date = "May 20, 2025", Size = "30.1 MB", IconColor = "#fff7ed", ExtLabel = "PPT" },
        new() { Name = "ideas.txt", SubText = "Encrypted", Status = "Encrypted", Date = "May 19, 2025", Size = "2.1 MB", IconColor = "#eff6ff", ExtLabel = "TXT" },
        new() { Name = "Contract_2025.pdf", SubText = "Encrypted", Status = "Encrypted", Date = "May 18, 2025", Size = "1.4 MB", IconColor = "#eff6ff", ExtLabel = "PDF" },
        new() { Name = "Team_Photo.jpg", SubText = "Encrypted", Status = "Opened", Date = "May 17, 2025", Size = "4.8 MB", IconColor = "#ecfdf5", ExtLabel = "JPG" }
    };

    /// <summary>
    /// Rebuilt from AllFiles on each read, so it includes selected files that the current tab or
    /// search hides, for example after select-all followed by a tab switch.
    /// </summary>
    private List<FileItem> SelectedFiles => AllFiles.Where(f => f.IsSelected).ToList();

    /// <summary>
    /// Each read builds a new list, so the empty check and the row loop in BuildRenderTree each run
    /// the tab, search and sort steps again.
    /// </summary>
    private List<FileItem> FilteredFiles
    {
        get
        {
            // ToList on the "All" branch means the returned list is never AllFiles itself, even
            // when no search or sort applies.
            var files = ActiveTab == "All" ? AllFiles.ToList() : AllFiles.Where(f => f.Status == ActiveTab).ToList();
            // Matches any part of the name and ignores case, so "photo" keeps Vacation_Photos.zip
            // and Team_Photo.jpg.
            if (!string.IsNullOrEmpty(SearchQ))
                files = files.Where(f => f.Name.Contains(SearchQ, StringComparison.OrdinalIgnoreCase)).ToList();
            // Name and status sort ascending by default string comparison; size sorts largest
            // first by parsed bytes, so 45.8 MB comes before 30.1 MB, which comes before 25.4 MB.
            return SortBy switch
            {
                "name" => files.OrderBy(f => f.Name).ToList(),
                "size" => files.OrderByDescending(f => SizeValue(f.Size)).ToList(),
                "status" => files.OrderBy(f => f.Status).ToList(),
                _ => files
            };
        }
    }

    /// <summary>
    /// Turns display sizes such as "25.4 MB" into a byte count, so sizes in different units compare
    /// correctly.
    /// </summary>
    private static double SizeValue(string size)
    {
        // Null becomes empty, and RemoveEmptyEntries drops repeated spaces, so "8.7   MB" still
        // splits into two parts.
        var parts = (size ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Invariant culture keeps "." as the decimal point in any user locale; an empty or
        // non-numeric first part yields 0, which sorts last under the descending size sort.
        if (parts.Length == 0 || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            return 0;
        // A bare number such as "512" has no unit and counts as bytes; upper-casing lets "mb"
        // match as well.
        var unit = parts.Length > 1 ? parts[1].ToUpperInvariant() : "B";
        // Uses binary multiples: "25.4 MB" gives 25.4 × 1,048,576 = 26,633,830.4. Unmatched units
        // such as "TB" fall to the default and return the plain number.
        return unit switch { "KB" => value * 1024, "MB" => value * 1024 * 1024, "GB" => value * 1024 * 1024 * 1024, _ => value };
    }

    /// <summary>
    /// Maps a status to the suffix of the badge--* CSS class; any unmatched status, null included,
    /// gets "enc" like Encrypted.
    /// </summary>
    private static string BadgeClass(string s) => s switch { "Encrypted" => "enc", "Opened" => "opened", "Key Shared" => "shared", _ => "enc" };

    /// <summary>
    /// Handler for the header checkbox; it sets every file in AllFiles to the checkbox state, not
    /// just the rows on screen.
    /// </summary>
    private void ToggleAll(ChangeEventArgs e)
    {
        // A null value counts as unchecked; a value that is not a bool makes the cast throw
        // InvalidCastException.
        bool v = (bool)(e.Value ?? false);
        AllFiles.ForEach(f => f.IsSelected = v);
    }

    /// <summary>
    /// Builds the page top to bottom: header controls, stats, tabs, and then either an empty state
    /// or the grid with an optional bulk bar. The integer in each builder call is a sequence number
    /// that the renderer uses to match frames between renders, so each number must stay fixed for
    /// its position in the code.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "files-shell");

        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "files-header");
        __builder.OpenElement(4, "div");
        __builder.AddAttribute(5, "class", "files-header-actions");
        __builder.OpenElement(6, "div");
        __builder.AddAttribute(7, "class", "fh-search");
        __builder.AddMarkupContent(8, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"11\" cy=\"11\" r=\"8\"></circle><line x1=\"21\" y1=\"21\" x2=\"16.65\" y2=\"16.65\"></line></svg>\n                ");
        __builder.OpenElement(9, "input");
        __builder.AddAttribute(10, "placeholder", "Search files...");
        __builder.AddAttribute(11, "class", "fh-search-input");
        __builder.AddAttribute(12, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SearchQ));
        // CreateBinder writes the input's text into SearchQ, and because the callback targets this
        // component, the page re-renders after each keystroke.
        __builder.AddAttribute(13, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder<string>(this, __value => SearchQ = __value, SearchQ));
        // Marks value as the attribute the preceding handler updates, so the renderer treats the
        // browser's current text as already applied.
        __builder.SetUpdatesAttributeName("value");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(14, "\n            ");
        __builder.OpenElement(15, "select");
        __builder.AddAttribute(16, "class", "fh-sort-select");
        __builder.AddAttribute(17, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SortBy));
        // Sets SortBy to the chosen option's value, which the switch in FilteredFiles then
        // matches.
        __builder.AddAttribute(18, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder<string>(this, __value => SortBy = __value, SortBy));
        __builder.SetUpdatesAttributeName("value");
        __builder.OpenElement(19, "option");
        __builder.AddAttribute(20, "value", "date");
        __builder.AddContent(21, "Newest First");
        __builder.CloseElement();
        __builder.AddMarkupContent(22, "\n                ");
        __builder.OpenElement(23, "option");
        __builder.AddAttribute(24, "value", "name");
        __builder.AddMarkupContent(25, "Name A–Z");
        __builder.CloseElement();
        __builder.AddMarkupContent(26, "\n                ");
        __builder.OpenElement(27, "option");
        __builder.AddAttribute(28, "value", "size");
        __builder.AddContent(29, "Size");
        __builder.CloseElement();
        __builder.AddMarkupContent(30, "\n                ");
        __builder.OpenElement(31, "option");
        __builder.AddAttribute(32, "value", "status");
        __builder.AddContent(33, "Status");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(34, "\n            ");
        __builder.OpenElement(35, "button");
        __builder.AddAttribute(36, "class", "fh-btn");
        // Leaves this page for the encrypt route, the same target the empty-state button uses.
        __builder.AddAttribute(37, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo("/actions/encrypt")));
        __builder.AddMarkupContent(38, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><line x1=\"12\" y1=\"5\" x2=\"12\" y2=\"19\"></line><line x1=\"5\" y1=\"12\" x2=\"19\" y2=\"12\"></line></svg>\n                Encrypt New File\n            ");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(39, "\n\n    \n    ");
        __builder.OpenElement(40, "div");
        __builder.AddAttribute(41, "class", "files-stats");
        __builder.OpenElement(42, "div");
        __builder.AddAttribute(43, "class", "fstat");
        __builder.OpenElement(44, "span");
        __builder.AddAttribute(45, "class", "fstat-num");
        // The stats count the whole AllFiles list, so they ignore the current tab and search text.
        __builder.AddContent(46, AllFiles.Count);
        __builder.CloseElement();
        __builder.AddMarkupContent(47, "<span class=\"fstat-label\">Total Files</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(48, "\n        ");
        __builder.OpenElement(49, "div");
        __builder.AddAttribute(50, "class", "fstat");
        __builder.OpenElement(51, "span");
        __builder.AddAttribute(52, "class", "fstat-num");
        __builder.AddContent(53, AllFiles.Count(f => f.Status == "Encrypted"));
        __builder.CloseElement();
        __builder.AddMarkupContent(54, "<span class=\"fstat-label\">Encrypted</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(55, "\n        ");
        __builder.OpenElement(56, "div");
        __builder.AddAttribute(57, "class", "fstat");
        __builder.OpenElement(58, "span");
        __builder.AddAttribute(59, "class", "fstat-num");
        __builder.AddContent(60, AllFiles.Count(f => f.Status == "Opened"));
        __builder.CloseElement();
        __builder.AddMarkupContent(61, "<span class=\"fstat-label\">Opened</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(62, "\n        ");
        __builder.OpenElement(63, "div");
        __builder.AddAttribute(64, "class", "fstat");
        __builder.OpenElement(65, "span");
        __builder.AddAttribute(66, "class", "fstat-num");
        __builder.AddContent(67, AllFiles.Count(f => f.Status == "Key Shared"));
        __builder.CloseElement();
        __builder.AddMarkupContent(68, "<span class=\"fstat-label\">Shared</span>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(69, "\n\n    \n    ");
        __builder.OpenElement(70, "div");
        __builder.AddAttribute(71, "class", "files-tabs");
        
        // Each tab label doubles as its filter value: clicking sets ActiveTab to the label, which
        // FilteredFiles compares with Status.
        foreach (var t in new[] { "All", "Encrypted", "Opened", "Key Shared" })
        {
            // Every iteration reuses sequence numbers 72–79, so buttons are matched to earlier
            // renders by position, which stays stable because the tab array is fixed.
            __builder.OpenElement(72, "button");
            __builder.AddAttribute(73, "class", "ftab " + (ActiveTab == t ? "ftab--active" : ""));
            // The foreach variable is new on each iteration, so each button's lambda captures its
            // own label.
            __builder.AddAttribute(74, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () => ActiveTab = t));
            __builder.AddContent(75, t);
            __builder.AddContent(76, " ");
            __builder.OpenElement(77, "span");
            __builder.AddAttribute(78, "class", "ftab-count");
            // "All" shows the total; the other tabs count exact Status matches, which gives 8, 5,
            // 2 and 1 with the initial data.
            __builder.AddContent(79, t == "All" ? AllFiles.Count : AllFiles.Count(f => f.Status == t));
            __builder.CloseElement();
            __builder.CloseElement();
        }
        __builder.CloseElement();

        // Empty when no file has the tab's status, or when the search text matches no name within
        // that tab.
        if (!FilteredFiles.Any())
        {
            __builder.OpenElement(80, "div");
            __builder.AddAttribute(81, "class", "files-empty");
            __builder.AddMarkupContent(82, "<svg width=\"48\" height=\"48\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#d1d5db\" stroke-width=\"1.2\"><path d=\"M14 2H6a2 2 0 00-2 2v16a2 2 0 002 2h12a2 2 0 002-2V8z\"></path><polyline points=\"14 2 14 8 20 8\"></polyline></svg>\n            ");
            __builder.OpenElement(83, "p");
            __builder.AddAttribute(84, "class", "fe-title");
            // ToLower uses the current culture, so "Key Shared" gives "No key shared files".
            __builder.AddContent(85, ActiveTab == "All" ? "No encrypted files yet" : $"No {ActiveTab.ToLower()} files");
            __builder.CloseElement();
            __builder.AddMarkupContent(86, "\n            ");
            __builder.OpenElement(87, "p");
            __builder.AddAttribute(88, "class", "fe-desc");
            __builder.AddContent(89, ActiveTab == "All" ? "Encrypt your first file to see it here." : "Files with this status will appear here.");
            __builder.CloseElement();
            
            if (ActiveTab == "All")
            {
                __builder.OpenElement(90, "button");
                __builder.AddAttribute(91, "class", "fe-cta");
                __builder.AddAttribute(92, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo("/actions/encrypt")));
                __builder.AddContent(93, "Encrypt your first file");
                __builder.CloseElement();
            }
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(94, "div");
            __builder.AddAttribute(95, "class", "files-grid-header");
            __builder.OpenElement(96, "div");
            __builder.AddAttribute(97, "class", "fg-col fg-check");
            __builder.OpenElement(98, "input");
            __builder.AddAttribute(99, "type", "checkbox");
            __builder.AddAttribute(100, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, ToggleAll));
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(101, "\n            ");
            __builder.AddMarkupContent(102, "<div class=\"fg-col fg-name\">Name</div>\n            ");
            __builder.AddMarkupContent(103, "<div class=\"fg-col fg-status\">Status</div>\n            ");
            __builder.AddMarkupContent(104, "<div class=\"fg-col fg-date\">Date Modified</div>\n            ");
            __builder.AddMarkupContent(105, "<div class=\"fg-col fg-size\">Size</div>\n            ");
            __builder.AddMarkupContent(106, "<div class=\"fg-col fg-algo\">Algorithm</div>\n            <div class=\"fg-col fg-act\"></div>");
            __builder.CloseElement();

            foreach (var f in FilteredFiles)
            {
                // Rows are matched to earlier renders by position, and every attribute is added
                // again on each render, so a reused row element takes the values of whichever file
                // now sits there.
                __builder.OpenElement(107, "div");
                __builder.AddAttribute(108, "class", "files-row " + (f.IsSelected ? "files-row--sel" : ""));
                __builder.OpenElement(109, "div");
                __builder.AddAttribute(110, "class", "fg-col fg-check");
                __builder.OpenElement(111, "input");
                __builder.AddAttribute(112, "type", "checkbox");
                // Reflects IsSelected, so ToggleAll's changes show on each row after the next
                // render.
                __builder.AddAttribute(113, "checked", f.IsSelected);
                // Writes straight into the shared FileItem; on the next render SelectedFiles and
                // the bulk bar pick up the change.
                __builder.AddAttribute(114, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, e => f.IsSelected = (bool)(e.Value ?? false)));
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(115, "\n                ");
                __builder.OpenElement(116, "div");
                __builder.AddAttribute(117, "class", "fg-col fg-name");
                __builder.OpenElement(118, "span");
                __builder.AddAttribute(119, "class", "fr-icon");
                // IconColor goes into the style unchanged, for example "background:#eff6ff".
                __builder.AddAttribute(120, "style", "background:" + f.IconColor);
                __builder.OpenElement(121, "svg");
                __builder.AddAttribute(122, "width", "28");
                __builder.AddAttribute(123, "height", "28");
                __builder.AddAttribute(124, "viewBox", "0 0 28 28");
                __builder.OpenElement(125, "text");
                __builder.AddAttribute(126, "x", "2");
                __builder.AddAttribute(127, "y", "18");
                __builder.AddAttribute(128, "font-size", "8");
                __builder.AddAttribute(129, "font-weight", "bold");
                __builder.AddAttribute(130, "fill", "#3b82f6");
                // Shows the text after the last dot in upper case, so "ideas.txt" gives "TXT"; a
                // name without a dot shows in full, upper-cased, because Split then returns the
                // whole name.
                __builder.AddContent(131, f.Name.Split('.').LastOrDefault()?.ToUpper());
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(132, "\n                    ");
                __builder.OpenElement(133, "div");
                __builder.AddAttribute(134, "class", "fr-text");
                __builder.OpenElement(135, "span");
                __builder.AddAttribute(136, "class", "fr-name");
                __builder.AddContent(137, f.Name);
                __builder.CloseElement();
                __builder.AddMarkupContent(138, "\n                        ");
                __builder.OpenElement(139, "span");
                __builder.AddAttribute(140, "class", "fr-sub");
                __builder.AddContent(141, f.SubText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(142, "\n                ");
                __builder.OpenElement(143, "div");
                __builder.AddAttribute(144, "class", "fg-col fg-status");
                __builder.OpenElement(145, "span");
                // BadgeClass picks the style, so "Key Shared" gives "badge badge--shared".
                __builder.AddAttribute(146, "class", "badge badge--" + BadgeClass(f.Status));
                __builder.AddContent(147, f.Status);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(148, "\n                ");
                __builder.OpenElement(149, "div");
                __builder.AddAttribute(150, "class", "fg-col fg-date");
                __builder.AddContent(151, f.Date);
                __builder.CloseElement();
                __builder.AddMarkupContent(152, "\n                ");
                __builder.OpenElement(153, "div");
                __builder.AddAttribute(154, "class", "fg-col fg-size");
                __builder.AddContent(155, f.Size);
                __builder.CloseElement();
                __builder.AddMarkupContent(156, "\n                ");
                __builder.AddMarkupContent(157, "<div class=\"fg-col fg-algo\"><span class=\"algo-chip\">AES-256</span></div>\n                ");
                __builder.OpenElement(158, "div");
                __builder.AddAttribute(159, "class", "fg-col fg-act");
                __builder.OpenElement(160, "button");
                __builder.AddAttribute(161, "class", "fr-btn");
                __builder.AddAttribute(162, "title", "Open");
                // Escapes the name as a single path segment, so spaces or slashes stay inside it;
                // "a b.pdf" becomes /files/a%20b.pdf.
                __builder.AddAttribute(163, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigation.NavigateTo($"/files/{Uri.EscapeDataString(f.Name)}")));
                __builder.AddMarkupContent(164, "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M1 12s4-8 11-8 11 8 11 8-4 8-11 8-11-8-11-8z\"></path><circle cx=\"12\" cy=\"12\" r=\"3\"></circle></svg>");
                __builder.CloseElement();
                __builder.AddMarkupContent(165, "\n                    ");
                __builder.AddMarkupContent(166, "<button class=\"fr-btn\" title=\"Share\"><svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><circle cx=\"18\" cy=\"5\" r=\"3\"></circle><circle cx=\"6\" cy=\"12\" r=\"3\"></circle><circle cx=\"18\" cy=\"19\" r=\"3\"></circle><line x1=\"8.59\" y1=\"13.51\" x2=\"15.42\" y2=\"17.49\"></line></svg></button>\n                    ");
                __builder.AddMarkupContent(167, "<button class=\"fr-btn fr-btn--danger\" title=\"Delete\"><svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"3 6 5 6 21 6\"></polyline><path d=\"M19 6l-1 14a2 2 0 01-2 2H8a2 2 0 01-2-2L5 6\"></path></svg></button>");
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // Shown when any file in AllFiles is selected, even if the current tab or search hides
            // every selected file.
            if (SelectedFiles.Any())
            {
                __builder.OpenElement(168, "div");
                __builder.AddAttribute(169, "class", "bulk-bar");
                __builder.OpenElement(170, "span");
                // Counts selections across all of AllFiles, not only the visible rows.
                __builder.AddContent(171, SelectedFiles.Count);
                __builder.AddContent(172, " file(s) selected");
                __builder.CloseElement();
                __builder.AddMarkupContent(173, "\n                ");
                __builder.AddMarkupContent(174, "<button class=\"bulk-btn\">Decrypt All</button>\n                ");
                __builder.AddMarkupContent(175, "<button class=\"bulk-btn\">Share All</button>\n                ");
                __builder.AddMarkupContent(176, "<button class=\"bulk-btn bulk-btn--danger\">Delete Selected</button>");
                __builder.CloseElement();
            }
        }
        __builder.CloseElement();
    }
}
