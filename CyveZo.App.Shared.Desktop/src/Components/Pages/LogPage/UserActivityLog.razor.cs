/*
 * Shows the entries of a FileActivityStore in a modal window, with a search box that highlights
 * matching text and scrolls to the first match. The store is resolved and read once when the
 * component initializes, and its update event triggers re-renders until Dispose unsubscribes. Each
 * line is HTML-encoded before highlight spans are added, and the result is rendered as raw markup.
 * An inline script defines scrollToFirstMatch, which OnSearchChanged calls after each keystroke.
 * Export copies the store's log file from the work folder into a timestamped file under the user
 * profile. The Clear and Close buttons hand off to the store and to the debug logging window.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Module;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.FileActivity;
using CyveZo.Desktop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Components.Pages.LogPage
{
    [Route("/useractivitylog")]
    public class UserActivityLog : ComponentBase, IDisposable
    {
        /// <summary>
        /// Set in OnInitialized and used by Dispose and Clear.
        /// </summary>
        private FileActivityStore Store;
        private string DebugFileName = $"FileActivityLogs_{DateTime.Now:yyyyMMdd_HHmmss}.txt";
        /// <summary>
        /// Can become null if the store returns null; the render loop then treats it as empty.
        /// </summary>
        private IEnumerable<string> fileActivityLogs = new List<string>();


        /// <summary>
        /// Updated by both the oninput handler and the onchange binder. HighlightMatch reads it on
        /// every render.
        /// </summary>
        private string SearchText = "";

        [Inject]
        private IJSRuntime JSRuntime { get; set; } = null!;

        [Inject]
        private IStatusAlertService StatusAlerService { get; set; } = null!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "modalDialog fileActivity-window");
            builder.AddAttribute(2, "style", "display: block;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "text-center");
            builder.AddAttribute(5, "style", "margin: auto;");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "modal-body");
            builder.AddMarkupContent(8, "<div><img class src=\"/images/default/sessfileact.svg\" alt=\"default notification img\"></div>");

            builder.OpenElement(9, "div");
            builder.OpenElement(10, "label");
            builder.AddAttribute(11, "for", "title");
            builder.AddContent(12, Resource.UserActivitiesText);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "search-box");
            builder.AddAttribute(15, "style", "margin: 10px 0;");
            builder.OpenElement(16, "input");
            builder.AddAttribute(17, "id", "searchKeyword");
            builder.AddAttribute(18, "name", "searchKeyword");
            builder.AddAttribute(19, "type", "text");
            builder.AddAttribute(20, "placeholder", Resource.SearchLogsPlaceholder);
            // oninput updates SearchText on every keystroke, so highlighting follows typing
            // instead of waiting for the field to lose focus.
            builder.AddAttribute(21, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnSearchChanged));
            builder.AddAttribute(22, "value", BindConverter.FormatValue(SearchText));
            builder.AddAttribute(23, "onchange", EventCallback.Factory.CreateBinder(this, value => SearchText = value, SearchText));
            // Tells the renderer that the onchange binder updates the value attribute, which keeps
            // the input's two-way binding consistent.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "log-content");
            builder.AddEventStopPropagationAttribute(26, "onclick", true);
            builder.AddAttribute(27, "id", "logger_log_section");
            // Count() and ElementAt walk the sequence from the start. A null sequence gives a
            // count of 0, so no rows are rendered.
            for (int index = 0; index < (fileActivityLogs?.Count() ?? 0); index++)
            {
                var log = fileActivityLogs.ElementAt(index);
                builder.OpenElement(28, "div");
                builder.AddAttribute(29, "style", "align-content:flex-start");
                builder.AddEventStopPropagationAttribute(30, "onclick", true);
                // Rows are keyed by position, so Blazor matches them to existing elements by index
                // when the list changes.
                builder.SetKey(index);
                // The cast makes Blazor insert the string as raw HTML. HighlightMatch encodes the
                // log text first, so only its own span tags act as markup.
                builder.AddContent(31, (MarkupString)HighlightMatch(log));
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "modal-footer");

            builder.OpenElement(34, "button");
            builder.AddAttribute(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportFileActivityLogs));
            builder.AddAttribute(36, "style", "float: right; margin:1px 5px 1px 0px; background-color: #48772C; color: white;");
            builder.AddAttribute(37, "class", "button font-medium success btn-small");
            builder.AddContent(38, Resource.PromptXecretsExport);
            builder.CloseElement();

            builder.OpenElement(39, "button");
            builder.AddAttribute(40, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Clear));
            builder.AddAttribute(41, "style", "float: right; margin:1px 5px 1px 0px; background-color: #48772C; color: white;");
            builder.AddAttribute(42, "class", "button font-medium success btn-small free-color");
            builder.AddContent(43, Resource.ClearButtonText);
            builder.CloseElement();

            builder.OpenElement(44, "button");
            builder.AddAttribute(45, "class", "button font-medium success btn-large");
            builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseLogWindow));
            builder.AddContent(47, Resource.ButtonCloseText);
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(48, @"<style>
    .modalDialog.fileActivity-window > div {
        max-width: 100vw !important;
        max-height: 100vh !important;
        width: 100%;
        height: 100%;
        margin: 8% auto;
        padding-top: 0px;
        padding-left: 0px;
        padding-right: 0px;
        min-height: 30%;
        border: 1px solid #ccc;
        border-radius: 16px;
        box-sizing: border-box;
        text-decoration-color: #494949;
        overflow-y: auto;
    }

    .modal-body .label {
        font-weight: 700 !important;
        font-size: 20px !important;
        line-height: 100% !important;
        vertical-align: middle !important;
    }

    .log-content {
        background: white;
        padding: 20px;
        border-radius: 5px;
        box-shadow: 0 0 10px rgba(0, 0, 0, 0.5);
        width: 100%;
        max-width: 100%;
        height: 440px;
        max-height: 450px;
        overflow-y: scroll;
        text-align: left;
    }

    .highlight {
        background-color: yellow;
        font-weight: bold;
    }

    .search-box input {
        border: 1px solid #ccc;
        border-radius: 4px;
        width: 592px;
        max-width: 592px;
        max-height: 32px;
    }
</style>

");
            // This script is emitted on every render. It uses getElementById, which returns the
            // first element with id firstMatch in document order.
            builder.AddMarkupContent(49, @"<script>
    window.scrollToFirstMatch = function () {
        const el = document.getElementById(""firstMatch"");
        if (el) {
            el.scrollIntoView({ behavior: ""smooth"", block: ""center"" });
        }
    };
</script>");
        }

        protected override void OnInitialized()
        {
            // The store is resolved and read before subscribing, so the first render already has
            // the current entries.
            Store = TypeResolve.New<FileActivityStore>();
            UpdateLog();
            Store.OnUpdateViewState += UpdateState;
        }

        public void Dispose()
        {
            // Guards against Dispose running before OnInitialized has assigned Store.
            if (Store != null)
            {
                Store.OnUpdateViewState -= UpdateState;
            }
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
        }

        private void UpdateLog()
        {
            // Reads the entries once. UpdateState only re-renders and does not call this again.
            fileActivityLogs = Store?.GetFileActivityLogs();
        }

        private async Task ExportFileActivityLogs()
        {
            try
            {
                // The export copies the log file itself, not the list shown on screen.
                var fileActivityLogPath = Resolve.WorkFolder.FileInfo.FileItemInfo(@"FileActivityLog.txt").FullName;
                var downloadPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), Resource.DownloadMainGridAriaLabel);
                var filePath = Path.Combine(downloadPath, DebugFileName);
                int count = 1;
                // If the file already exists, generate a new filename with timestamp
                while (File.Exists(filePath))
                {
                    // The field is overwritten here, so a later export from the same page instance
                    // starts from the last name chosen.
                    DebugFileName = $"FileActivityLog_{DateTime.Now:yyyyMMdd_HHmmss}_{count}.txt";
                    filePath = Path.Combine(downloadPath, DebugFileName);
                    count++;
                }

                // File.Copy without overwrite throws if the destination exists, which the loop
                // above rules out before this call.
                File.Copy(fileActivityLogPath, filePath);
                StatusAlerService.Success(Resource.ExportedSuccessfullyText);
            }
            catch (Exception ex)
            {
                // Any exception from resolving the paths or copying is shown in a popup, followed
                // by the failure status.
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
                StatusAlerService.Error(Resource.FailedToExportText);
            }
        }

        private void Clear()
        {
            // No re-render happens here. The view updates only if the store raises
            // OnUpdateViewState, which UpdateState handles.
            Store.Clear();
        }

        private void UpdateState()
        {
            // StateHasChanged must run on the renderer's dispatcher, and the store's event may be
            // raised on another thread, so the call goes through InvokeAsync.
            this.InvokeAsync(() =>
            {
                this.StateHasChanged();
            });
        }

        private async Task CloseLogWindow()
        {
            // Closing goes through the resolved debug logging window, with the user log type.
            TypeResolve.New<IDebugLoggingWindow>().CloseLogWindow(Utility.LogType.User);
        }

        private string HighlightMatch(string input)
        {
            // A blank or whitespace-only search adds no spans and returns only the encoded text.
            if (string.IsNullOrWhiteSpace(SearchText))
                return System.Net.WebUtility.HtmlEncode(input);

            // The search text is escaped, so characters such as "." or "(" match literally.
            // Matching ignores case.
            var regex = new System.Text.RegularExpressions.Regex(
                System.Text.RegularExpressions.Regex.Escape(SearchText),
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            int matchCount = 0;

            // Matching runs on the encoded text. For example, with search "err", the line "Error
            // <x> err" becomes "Error &lt;x&gt; err", and then the "Err" and the "err" are each
            // wrapped in a highlight span.
            return regex.Replace(System.Net.WebUtility.HtmlEncode(input), match =>
            {
                // matchCount is local to each call, so every line that has a match gives its first
                // match the id firstMatch.
                var addId = ++matchCount == 1 ? "id='firstMatch'" : "";
                return $"<span class=\"highlight\" {addId}>{match.Value}</span>";
            });
        }

        private async Task OnSearchChanged(ChangeEventArgs e)
        {
            SearchText = e.Value?.ToString() ?? "";
            // Yielding lets the handler's synchronous part finish so Blazor renders the new
            // highlights before the script looks for firstMatch.
            await Task.Yield();  // Let Blazor render matched items first
            await JSRuntime.InvokeVoidAsync("scrollToFirstMatch");
        }
    }
}
