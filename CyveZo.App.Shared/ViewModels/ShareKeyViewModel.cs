/*
 * Holds the share dialog's state for the selected paths and passes each edit to one engine
 * SharingListViewModel, kept in _sharing. InitializeAsync resets the dialog, stores the paths,
 * shows it and calls LoadAsync, which gathers the encrypted files and builds _sharing from them.
 * The add, refresh and remove commands change the sharing list, rebuild ShareKeyUserList from it
 * and turn on EnableApplyButton. ApplyShareKeys runs ShareFiles, then resets and closes the
 * dialog. Every change ends with UpdateViewState so the view redraws. While _sharing is null, the
 * list commands only close their popups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.App.Shared.Models;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.ViewModels
{
    /// <summary>
    /// The share dialog: who the selected encrypted files are shared with. The work is the
    /// engine's SharingListViewModel: other users' public keys come from KnownPublicKeys or the
    /// account server, and applying encrypts each file again for the user and the users shared with.
    /// </summary>
    public class ShareKeyViewModel : ViewModelBase
    {
        /// <summary>
        /// Set by LoadAsync for the current selection. It is null before loading, after Reset, when
        /// no encrypted file was found, and when loading threw; every command that edits the list
        /// checks it first.
        /// </summary>
        private SharingListViewModel? _sharing;

        /// <summary>
        /// Set by contextMenuPopup and read by RefreshShare and RemoveSharedKey, which parse it
        /// again; a value that fails to parse makes them only close the menu.
        /// </summary>
        private string _contextMenuUser = string.Empty;

        public ShareKeyViewModel(LogOnViewModel logOnViewModel)
        {
            LogOnViewModel = logOnViewModel;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public SubscriptionLevel SubscriptionLevel
        {
            get { return LogOnViewModel.SubscriptionLevel; }
        }

        public IEnumerable<string> SelectedFilesOrFolders { get; private set; } = new List<string>();

        /// <summary>
        /// Rebuilt by UpdateLists from _sharing.SharedWith, one entry per key, so it shows whom the
        /// engine holds as shared with rather than what was typed.
        /// </summary>
        public List<ShareKeyUser> ShareKeyUserList { get; private set; } = new List<ShareKeyUser>();

        public IEnumerable<ShareKeyUser> SuggestedUnSharedUsers { get; private set; } = new List<ShareKeyUser>();

        public string? KeySharingUserEmail { get; set; } = string.Empty;

        public string ErrorMessage { get; set; } = string.Empty;

        public bool ShowUserSuggestion { get; private set; }

        public bool ContextMenu { get; set; }

        public bool IsWideScreen { get; set; }

        public bool IsInitializing { get; private set; }

        public bool SyncPopup { get; private set; }

        /// <summary>
        /// Shown when nothing selected is an encrypted file.
        /// </summary>
        public bool WarngPopup { get; private set; }

        /// <summary>
        /// Everyone listed has a public key from the account server, so is a user of the product.
        /// </summary>
        public bool IsCyveZoUser
        {
            get { return true; }
        }

        /// <summary>
        /// True once the list was changed and not yet applied.
        /// </summary>
        public bool EnableApplyButton { get; private set; }

        public bool DisableAddUserButton
        {
            // Off while the text is blank and while LoadAsync runs, since _sharing is then being
            // replaced.
            get { return string.IsNullOrWhiteSpace(KeySharingUserEmail) || IsInitializing; }
        }

        /// <summary>
        /// Opens the dialog for the files, and the encrypted files directly in the folders, with
        /// the users they are shared with now.
        /// </summary>
        public async Task InitializeAsync(IEnumerable<string> filesOrFolders)
        {
            // Resetting first means a dialog reopened for other files starts with no old list,
            // error, flag or pending apply.
            Reset();
            // ToList copies the caller's sequence, so later changes to it do not alter the
            // selection that LoadAsync and RemoveSelectedFile read.
            SelectedFilesOrFolders = filesOrFolders.ToList();
            LogOnViewModel.ShareKeyDialog.Show();
            // The dialog is already visible here; IsInitializing is set while the list loads.
            await LoadAsync();
        }

        public async Task AddShareKeyUser()
        {
            ErrorMessage = string.Empty;
            string address = KeySharingUserEmail?.Trim() ?? string.Empty;
            // The user's own address counts as a bad address, so typing one's own sign-in address
            // gives BadEmail rather than a share with oneself.
            if (!EmailAddress.TryParse(address, out EmailAddress email) || email == LogOnViewModel.Identity.UserEmail)
            {
                ErrorMessage = Resource.BadEmail;
            }
            else if (ShareKeyUserList.Any(u => EmailAddress.Parse(u.UserEmail) == email))
            {
                ErrorMessage = Resource.EmailAlreadyAddedText;
            }
            else if (_sharing != null)
            {
                try
                {
                    await _sharing.AddNewKeyShare.ExecuteAsync(email.Address);
                    // The only sign that the add worked is the address now being in SharedWith;
                    // when it is missing, the InviteUserToolPopup text is shown instead.
                    if (_sharing.SharedWith.Any(k => k.Email == email))
                    {
                        // The input is cleared only on success, so an address that failed stays in
                        // the box for editing.
                        KeySharingUserEmail = string.Empty;
                        EnableApplyButton = true;
                    }
                    else
                    {
                        ErrorMessage = Resource.InviteUserToolPopup;
                    }
                }
                catch (ApiException ex)
                {
                    ErrorMessage = ex.Message;
                }
                // Runs after both outcomes so the list shows what the engine holds now.
                UpdateLists();
            }
            ShowUserSuggestion = false;
            UpdateViewState();
        }

        /// <summary>
        /// Encrypts the files again for the users in the list, then closes the dialog.
        /// </summary>
        public async Task ApplyShareKeys()
        {
            ErrorMessage = string.Empty;
            // No loaded list means no encrypted file is selected, so the same warning as an empty
            // selection is shown.
            if (_sharing == null)
            {
                WarngPopup = true;
                UpdateViewState();
                return;
            }
            try
            {
                // No parameter is passed; the files and users are those already held in _sharing.
                await _sharing.ShareFiles.ExecuteAsync(null);
                // Reached only when sharing finished. On a caught failure the list and pending
                // changes stay, so Apply can be tried again.
                ExitShareKeyWithReset();
            }
            catch (Exception ex) when (ex is IOException || ex is FileOperationException || ex is UnauthorizedAccessException)
            {
                ErrorMessage = ex.Message;
                UpdateViewState();
            }
        }

        public void SelectSuggestion(string groupName, string userEmail)
        {
            // Only fills the input; the user still has to run AddShareKeyUser.
            KeySharingUserEmail = userEmail;
            ShowUserSuggestion = false;
            UpdateViewState();
        }

        /// <summary>
        /// The known users not shared with whose address holds the text.
        /// </summary>
        public void PerformSearchSuggestions(string? text)
        {
            string search = text?.Trim() ?? string.Empty;
            // Ordinal, case-insensitive substring match. Blank text matches every unshared user,
            // and "EX" matches any address containing "ex".
            SuggestedUnSharedUsers = UnsharedUsers().Where(u => u.UserEmail.Contains(search, StringComparison.OrdinalIgnoreCase)).ToList();
            // A search with no hits hides the popup instead of showing it empty.
            ShowUserSuggestion = SuggestedUnSharedUsers.Any();
            UpdateViewState();
        }

        public void ShowUnSharedUsersSuggestionPopup()
        {
            SuggestedUnSharedUsers = UnsharedUsers().ToList();
            ShowUserSuggestion = SuggestedUnSharedUsers.Any();
            UpdateViewState();
        }

        public void HideUnSharedUsersSuggestionPopup()
        {
            ShowUserSuggestion = false;
        }

        /// <summary>
        /// Opens the menu of a user in the list.
        /// </summary>
        public void contextMenuPopup(string userEmail)
        {
            _contextMenuUser = userEmail;
            ContextMenu = true;
            UpdateViewState();
        }

        /// <summary>
        /// Takes the public key of the menu's user again from the account server.
        /// </summary>
        public async Task RefreshShare()
        {
            ContextMenu = false;
            if (_sharing != null && EmailAddress.TryParse(_contextMenuUser, out EmailAddress email))
            {
                // Takes every key held for that address, not just the first.
                List<UserPublicKey> keys = _sharing.SharedWith.Where(k => k.Email == email).ToList();
                // Drops the keys from the store of known keys, so the following AddNewKeyShare
                // cannot reuse the stored copy. The store is disposed before the two commands run.
                using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
                {
                    keys.ForEach(k => knownPublicKeys.Remove(k));
                }
                // Removed and then added back, so the list ends with only the newly fetched key
                // for that user.
                await _sharing.RemoveKeyShares.ExecuteAsync(keys);
                await _sharing.AddNewKeyShare.ExecuteAsync(email.Address);
                EnableApplyButton = true;
                UpdateLists();
            }
            UpdateViewState();
        }

        /// <summary>
        /// Takes the menu's user off the list.
        /// </summary>
        public async Task RemoveSharedKey()
        {
            ContextMenu = false;
            if (_sharing != null && EmailAddress.TryParse(_contextMenuUser, out EmailAddress email))
            {
                // ToList fixes the keys to remove before the command runs on the same SharedWith
                // collection.
                await _sharing.RemoveKeyShares.ExecuteAsync(_sharing.SharedWith.Where(k => k.Email == email).ToList());
                EnableApplyButton = true;
                UpdateLists();
            }
            UpdateViewState();
        }

        public async Task RemoveSelectedFile(string path)
        {
            // Removes every entry equal to the path. LoadAsync then builds a new _sharing from the
            // remaining files, so edits not yet applied are dropped with the old list.
            SelectedFilesOrFolders = SelectedFilesOrFolders.Where(f => f != path).ToList();
            await LoadAsync();
        }

        public void CloseSyncPopup()
        {
            SyncPopup = false;
            UpdateViewState();
        }

        public void closeWarngPopup()
        {
            WarngPopup = false;
            UpdateViewState();
        }

        public void ExitShareKeyWithReset()
        {
            // Reset comes before Close so the next opening finds no old state.
            Reset();
            LogOnViewModel.ShareKeyDialog.Close();
            UpdateViewState();
        }

        public void GoToLearmoreLink()
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri("https://vendor.example/information/group/"));
        }

        public void GoToCreateGroupLink()
        {
            TypeResolve.New<IBrowser>().OpenUri(new Uri(Resolve.UserSettings.AccountWebUrl, "Group/Index"));
        }

        private async Task LoadAsync()
        {
            IsInitializing = true;
            UpdateViewState();
            try
            {
                // Takes the selected files that exist and end with the encrypted extension
                // (case-insensitive), plus the matching files directly in each selected folder.
                // EnumerateFiles does not search subfolders, so a folder holding a and sub/b
                // yields only a. A path that is neither an existing file nor an existing folder is
                // skipped.
                List<string> files = SelectedFilesOrFolders.Where(f => File.Exists(f) && f.EndsWith(CyveZoFile.Extension, StringComparison.OrdinalIgnoreCase))
                    .Concat(SelectedFilesOrFolders.Where(Directory.Exists).SelectMany(folder => Directory.EnumerateFiles(folder, "*" + CyveZoFile.Extension))).ToList();
                // With no files the engine is not called; _sharing becomes null and the warning
                // popup shows.
                _sharing = files.Count > 0 ? await SharingListViewModel.CreateForFilesAsync(files, LogOnViewModel.Identity) : null;
                WarngPopup = _sharing == null;
            }
            catch (Exception ex) when (ex is IOException || ex is FileOperationException || ex is ApiException || ex is UnauthorizedAccessException)
            {
                // A failed load leaves no sharing list, so the dialog shows the error with an
                // empty list.
                _sharing = null;
                ErrorMessage = ex.Message;
            }
            finally
            {
                // In finally, so the add button is re-enabled even when an exception passes the
                // filter and leaves the method.
                IsInitializing = false;
            }
            // Runs for both outcomes; a null _sharing gives an empty list.
            UpdateLists();
            UpdateViewState();
        }

        private void UpdateLists()
        {
            ShareKeyUserList = _sharing?.SharedWith.Select(k => new ShareKeyUser { UserEmail = k.Email.Address }).ToList() ?? new List<ShareKeyUser>();
        }

        private IEnumerable<ShareKeyUser> UnsharedUsers()
        {
            // Lazy; the callers materialize it. With no sharing list it yields nothing.
            return _sharing?.NotSharedWith.Select(k => new ShareKeyUser { UserEmail = k.Email.Address }) ?? Enumerable.Empty<ShareKeyUser>();
        }

        /// <summary>
        /// Leaves IsWideScreen and IsInitializing as they are and does not notify the view; every
        /// caller notifies afterwards, directly or through LoadAsync.
        /// </summary>
        private void Reset()
        {
            _sharing = null;
            _contextMenuUser = string.Empty;
            SelectedFilesOrFolders = new List<string>();
            ShareKeyUserList = new List<ShareKeyUser>();
            SuggestedUnSharedUsers = new List<ShareKeyUser>();
            KeySharingUserEmail = string.Empty;
            ErrorMessage = string.Empty;
            ShowUserSuggestion = false;
            ContextMenu = false;
            SyncPopup = false;
            WarngPopup = false;
            EnableApplyButton = false;
        }
    }
}
