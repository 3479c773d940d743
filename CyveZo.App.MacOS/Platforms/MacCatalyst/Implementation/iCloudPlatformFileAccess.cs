/*
 * Gives the app's file picker access to the iCloud ubiquity container on Mac Catalyst. It resolves
 * the container, creates and caches its Documents folder, and turns folder listings, recursive
 * name searches and shared-item metadata queries into FilePickerItemViewModel rows, with folders
 * sorted first. Reads go through EnsureFileDownloadedAsync, which asks iCloud to fetch a file that
 * is only a placeholder and polls its downloading status before the bytes are read. Writes go
 * through a temp file that is either moved over an existing file or handed to NSFileManager to
 * become ubiquitous. GetDocumentsContainerPath is the fallback root for listing and search, and it
 * throws when no container resolves.
 */
using System.ComponentModel;
using CyveZo.App.Shared.CloudCore.iCloud;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.Core.IO;
using Foundation;
using Microsoft.Maui.ApplicationModel;
using UIKit;

namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation;

/// <summary>
/// Combines plain System.IO calls on the local container path with Foundation APIs for download
/// status, downloads and sharing queries; its only state is the two cached values below.
/// </summary>
public class iCloudPlatformFileAccess : IICloudPlatformFileAccess
{
    /* -------------------------------------------------- */

    private NSUrl? _containerUrl;
    /// <summary>
    /// Once set, later calls return it without resolving the container again, so a container that
    /// becomes unavailable afterwards is not noticed here.
    /// </summary>
    private string? _cachedDocumentsPath;

    /// <summary>
    /// Unit labels indexed by how many times FormatSize divided by 1024, so index 0 is raw bytes
    /// and index 5 is petabytes.
    /// </summary>
    private static readonly string[] Suffixes = { "Bytes", "KB", "MB", "GB", "TB", "PB" };

    /* -------------------------------------------------- */

    /// <summary>
    ///     Indicates whether the iCloud container is available.
    /// </summary>
    public bool IsAvailable
    {
        get
        {
            // A resolved container is kept, so after the first success NSFileManager is not
            // queried again; a failed lookup stores null and is retried on the next read.
            if (_containerUrl is not null)
            {
                return true;
            }

            _containerUrl = TryResolveContainer();
            return _containerUrl is not null;
        }
    }

    /// <summary>
    ///     Returns the Documents folder inside the iCloud container.
    ///     Walks through possible entitlement patterns until a valid path is found.
    /// </summary>
    public string GetDocumentsContainerPath()
    {
        if (_cachedDocumentsPath is not null)
        {
            return _cachedDocumentsPath;
        }

        // Resolves again instead of reusing _containerUrl, so a container that appeared after an
        // earlier failed IsAvailable check is still picked up.
        _containerUrl = TryResolveContainer();

        if (_containerUrl == null)
        {
            var tried = ContainerCandidates();
            var list = string.Join("\n • ", tried);

            // Every listing or search that falls back to the Documents root surfaces this
            // exception rather than an empty list.
            throw new InvalidOperationException(
                $"iCloud container not found.\n\nTried:\n • {list}\n\n" +
                $"Verify:\n" +
                $"1. iCloud Drive is enabled.\n" +
                $"2. Correct entitlements are present.\n" +
                $"3. User is signed into iCloud.\n\n" +
                $"Expected container:\n" +
                $"iCloud.net.cyvezo.app.maui"
            );
        }

        // Append with isDirectory true gives the Documents subfolder; creating it when absent
        // means a fresh container still yields a usable path.
        var documents = _containerUrl.Append("Documents", true)!.Path!;
        if (!Directory.Exists(documents))
        {
            Directory.CreateDirectory(documents);
        }

        _cachedDocumentsPath = documents;
        return documents;
    }

