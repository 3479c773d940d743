/*
 * Shows a dialog listing share links for files that have just been shared, and lets the user copy
 * the links, email them, or go on to manage access. InitializeShareLink stores the share results,
 * file items, storage provider and progress reporter, then shows the dialog. It waits until
 * PageResult leaves None. Close and OnManageAccess set PageResult to OK, which ends that wait.
 * OnManageAccess reuses the stored items, provider and progress to start a SecureFilesViewModel
 * file operation.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.CloudCore;
using CyveZo.App.Shared.Services.UI;
using CyveZo.App.Shared.Utility;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CyveZo.App.Shared.Desktop.ViewModels.Main;
public class ShareLinksViewModel : ViewModelBase
{
    public ShareLinksViewModel()
    {
        ShareLinkDialog = new CommonDialogService();
    }
    public IEnumerable<ShareResult> SharedFileInfo { get; set; }
    private IEnumerable<FilePickerItemViewModel> FilePickerItem { get; set; }
    private FileStorageProvider FileStorageProvider { get; set; }

    private IProgress<CloudFileProviderUtility.FileChunkProgress> _progress { get; set; }

    public string SharedRecipientEmail { get; set; }
    public bool IsVisible { get; set; }

    public async Task InitializeShareLink(IEnumerable<ShareResult> SharedFiles, IEnumerable<FilePickerItemViewModel> filePickerItem, FileStorageProvider fileStorageProvider, IProgress<CloudFileProviderUtility.FileChunkProgress> progress = null)
    {
        SharedFileInfo = SharedFiles;
        FilePickerItem = filePickerItem;
        FileStorageProvider = fileStorageProvider;
        _progress = progress;
        // Only the first share result's recipients are used, joined with ", ", so two recipients
        // become one comma-separated string. An empty SharedFiles gives null from FirstOrDefault
        // and falls back to an empty list, so the result is an empty string.
        SharedRecipientEmail = string.Join(", ", SharedFiles.FirstOrDefault()?.RecipientEmailList ?? Enumerable.Empty<string>());
        // The result is reset before the dialog is shown so that the polling loop below waits for
        // a fresh choice. A value left over from an earlier run would end the wait at once.
        PageResult = DialogResult.None;

        // Show the dialog
        ShareLinkDialog.Show();

        // Polls once a second rather than awaiting an event, so the caller resumes up to a second
        // after Close or OnManageAccess sets the result.
        while (PageResult == DialogResult.None)
        {
            await Task.Delay(1000);
        }
    }
    public CommonDialogService ShareLinkDialog
    {
        get => GetProperty<CommonDialogService>(nameof(ShareLinkDialog));
        set => SetProperty(nameof(ShareLinkDialog), value);
    }
    public DialogResult PageResult
    {
        get => GetProperty<DialogResult>(nameof(PageResult));
        set => SetProperty(nameof(PageResult), value);
    }
    public bool AllCopied { get; set; }

    public async Task CopyToClipboard(ShareResult result)
    {
        if (string.IsNullOrEmpty(result.ShareableLink))
        {
            return;
        }

        await Clipboard.SetTextAsync(result.ShareableLink);
        // Copied stays true for two seconds and then resets. The view is refreshed only after the
        // reset.
        result.Copied = true;
        await Task.Delay(2000);
        result.Copied = false;
        UpdateViewState();

    }

    public async Task CopyAllLinks()
    {
        await Clipboard.SetTextAsync(string.Join("\n", SharedFileInfo.Select(f => f.FileName + ": " + f.ShareableLink)));
        AllCopied = true;
        await Task.Delay(2000);
        AllCopied = false;
        UpdateViewState();
    }

    public void Close()
    {
        PageResult = DialogResult.OK;
        ShareLinkDialog.Close();
    }

    public async Task OnManageAccess()
    {
        // The dialog closes and the shared entries leave the provider's SharedFilesInfo before the
        // secure-files operation starts. The entries are removed even if that operation then
        // throws.
        ShareLinkDialog.Close();

        foreach (var shareResult in SharedFileInfo)
        {
            FileStorageProvider.SharedFilesInfo.Remove(shareResult);
        }

        try
        {
            IDictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "FilePickerItemViewModel", FilePickerItem },
                { "FileStorageProvider", FileStorageProvider }
            };

            var viewModel = new SecureFilesViewModel(true, parameters, _progress);
            await viewModel.TriggerFileOperationProcess();
        }
        catch (Exception ex)
        {
            // Errors are shown to the user instead of being rethrown. Execution then falls
            // through, so PageResult is still set to OK and the waiting InitializeShareLink
            // returns.
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
            UpdateViewState();
        }
        PageResult = DialogResult.OK;
    }

    public void SendSharteLinksEmailBtn()
    {
        string links = string.Join("\n", SharedFileInfo.Select(f =>
              f.FileName + ": " + f.ShareableLink
        ));

        // Each line contains ": ", so this is empty only when SharedFileInfo has no entries.
        if (string.IsNullOrEmpty(links))
        {
            return;
        }

        string to = SharedRecipientEmail;
        string subject = "CyveZo - Encrypted File Share Links";
        string body = "Hello,\n\nYou have received one or more encrypted files shared via CyveZo.\n\n" +
                      "Please use the links below to access the shared files:\n\n" +
                      links + "\n\n" +
                      "Note:\n- These files are encrypted and can only be opened using CyveZo.\n- Ensure that you have CyveZo installed and that you are signed in with the correct account.\n\n" +
                      "If you have any questions, please contact the sender.\n\nBest regards,\nCyveZo";

        string mailto = $"mailto:{to}?subject={Uri.EscapeDataString(subject)}&body={Uri.EscapeDataString(body)}";

        // UseShellExecute lets the operating system hand the mailto URI to the default mail
        // handler.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(mailto) { UseShellExecute = true });
    }
}
