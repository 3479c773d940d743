/*
 * Renders an activity view: two dropdowns bound to filter fields, a row of summary counters and a
 * timeline of log entries grouped by day, with all data taken from lists initialized on the
 * component. Picking a type in the first dropdown writes FilterType through a binder. The
 * re-render that follows reads GroupedLogs, which filters AllLogs by that type and groups the
 * result by its Date text, so the timeline shows only matching entries. AddOption emits each
 * dropdown option, and ActivityLog supplies each entry's text plus an inline icon chosen by its
 * type.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.App.Shared.Desktop.Components.Pages.Main
{
    public class ActivityPage : ComponentBase
    {
        [Inject] private NavigationManager Navigation { get; set; } = null!;

        /// <summary>
        /// An empty string means no type filter; any other value must equal an ActivityLog.Type
        /// exactly, case included, such as "encrypt".
        /// </summary>
        private string FilterType { get; set; } = "";
        /// <summary>
        /// Starts at "week" so that option shows as selected on the first render.
        /// </summary>
        private string FilterPeriod { get; set; } = "week";

        /// <summary>
        /// Count/label pairs rendered as counter tiles in list order; the counts are stored values,
        /// not tallies taken from AllLogs.
        /// </summary>
        private List<(int Count, string Label)> Stats = new()
        {
            (48, "Files Encrypted"),
            (12, "Files Decrypted"),
            (6,  "Files Shared"),
            (3,  "Files Deleted"),
            (2,  "Login Events")
        };

        /// <summary>
        /// Entries are listed newest first. Date is display text such as "Today" or "May 20", and
        /// Type is the key used for filtering, for CSS class suffixes and for picking the icon.
        /// </summary>
        private List<ActivityLog> AllLogs = new()
        {
            new() { Action="Encrypted",       FileName="Project_Proposal.pdf",    Type="encrypt", Time="2:30 PM",  Date="Today"     },
            new() { Action="Encrypted",       FileName="Vacation_Photos.zip",     Type="encrypt", Time="11:20 AM", Date="Today"     },
            new() { Action="Opened",          FileName="Financial_Report.xlsx",   Type="decrypt", Time="9:15 AM",  Date="Today"     },
            new() { Action="Shared key for",  FileName="Client_Records.enc",      Type="share",   Time="8:40 AM",  Date="Today"     },
            new() { Action="Encrypted",       FileName="Presentation.pptx",       Type="encrypt", Time="4:10 PM",  Date="Yesterday" },
            new() { Action="Deleted",         FileName="old_draft.docx",          Type="delete",  Time="3:22 PM",  Date="Yesterday" },
            new() { Action="Encrypted",       FileName="ideas.txt",               Type="encrypt", Time="2:05 PM",  Date="Yesterday" },
            new() { Action="Logged in from",  FileName="Windows 11 · Chrome",     Type="login",   Time="9:00 AM",  Date="Yesterday" },
            new() { Action="Encrypted",       FileName="Contract_2025.pdf",       Type="encrypt", Time="11:30 AM", Date="May 20"    },
            new() { Action="Shared key for",  FileName="Team_Report.pdf",         Type="share",   Time="10:15 AM", Date="May 20"    },
            new() { Action="Decrypted",       FileName="Invoice_Q1.pdf",          Type="decrypt", Time="3:45 PM",  Date="May 19"    }
        };

        /// <summary>
        /// Rebuilt on every get, and BuildRenderTree reads it once per render, so a changed
        /// FilterType shows up on the next render without any cached state to clear.
        /// </summary>
        private Dictionary<string, List<ActivityLog>> GroupedLogs
        {
            get
            {
                // With no filter the original list is used directly; otherwise only entries whose
                // Type matches are kept.
                var filtered = string.IsNullOrEmpty(FilterType) ? AllLogs : AllLogs.Where(l => l.Type == FilterType).ToList();
                // GroupBy forms groups in the order each Date first appears, so the days stay
                // newest first. With FilterType "share", for example, two groups result: "Today"
                // with Client_Records.enc and "May 20" with Team_Report.pdf. Grouping is on the
                // exact Date string, so two spellings of one day would form two groups.
                return filtered.GroupBy(l => l.Date).ToDictionary(g => g.Key, g => g.ToList());
            }
        }

        /// <summary>
        /// Each call site keeps a fixed sequence number, and numbers rise through the method so the
        /// renderer can match frames between renders. Inside the loops the same numbers repeat for
        /// each item, which keeps them stable; computing them from runtime values would break the
        /// diffing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "activity-shell");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "act-header");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "act-header-actions");

            builder.OpenElement(6, "select");
            builder.AddAttribute(7, "class", "act-filter");
            // FormatValue turns the current filter into the attribute text, so after a re-render
            // the dropdown shows the stored selection.
            builder.AddAttribute(8, "value", BindConverter.FormatValue(FilterType));
            // The binder takes the change event's string, assigns it to FilterType and then lets
            // the component re-render. The third argument is the value currently bound.
            builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, value => FilterType = value, FilterType));
            // This must come right after the onchange binder. It marks "value" as the attribute
            // that event updates, so the renderer treats the browser's own change to that
            // attribute as already applied.
            builder.SetUpdatesAttributeName("value");
            // A null value gives the option a bare value attribute, so choosing "All Events"
            // yields an empty string, which GroupedLogs reads as no filter. Each AddOption call
            // uses three sequence numbers, and the markup after it takes the fourth.
            AddOption(builder, 10, null, "All Events");
            builder.AddMarkupContent(13, "\n                ");
            AddOption(builder, 14, "encrypt", "Encrypt");
            builder.AddMarkupContent(17, "\n                ");
            AddOption(builder, 18, "decrypt", "Decrypt");
            builder.AddMarkupContent(21, "\n                ");
            AddOption(builder, 22, "share", "Share");
            builder.AddMarkupContent(25, "\n                ");
            AddOption(builder, 26, "delete", "Delete");
            builder.AddMarkupContent(29, "\n                ");
            AddOption(builder, 30, "login", "Login");
            builder.CloseElement();
            builder.AddMarkupContent(33, "\n            ");

            builder.OpenElement(34, "select");
            builder.AddAttribute(35, "class", "act-filter");
            builder.AddAttribute(36, "value", BindConverter.FormatValue(FilterPeriod));
            builder.AddAttribute(37, "onchange", EventCallback.Factory.CreateBinder(this, value => FilterPeriod = value, FilterPeriod));
            builder.SetUpdatesAttributeName("value");
            AddOption(builder, 38, "today", "Today");
            builder.AddMarkupContent(41, "\n                ");
            AddOption(builder, 42, "week", "This Week");
            builder.AddMarkupContent(45, "\n                ");
            AddOption(builder, 46, "month", "This Month");
            builder.AddMarkupContent(49, "\n                ");
            AddOption(builder, 50, "all", "All Time");
            builder.CloseElement();
            builder.AddMarkupContent(53, "\n            ");

            builder.AddMarkupContent(54, "<button class=\"act-export-btn\"><svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M21 15v4a2 2 0 01-2 2H5a2 2 0 01-2-2v-4\"></path><polyline points=\"7 10 12 15 17 10\"></polyline><line x1=\"12\" y1=\"15\" x2=\"12\" y2=\"3\"></line></svg>\n                Export\n            </button>");
            // The first call closes the actions container holding both dropdowns and the button;
            // the second closes the header.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(55, "\n\n    \n    ");

            builder.OpenElement(56, "div");
            builder.AddAttribute(57, "class", "act-stats");
            // One tile per Stats entry; stat.Count is added as content, so it renders as text.
            foreach (var stat in Stats)
            {
                builder.OpenElement(58, "div");
                builder.AddAttribute(59, "class", "act-stat");
                builder.OpenElement(60, "span");
                builder.AddAttribute(61, "class", "as-num");
                builder.AddContent(62, stat.Count);
                builder.CloseElement();
                builder.AddMarkupContent(63, "\n                ");
                builder.OpenElement(64, "span");
                builder.AddAttribute(65, "class", "as-label");
                builder.AddContent(66, stat.Label);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(67, "\n\n    \n    ");

            builder.OpenElement(68, "div");
            builder.AddAttribute(69, "class", "act-timeline");
            // One date block per group, with the day label first and then that day's rows. When no
            // entry matches the filter, the timeline container stays empty.
            foreach (var group in GroupedLogs)
            {
                builder.OpenElement(70, "div");
                builder.AddAttribute(71, "class", "act-date-group");
                builder.OpenElement(72, "div");
                builder.AddAttribute(73, "class", "act-date-label");
                builder.AddContent(74, group.Key);
                builder.CloseElement();
                foreach (var log in group.Value)
                {
                    builder.OpenElement(75, "div");
                    builder.AddAttribute(76, "class", "act-log-row");

                    builder.OpenElement(77, "div");
                    // Type is appended to the base class, so "encrypt" gives "alr-icon
                    // alr-icon--encrypt", and the same pattern styles the badge.
                    builder.AddAttribute(78, "class", "alr-icon alr-icon--" + log.Type);
                    // Wrapping the SVG in MarkupString inserts it as raw HTML, whereas Action,
                    // FileName, Time and Type are added as text and encoded.
                    builder.AddContent(79, new MarkupString(log.IconSvg));
                    builder.CloseElement();
                    builder.AddMarkupContent(80, "\n                        ");

                    builder.OpenElement(81, "div");
                    builder.AddAttribute(82, "class", "alr-body");
                    builder.OpenElement(83, "span");
                    builder.AddAttribute(84, "class", "alr-action");
                    builder.AddContent(85, log.Action);
                    builder.CloseElement();
                    builder.AddMarkupContent(86, "\n                            ");
                    builder.OpenElement(87, "span");
                    builder.AddAttribute(88, "class", "alr-file");
                    builder.AddContent(89, log.FileName);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(90, "\n                        ");

                    builder.OpenElement(91, "div");
                    builder.AddAttribute(92, "class", "alr-right");
                    builder.OpenElement(93, "span");
                    builder.AddAttribute(94, "class", "alr-time");
                    builder.AddContent(95, log.Time);
                    builder.CloseElement();
                    builder.AddMarkupContent(96, "\n                            ");
                    builder.OpenElement(97, "span");
                    builder.AddAttribute(98, "class", "alr-badge alr-badge--" + log.Type);
                    builder.AddContent(99, log.Type);
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.CloseElement();
        }

        /// <summary>
        /// Writes one option element using sequence, sequence + 1 and sequence + 2, so call sites
        /// must leave at least three numbers between options.
        /// </summary>
        private static void AddOption(RenderTreeBuilder builder, int sequence, string? value, string label)
        {
            builder.OpenElement(sequence, "option");
            if (value == null)
                builder.AddAttribute(sequence + 1, "value");
            else
                builder.AddAttribute(sequence + 1, "value", value);
            // The label is added as text content, so it is encoded rather than parsed as markup.
            builder.AddContent(sequence + 2, label);
            builder.CloseElement();
        }

        /// <summary>
        /// Holds one timeline row. Every field defaults to an empty string, so rendering never sees
        /// null text.
        /// </summary>
        private class ActivityLog
        {
            public string Action { get; set; } = string.Empty;
            public string FileName { get; set; } = string.Empty;
            public string Type { get; set; } = string.Empty;
            public string Time { get; set; } = string.Empty;
            public string Date { get; set; } = string.Empty;

            /// <summary>
            /// Picks an inline SVG by Type. "login" and any unknown or empty type fall through to
            /// the default icon.
            /// </summary>
            public string IconSvg => Type switch
            {
                "encrypt" => "<svg width='16' height='16' viewBox='0 0 24 24' fill='none' stroke='#2563eb' stroke-width='2'><rect x='3' y='11' width='18' height='11' rx='2'/><path d='M7 11V7a5 5 0 0110 0v4'/></svg>",
                "decrypt" => "<svg width='16' height='16' viewBox='0 0 24 24' fill='none' stroke='#16a34a' stroke-width='2'><rect x='3' y='11' width='18' height='11' rx='2'/><path d='M7 11V7a3 3 0 016 0v4'/><circle cx='12' cy='16' r='1' fill='#16a34a'/></svg>",
                "share"   => "<svg width='16' height='16' viewBox='0 0 24 24' fill='none' stroke='#d97706' stroke-width='2'><circle cx='18' cy='5' r='3'/><circle cx='6' cy='12' r='3'/><circle cx='18' cy='19' r='3'/><line x1='8.59' y1='13.51' x2='15.42' y2='17.49'/></svg>",
                "delete"  => "<svg width='16' height='16' viewBox='0 0 24 24' fill='none' stroke='#ef4444' stroke-width='2'><polyline points='3 6 5 6 21 6'/><path d='M19 6l-1 14a2 2 0 01-2 2H8a2 2 0 01-2-2L5 6'/></svg>",
                _         => "<svg width='16' height='16' viewBox='0 0 24 24' fill='none' stroke='#6b7280' stroke-width='2'><path d='M20 21v-2a4 4 0 00-4-4H8a4 4 0 00-4 4v2'/><circle cx='12' cy='7' r='4'/></svg>"
            };
        }
    }
}