    /// <summary>
    ///     Lists folders & files inside iCloud Documents folder.
    /// </summary>
    public Task<List<FilePickerItemViewModel>> GetItemsAsync(string? folderPath)
        => Task.Run(() =>
        {
            var list = new List<FilePickerItemViewModel>();
            // Called even when folderPath is given, so listing any folder still throws when the
            // container cannot be resolved.
            var documentsPath = GetDocumentsContainerPath();

            // A null, empty or whitespace folderPath means the Documents root; any other value is
            // used as is.
            var targetPath = string.IsNullOrWhiteSpace(folderPath)
                ? documentsPath
                : folderPath;

            // A missing folder yields an empty list instead of an exception from GetDirectories.
            if (!Directory.Exists(targetPath))
            {
                return list;
            }

            // ---------------------------------------
            // 1) DIRECTORIES FIRST
            // ---------------------------------------
            foreach (var dir in Directory.GetDirectories(targetPath))
            {
                var info = new DirectoryInfo(dir);

                // FileID holds the full path, which is what DownloadAsync and the other
                // path-taking methods expect; dates use a fixed month/day/year pattern.
                list.Add(new FilePickerItemViewModel
                {
                    FileID = dir,
                    FileName = info.Name,
                    IsFolder = true,
                    FileExtension = string.Empty,
                    FileSize = string.Empty,
                    ModifiedTime = info.LastWriteTime.ToString("MM/dd/yyyy"),
                    Source = FileProvider.ICloud,
                    ParentPath = targetPath
                });
            }

            // ---------------------------------------
            // 2) FILES SECOND — exclude iCloud placeholders
            // ---------------------------------------
            foreach (var file in Directory.GetFiles(targetPath))
            {
                var fileName = Path.GetFileName(file);

                // iCloud placeholder filenames start with a dot and end in .icloud
                if (IsICloudPlaceholder(fileName))
                {
                    continue;
                }

                var info = new FileInfo(file);

                list.Add(new FilePickerItemViewModel
                {
                    FileID = file,
                    FileName = info.Name,
                    IsFolder = false,
                    FileExtension = info.Extension.TrimStart('.'),
                    FileSize = FormatSize(info.Length),
                    ModifiedTime = info.LastWriteTime.ToString("MM/dd/yyyy"),
                    Source = FileProvider.ICloud,
                    ParentPath = targetPath
                });
            }

            // FINAL SORT
            return list
                .OrderByDescending(f => f.IsFolder)
                .ThenBy(f => f.FileName)
                .ToList();
        });

    public Task<List<FilePickerItemViewModel>> SearchAsync(string query, string? folderPath)
        => Task.Run(() =>
        {
            var list = new List<FilePickerItemViewModel>();
            // Only null or empty falls back to the Documents root here; a whitespace-only
            // folderPath is used as a path.
            var root = string.IsNullOrEmpty(folderPath) ? GetDocumentsContainerPath() : folderPath;

            if (!Directory.Exists(root))
            {
                return list;
            }

            // The query is wrapped in wildcards, so "inv" matches "invoice.pdf" and "old-inv" in
            // the root and every subfolder, directories included.
            var matches = Directory.GetFileSystemEntries(root, "*" + query + "*", SearchOption.AllDirectories);
            foreach (var path in matches)
            {
                var fileName = Path.GetFileName(path);

                // Exclude iCloud placeholder metadata
                if (IsICloudPlaceholder(fileName))
                {
                    continue;
                }

                // Entries from GetFileSystemEntries are untyped, so Directory.Exists decides which
                // info object and which fields apply.
                var isDir = Directory.Exists(path);
                var info = isDir ? (FileSystemInfo)new DirectoryInfo(path) : new FileInfo(path);

                list.Add(new FilePickerItemViewModel
                {
                    FileID = path,
                    FileName = fileName,
                    IsFolder = isDir,
                    FileExtension = isDir ? string.Empty : Path.GetExtension(path).TrimStart('.'),
                    FileSize = isDir ? string.Empty : FormatSize(((FileInfo)info).Length),
                    ModifiedTime = info.LastWriteTime.ToString("MM/dd/yyyy"),
                    Source = FileProvider.ICloud,
                    ParentPath = Path.GetDirectoryName(path) ?? string.Empty
                });
            }

            return list
                .OrderByDescending(f => f.IsFolder)
                .ThenBy(f => f.FileName)
                .ToList();
        });

