/*
 * Shows a page of diagnostic log lines taken from the injected LogViewModel, with buttons to
 * export them to a text file or clear them. On initialization the page empties the shared log list
 * and subscribes to its update event. Each update re-renders the page on the component's
 * dispatcher, and Dispose removes the handler. Export joins the current lines into one UTF-8 file
 * under the user profile folder, and failures are reported through a popup and a status alert.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Services;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.Content;
using CyveZo.Core.IO;
using CyveZo.Core.UI;
using CyveZo.Desktop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages.LogPage
{
    [Route("/debuglog")]
    public class DebugLogOutput : ComponentBase, IDisposable
    {
        /// <summary>
        /// Set once when the component instance is created, so each export from one page instance
        /// starts from this same timestamped name and only gets a suffix if a file with that name
        /// already exists.
        /// </summary>
        private string DebugFileName = $"DebugLogs_{DateTime.Now:yyyyMMdd_HHmmss}.txt";

        [Inject]
        private IStatusAlertService StatusAlertService { get; set; } = null!;

        [Inject]
        private LogViewModel LogService { get; set; } = null!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "padding:8px;");

            builder.OpenElement(2, "button");
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportLogs));
            builder.AddAttribute(4, "style", "float: right; margin:1px 5px 1px 0px;");
            builder.AddAttribute(5, "class", "button font-medium success btn-small");
            builder.AddContent(6, Resource.PromptXecretsExport);
            builder.CloseElement();

            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "style", "float: right;margin:1px 5px 1px 0px;");
            builder.AddAttribute(9, "class", "button");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClearLogs));
            builder.AddContent(11, Resource.ClearLogsText);
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "log-content");
            builder.AddEventStopPropagationAttribute(14, "onclick", true);
            builder.AddAttribute(15, "id", "logger_log_section");
            // Each entry is added as text content rather than markup, so Blazor encodes it.
            // Sequence numbers 16 to 18 repeat on every pass of the loop, as Blazor expects for
            // loop bodies.
            foreach (var log in LogService.Logs)
            {
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "style", "align-content:flex-start;");
                builder.AddContent(18, log);
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.AddMarkupContent(19, @"<style>
    .log-content {
        background: white;
        padding: 20px;
        border-radius: 5px;
        box-shadow: 0 0 10px rgba(0, 0, 0, 0.5);
        height: 95vh;
        max-height: 95vh;
        width: 100vw;
        max-width: 100vw;
        overflow-y: scroll;
    }
</style>");
        }

        protected override void OnInitialized()
        {
            // Clearing before subscribing means the page starts empty and lists only entries
            // logged after it opens.
            LogService.ClearLogs();
            LogService.OnUpdateViewState += UpdateState;
        }

        public void Dispose()
        {
            // Without this, the shared LogViewModel would keep a reference to the disposed
            // component and keep calling its UpdateState.
            LogService.OnUpdateViewState -= UpdateState;
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
        }

        private async Task ExportLogs()
        {
            // With no lines, nothing is written and no file name is reserved.
            if (LogService.Logs.Count == 0) { StatusAlertService.Error(Resource.NoLogToExportText); return; }
            try
            {
                var allLogsText = string.Join(Environment.NewLine, LogService.Logs);
                var exportFile = DebugFileName;
                var exportLogContents = System.Text.Encoding.UTF8.GetBytes(allLogsText);
                // The folder is the user profile joined with the resource string as a subfolder
                // name.
                var downloadPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), Resource.DownloadMainGridAriaLabel);
                var filePath = Path.Combine(downloadPath, exportFile);
                int count = 1;
                // If the file already exists, generate a new filename with timestamp
                while (File.Exists(filePath))
                {
                    // For example, if the first name is taken, the next tries are
                    // "DebugLogs_<current timestamp>.1.txt", then ".2.txt", and so on until a free
                    // path is found.
                    var newFileName = $"DebugLogs_{DateTime.Now:yyyyMMdd_HHmmss}.{count}.txt";
                    filePath = Path.Combine(downloadPath, newFileName);
                    count++;
                }

                await System.IO.File.WriteAllBytesAsync(filePath, exportLogContents);
                StatusAlertService.Success(Resource.ExportedSuccessfullyText);
            }
            catch (Exception ex)
            {
                // Any exception from building the path or writing the file lands here: the user
                // sees its message in a popup, then gets the failure status.
                await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
                StatusAlertService.Error(Resource.FailedToExportText);
            }
        }

        private void ClearLogs()
        {
            // When the list is already empty the user only gets an error alert and there is no
            // re-render.
            if (LogService.Logs.Count == 0) { StatusAlertService.Error(Resource.NoLogToClearText); return; }
            LogService.ClearLogs();
            this.UpdateState();
        }

        private void UpdateState()
        {
            // StateHasChanged must run on the renderer's dispatcher, and the update event may be
            // raised from any thread, so the call is queued through InvokeAsync.
            this.InvokeAsync(() =>
            {
                this.StateHasChanged();
            });
        }
    }
}
