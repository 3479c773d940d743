/*
 * Lets the user pick one file through the Android system picker and turns the chosen URI into an
 * IDataStore. ChooseFileAsync subscribes to MainActivity's activity-result event, launches a
 * get-content intent with request code 1000 and awaits a TaskCompletionSource.
 * OnFilePickingCompleted completes that source with the URI string, with null when the user
 * cancels, or with a caught exception. A null or empty URI makes ChooseFileAsync return null.
 */
using Android.Content;
using CyveZo.Abstractions;
using CyveZo.App.Mobile.Platforms.Android.Services;
using CyveZo.App.Shared.Mobile.UI.Services;
using CyveZo.App.Shared.UI.ViewModels;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class AndroidFilePicker : IFilePicker
    {
        public const int FilePickerCode = 1000;

        /// <summary>
        /// Non-null while a pick is pending; it is shared by every caller awaiting that pick and
        /// reset to null once the result arrives.
        /// </summary>
        private TaskCompletionSource<string> _filePickerTaskSource;

        public Task<IDataStore> ChooseFileAsync()
        {
            return ChooseFileAsync(new()); // defaults to all types
        }
        public async Task<IDataStore> ChooseFileAsync(FilePickerParameters parameters)
        {
            // When a pick is already pending, no second picker is opened and this call awaits the
            // same result as the first.
            if (_filePickerTaskSource == null)
            {
                //Open an intent to select a file
                Intent i = new(Intent.ActionGetContent);
                i.SetType("*/*");
                i.AddCategory(Intent.CategoryOpenable);
                // Persistable URI permission is requested so the returned content URI can be kept
                // and reopened later.
                i.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission | ActivityFlags.GrantPersistableUriPermission);
                var mainActivity = (MainActivity)MainActivity.MainContext;
                mainActivity.ActivityResultReceived += OnFilePickingCompleted;
                mainActivity.StartActivityForResult(i, FilePickerCode);
                this._filePickerTaskSource = new TaskCompletionSource<string>();
            }
            var fileUri = await this._filePickerTaskSource.Task;
            IDataStore? result = null;
            if (!string.IsNullOrEmpty(fileUri))
            {
                result = TypeResolve.New<IDataStore>(fileUri);
            }
            return result;
        }
        private void OnFilePickingCompleted(object sender, ActivityResultEventArgs e)
        {
            // Results for other request codes, such as the storage-settings request 501, are left
            // to their own handlers.
            if (e.RequestCode == FilePickerCode)
            {
                try
                {
                    ((MainActivity)sender).ActivityResultReceived -= OnFilePickingCompleted;

                    string? path = null;
                    // For any status other than Ok, including cancel, path stays null and the
                    // picker result is null.
                    if (e.ResultStatus == global::Android.App.Result.Ok)
                    {
                        path = e.Data.Data!.ToString();
                    }
                    // The field is cleared before completing, so continuations that run during
                    // SetResult can start a new pick.
                    var tmp = this._filePickerTaskSource;
                    this._filePickerTaskSource = null;
                    tmp?.SetResult(path);
                }
                catch (Exception ex)
                {
                    var tmp = this._filePickerTaskSource;
                    this._filePickerTaskSource = null;
                    tmp?.SetException(ex);
                }
            }
        }
    }
}