    /// <inheritdoc />
    public async Task EnsureFileDownloadedAsync(string filePath)
    {
        // Check for .filename.icloud (stub)
        var folder = Path.GetDirectoryName(filePath)!;
        var name = Path.GetFileName(filePath);

        // For "/x/Notes.txt" the stub checked is "/x/.Notes.txt.icloud"; if it exists, only a
        // placeholder is local and a download starts at once.
        var placeholder = Path.Combine(folder, "." + name + ".icloud");

        if (File.Exists(placeholder))
        {
            await TriggerAndWaitForDownloadAsync(filePath);
            return;
        }

        // Check cloud status metadata
        var url = NSUrl.FromFilename(filePath);
        // Without a stub the ubiquitous downloading status decides; an error reading it is treated
        // as not downloaded.
        var values = url.GetResourceValues(
            new[] { NSUrl.UbiquitousItemDownloadingStatusKey },
            out NSError err);

        if (err != null)
        {
            await TriggerAndWaitForDownloadAsync(filePath);
            return;
        }

        var status = values?[NSUrl.UbiquitousItemDownloadingStatusKey]?.ToString();

        // Only the Current status returns early; any other or missing status falls through to a
        // download request.
        if (status == NSUrl.UbiquitousItemDownloadingStatusCurrent.ToString())
        {
            return;
        }

        // Soft fallback
        await TriggerAndWaitForDownloadAsync(filePath);
    }

    /// <inheritdoc />
    public async Task<byte[]?> DownloadAsync(string filePath)
    {
        // EnsureFileDownloadedAsync neither throws on timeout nor on download errors, so the
        // existence check below is what turns a failed fetch into null.
        await EnsureFileDownloadedAsync(filePath);

        // Failure → null
        if (!File.Exists(filePath))
        {
            return null;
        }

        return await File.ReadAllBytesAsync(filePath);
    }

    public async Task SaveToICloudAsync(string path, byte[] bytes)
    {
        // 1. Write content to a temp file
        var tempPath = Path.Combine(Path.GetTempPath(), Path.GetFileName(path));
        await File.WriteAllBytesAsync(tempPath, bytes);

        var sourceUrl = NSUrl.FromFilename(tempPath);
        var destUrl = NSUrl.FromFilename(path);

        var mgr = NSFileManager.DefaultManager;

        // An existing file is already in the iCloud folder, so it is replaced in place.
        if (File.Exists(path))
        {
            // Overwrite is true, so the temp copy replaces the existing file in one move and
            // SetUbiquitous is not needed.
            File.Move(tempPath, path, true);
            return;
        }

        // 2. Move temp file into iCloud folder (this is the correct pattern)
        if (!mgr.SetUbiquitous(true, sourceUrl, destUrl, out NSError error) || error != null)
        {
            throw new Exception(error?.LocalizedDescription ?? "Failed to move file into iCloud.");
        }
    }

    /// <summary>
    ///     Shares the file via UIActivityController (Copy to iCloud, AirDrop, Mail, Messages).
    /// </summary>
    public Task ShareFileAsync(string filePath, string? message)
        => MainThread.InvokeOnMainThreadAsync(() =>
        {
            // UIKit work must run on the main thread; when no current view controller is found
            // nothing is shown and the task still completes.
            var vc = Platform.GetCurrentUIViewController();
            var url = NSUrl.FromFilename(filePath);

            // Both the file URL and the message text, empty when message is null, are offered as
            // share items.
            var activity = new UIActivityViewController(
                new NSObject[] { url, new NSString(message ?? string.Empty) },
                null);

            if (vc is not null)
            {
                // Popover presentations need an anchor, so the sheet is anchored to the whole
                // bounds of the presenting view.
                if (activity.PopoverPresentationController is not null && vc.View is not null)
                {
                    activity.PopoverPresentationController.SourceView = vc.View;
                    activity.PopoverPresentationController.SourceRect = vc.View.Bounds;
                }

                vc.PresentViewController(activity, true, null);
            }
        });

    /* -------------------------------------------------- */
    /* PRIVATE HELPERS                                    */
    /* -------------------------------------------------- */

    private async Task TriggerAndWaitForDownloadAsync(string filePath)
    {
        var url = NSUrl.FromFilename(filePath);

        // Ask iCloud to download
        NSFileManager.DefaultManager.StartDownloadingUbiquitous(url, out NSError? error);
        if (error != null)
        {
            return;
        }

        var fileName = Path.GetFileName(filePath);

        // Wait up to 20 seconds for the real file to appear
        for (var i = 0; i < 40; i++)
        {
            await Task.Delay(500);

            // Check the downloading status
            var status = url.GetResourceValues(
                    new[] { NSUrl.UbiquitousItemDownloadingStatusKey },
                    out NSError e)?[NSUrl.UbiquitousItemDownloadingStatusKey]?.ToString();

            if (status == NSUrl.UbiquitousItemDownloadingStatusCurrent.ToString())
            {
                return;
            }
        }
    }

    private NSUrl? TryResolveContainer()
    {
        var container = ContainerCandidates();

        // Only one identifier is tried; a null result lets IsAvailable and
        // GetDocumentsContainerPath report the container as missing.
        var url = NSFileManager.DefaultManager.GetUrlForUbiquityContainer(container);
        if (url is not null)
        {
            return url;
        }

        return null;
    }

    /// <summary>
    /// Polls every 500 ms up to retries times, so the default 20 waits about 10 seconds; exceptions
    /// while probing count as not present, and zero retries returns false at once.
    /// </summary>
    public async Task<bool> WaitForFileAvailabilityAsync(string filePath, int retries = 20)
    {
        // This pattern only affects downloading, so no
        // special handling needed; treat as normal file
        for (var i = 0; i < retries; i++)
        {
            try
            {
                if (File.Exists(filePath) && new FileInfo(filePath).Length >= 0)
                {
                    return true;
                }
            }
            catch
            {
                /* ignore */
            }

            await Task.Delay(500);
        }

        return false;
    }

    public async Task<string?> SafeReplaceFileAsync(string originalPath, string tempUploadedPath)
    {
        // For "a.txt" the backup is "a.txt.backup"; a leftover backup is deleted first so the move
        // onto it cannot collide.
        var backupPath = originalPath + ".backup";
        try
        {

            // Delete old backup if exists
            if (File.Exists(backupPath))
            {
                File.Delete(backupPath);
            }

            // Move the original to a backup (atomic)
            if (File.Exists(originalPath))
            {
                File.Move(originalPath, backupPath);
            }

            // Move the new fully-uploaded file into original path (atomic)
            File.Move(tempUploadedPath, originalPath);

            // Delete backup
            if (File.Exists(backupPath))
            {
                File.Delete(backupPath);
            }

            return originalPath;
        }
        catch
        {
            try
            {
                if (File.Exists(backupPath) && !File.Exists(originalPath))
                {
                    File.Move(backupPath, originalPath);
                }
            }
            catch
            {
                /* ignore */
            }

            return null;
        }
    }

    private static string ContainerCandidates()
        => "iCloud.net.cyvezo.app.maui";

    private static bool IsICloudPlaceholder(string fileName)
        => fileName.StartsWith('.') && fileName.EndsWith(".icloud", StringComparison.OrdinalIgnoreCase);


    private static string FormatSize(long? bytes)
    {
        // Null maps to an empty string, the same value folders get.
        if (bytes == null)
        {
            return string.Empty;
        }

        var suf = 0;
        var max = (decimal)bytes.Value;

        // Divides while the next unit rounds to at least 1: 1536 bytes gives 1.5 then 0.0015, so
        // "1.5KB"; 600 bytes gives 0.59, which rounds to 1, so "0.6KB".
        while (Math.Round(max / 1024) >= 1)
        {
            max /= 1024;
            suf++;
        }

        return $"{max:n1}{Suffixes[suf]}";
    }

    public async Task<List<FilePickerItemViewModel>> GetSharedByMeItemsAsync()
    {
        var tcs = new TaskCompletionSource<List<FilePickerItemViewModel>>();

        var query = new NSMetadataQuery();
        // Limited to the ubiquitous Documents scope; the predicate keeps only items that have some
        // current-user sharing role.
        query.SearchScopes = new[] { NSMetadataQuery.UbiquitousDocumentsScope };

        // Predicate:
        // %K != nil means "this item HAS a sharing role"
        query.Predicate = NSPredicate.FromFormat("%K != nil",
            (NSString)NSMetadataQuery.UbiquitousSharedItemCurrentUserRoleKey);

        NSObject? observer = null;
        // The observer is filtered to this query and removes itself on the first
        // finished-gathering notification, so results are read once; the returned task completes
        // only when that notification arrives.
        observer = NSNotificationCenter.DefaultCenter.AddObserver(
            NSMetadataQuery.DidFinishGatheringNotification,
            notification =>
            {
                NSNotificationCenter.DefaultCenter.RemoveObserver(observer!);
                query.DisableUpdates();

                var results = new List<FilePickerItemViewModel>();

                foreach (NSMetadataItem item in query.Results)
                {
                    var role = item
                        .ValueForAttribute(NSMetadataQuery.UbiquitousSharedItemCurrentUserRoleKey)
                        ?.ToString();
                    // Keeps only items whose role equals the owner constant, so documents shared
                    // with this user by others are left out.
                    if (role != NSMetadataQuery.UbiquitousSharedItemRoleOwner.ToString())
                    {
                        continue;
                    }

                    var path = item.ValueForAttribute(NSMetadataQuery.ItemPathKey)?.ToString();
                    if (string.IsNullOrEmpty(path))
                    {
                        continue;
                    }

                    results.Add(CreateItem(path));
                }

                query.StopQuery();
                tcs.SetResult(results);
            },
            query);

        query.StartQuery();
        return await tcs.Task;
    }

    public async Task<List<FilePickerItemViewModel>> GetSharedWithMeItemsAsync()
    {
        var tcs = new TaskCompletionSource<List<FilePickerItemViewModel>>();

        var query = new NSMetadataQuery();
        query.SearchScopes = new[] { NSMetadataQuery.UbiquitousDocumentsScope };

        // Any item with a non-null sharing role
        query.Predicate = NSPredicate.FromFormat("%K != nil",
            (NSString)NSMetadataQuery.UbiquitousSharedItemCurrentUserRoleKey);

        NSObject? observer = null;
        observer = NSNotificationCenter.DefaultCenter.AddObserver(
            NSMetadataQuery.DidFinishGatheringNotification,
            notification =>
            {
                NSNotificationCenter.DefaultCenter.RemoveObserver(observer!);
                query.DisableUpdates();

                var results = new List<FilePickerItemViewModel>();

                foreach (NSMetadataItem item in query.Results)
                {
                    var role = item
                        .ValueForAttribute(NSMetadataQuery.UbiquitousSharedItemCurrentUserRoleKey)
                        ?.ToString();

                    // Shared WITH me:
                    // roles: Viewer, Editor, ReadOnly, etc.
                    if (role == "Owner")
                    {
                        continue;
                    }

                    var path = item.ValueForAttribute(NSMetadataQuery.ItemPathKey)?.ToString();
                    if (string.IsNullOrEmpty(path))
                    {
                        continue;
                    }

                    results.Add(CreateItem(path));
                }

                query.StopQuery();
                tcs.SetResult(results);
            },
            query);

        query.StartQuery();
        return await tcs.Task;
    }

    private FilePickerItemViewModel CreateItem(string path)
    {
        // Used by both shared-item queries; same field mapping as SearchAsync, with ParentPath
        // taken from the item's own directory.
        var isDir = Directory.Exists(path);
        var info = isDir
            ? (FileSystemInfo)new DirectoryInfo(path)
            : new FileInfo(path);

        return new FilePickerItemViewModel
        {
            FileID = path,
            FileName = Path.GetFileName(path),
            IsFolder = isDir,
            FileExtension = isDir ? string.Empty :
                Path.GetExtension(path).TrimStart('.'),
            FileSize = isDir ? string.Empty :
                FormatSize(((FileInfo)info).Length),
            ModifiedTime = info.LastWriteTime.ToString("MM/dd/yyyy"),
            Source = FileProvider.ICloud,
            ParentPath = Path.GetDirectoryName(path) ?? string.Empty
        };
    }
}
