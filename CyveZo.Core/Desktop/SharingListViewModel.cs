/*
 * Builds the sharing lists for a set of encrypted files and rewrites those files for the chosen
 * recipients. Instances are made only through the static factories, which run LoadAsync to read
 * every file's recipients and split the known public keys into SharedWith and NotSharedWith. The
 * view's commands move keys between the two lists, look up or add a new address, or forget known
 * contacts; RemoveKnownContact also deletes them from KnownPublicKeys. ShareFiles and ShareFolders
 * re-encrypt every file for the identity plus the SharedWith of that moment.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model;
using CyveZo.Common;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Extensions;
using CyveZo.Core.Reader;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Who encrypted files are shared with: the users they are shared with now, the other known
    /// contacts, and a new contact by address. Sharing encrypts each file again for the identity
    /// and the users in SharedWith.
    /// </summary>
    public class SharingListViewModel : ViewModelBase
    {
        /// <summary>
        /// The paths of the encrypted files, fixed at creation; every load and every share goes
        /// over all of them.
        /// </summary>
        private readonly IReadOnlyList<string> _files;

        /// <summary>
        /// The identity whose own address is left out of both lists, and with which files are
        /// decrypted and re-encrypted.
        /// </summary>
        private readonly LogOnIdentity _identity;

        private SharingListViewModel(IReadOnlyList<string> files, LogOnIdentity identity)
        {
            _files = files;
            _identity = identity;
            NewKeyShare = string.Empty;
            // Read once here; in LoadAsync it decides whether keys are fetched for recipients that
            // are not yet known.
            IsOnline = TypeResolve.New<CyveZoOnlineState>().IsOnline;
            // Receives addresses and moves only the NotSharedWith keys with those addresses, so an
            // address that is not in NotSharedWith is ignored.
            AddKeyShares = new AsyncDelegateAction<IEnumerable<EmailAddress>>(emails => { Move(NotSharedWith.Where(k => emails.Contains(k.Email)), true); return Task.CompletedTask; });
            RemoveKeyShares = new AsyncDelegateAction<IEnumerable<UserPublicKey>>(keys => { Move(keys, false); return Task.CompletedTask; });
            AddNewKeyShare = new AsyncDelegateAction<string>(AddNewKeyShareAsync);
            UpdateNewKeyShareStatus = new AsyncDelegateAction<object?>(o => UpdateNewKeyShareStatusAsync());
            RemoveKnownContact = new AsyncDelegateAction<IEnumerable<UserPublicKey>>(keys => { RemoveKnownContacts(keys); return Task.CompletedTask; });
            ShareFiles = new AsyncDelegateAction<object?>(o => ShareFilesAsync());
            // Runs the same work as ShareFiles, because folders were already expanded into their
            // files when the view model was made.
            ShareFolders = new AsyncDelegateAction<object?>(o => ShareFilesAsync());
        }

        public static async Task<SharingListViewModel> CreateForFilesAsync(IEnumerable<string> files, LogOnIdentity identity)
        {
            var viewModel = new SharingListViewModel(files.ToList(), identity);
            await viewModel.LoadAsync();
            return viewModel;
        }

        /// <summary>
        /// The encrypted files in the folders, not in their subfolders.
        /// </summary>
        public static Task<SharingListViewModel> CreateForFoldersAsync(IEnumerable<string> folders, LogOnIdentity identity)
        {
            // The files of all the folders are joined into one list and then handled exactly like
            // files passed to CreateForFilesAsync.
            return CreateForFilesAsync(folders.SelectMany(folder => Directory.EnumerateFiles(folder, "*" + CyveZoFile.Extension)), identity);
        }

        public IEnumerable<UserPublicKey> SharedWith
        {
            get { return GetProperty<IEnumerable<UserPublicKey>>(nameof(SharedWith)); }
            // Each setter copies the sequence into a new List, so the stored value does not follow
            // later changes to the source it was built from.
            private set { SetProperty(nameof(SharedWith), value.ToList()); }
        }

        public IEnumerable<UserPublicKey> NotSharedWith
        {
            get { return GetProperty<IEnumerable<UserPublicKey>>(nameof(NotSharedWith)); }
            private set { SetProperty(nameof(NotSharedWith), value.ToList()); }
        }

        public string NewKeyShare
        {
            get { return GetProperty<string>(nameof(NewKeyShare)) ?? string.Empty; }
            set { SetProperty(nameof(NewKeyShare), value ?? string.Empty); }
        }

        /// <summary>
        /// The account status of NewKeyShare, Unknown when it could not be asked, Deleted when it has
        /// no account (it is invited as it is shared with).
        /// </summary>
        public AccountStatus NewKeyShareStatus
        {
            get { return GetProperty<AccountStatus>(nameof(NewKeyShareStatus)); }
            private set { SetProperty(nameof(NewKeyShareStatus), value); }
        }

        public bool IsOnline
        {
            get { return GetProperty<bool>(nameof(IsOnline)); }
            private set { SetProperty(nameof(IsOnline), value); }
        }

        public IAsyncAction AddKeyShares { get; }

        public IAsyncAction RemoveKeyShares { get; }

        public IAsyncAction AddNewKeyShare { get; }

        public IAsyncAction UpdateNewKeyShareStatus { get; }

        public IAsyncAction RemoveKnownContact { get; }

        public IAsyncAction ShareFiles { get; }

        /// <summary>
        /// Shares the encrypted files of the folders the view model was made for.
        /// </summary>
        public IAsyncAction ShareFolders { get; }

        private async Task LoadAsync()
        {
            // A set, so an address that is a recipient of several files is counted once.
            var sharedEmails = new HashSet<EmailAddress>();
            foreach (string file in _files)
            {
                using (Stream stream = File.OpenRead(file))
                {
                    CyveZoHeader header = new CyveZoFile().ReadHeader(stream);
                    foreach (RecipientKeyBlock recipient in header.Recipients)
                    {
                        // Recipients whose email does not parse, and the identity's own address,
                        // are skipped.
                        if (EmailAddress.TryParse(recipient.Email, out EmailAddress email) && email != _identity.UserEmail)
                        {
                            sharedEmails.Add(email);
                        }
                    }
                }
            }
            List<UserPublicKey> known;
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                // The key list is copied out before KnownPublicKeys is disposed, and everything
                // after this uses the copy.
                known = knownPublicKeys.PublicKeys.Where(k => k.Email != _identity.UserEmail).ToList();
            }
            List<UserPublicKey> shared = known.Where(k => sharedEmails.Contains(k.Email)).ToList();
            // For example, if the files are shared with a and b and only a is known, unknown holds
            // b.
            IEnumerable<EmailAddress> unknown = sharedEmails.Where(email => !shared.Any(k => k.Email == email)).ToList();
            // When offline, unknown recipients end up in neither list. When online, their fetched
            // keys are added to SharedWith but not to NotSharedWith.
            if (unknown.Any() && IsOnline)
            {
                shared.AddRange(await unknown.ToAvailableKnownPublicKeysAsync(_identity));
            }
            SharedWith = shared;
            // The sets are unions over all files, so a key that is a recipient of only some of the
            // files still counts as shared.
            NotSharedWith = known.Where(k => !sharedEmails.Contains(k.Email));
        }

        /// <summary>
        /// Moves keys between the lists, matching them by Email. With share set, NotSharedWith [a,
        /// b, c] and keys [b] give NotSharedWith [a, c], and b is appended to SharedWith unless
        /// SharedWith already has b's address. Both properties are replaced with new lists.
        /// </summary>
        private void Move(IEnumerable<UserPublicKey> keys, bool share)
        {
            List<UserPublicKey> moving = keys.ToList();
            IEnumerable<UserPublicKey> from = share ? NotSharedWith : SharedWith;
            IEnumerable<UserPublicKey> to = share ? SharedWith : NotSharedWith;
            List<UserPublicKey> remaining = from.Where(k => !moving.Any(m => m.Email == k.Email)).ToList();
            List<UserPublicKey> added = to.Concat(moving.Where(m => !to.Any(k => k.Email == m.Email))).ToList();
            if (share)
            {
                NotSharedWith = remaining;
                SharedWith = added;
            }
            else
            {
                SharedWith = remaining;
                NotSharedWith = added;
            }
        }

        /// <summary>
        /// An address that does not parse returns with no change; otherwise every key
        /// ToAvailableKnownPublicKeysAsync returns is moved into SharedWith.
        /// </summary>
        private async Task AddNewKeyShareAsync(string address)
        {
            if (!EmailAddress.TryParse(address, out EmailAddress email))
            {
                return;
            }
            Move(await new[] { email }.ToAvailableKnownPublicKeysAsync(_identity), true);
        }

        private async Task UpdateNewKeyShareStatusAsync()
        {
            if (!EmailAddress.TryParse(NewKeyShare, out EmailAddress email))
            {
                // Text that is not a valid address is marked Invalid without asking the server.
                NewKeyShareStatus = AccountStatus.Invalid;
                return;
            }
            try
            {
                AccountStatus status = await email.GetValidEmailAccountStatusAsync(_identity);
                // The status is mapped for display: None and CannotVerify become Unknown, Unknown
                // becomes Deleted, and any other value, such as Verified, is kept as it is.
                NewKeyShareStatus = status == AccountStatus.None || status == AccountStatus.CannotVerify ? AccountStatus.Unknown : status == AccountStatus.Unknown ? AccountStatus.Deleted : status;
            }
            catch (ApiException)
            {
                // A failing API call shows as Unknown, the same as a status that could not be
                // checked; other exceptions propagate.
                NewKeyShareStatus = AccountStatus.Unknown;
            }
        }

        private void RemoveKnownContacts(IEnumerable<UserPublicKey> keys)
        {
            List<UserPublicKey> removing = keys.ToList();
            using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
            {
                foreach (UserPublicKey key in removing)
                {
                    // Each key is removed from the stored KnownPublicKeys, and that instance is
                    // disposed when the loop ends.
                    knownPublicKeys.Remove(key);
                }
            }
            // Only NotSharedWith is filtered, and the match is by address.
            NotSharedWith = NotSharedWith.Where(k => !removing.Any(r => r.Email == k.Email));
        }

        /// <summary>
        /// Each file is decrypted and encrypted again for the identity and SharedWith; the new file
        /// replaces the old one only when it is written whole.
        /// </summary>
        private Task ShareFilesAsync()
        {
            CyveZoFile cyveZoFile = new CyveZoFile();
            foreach (string file in _files)
            {
                // The new file is written next to the old one and then moved over it with
                // overwrite, so an exception while decrypting or encrypting leaves the original
                // file as it was.
                string temporary = file + ".sharing";
                // The whole clear text of one file is held in memory between decrypting and
                // encrypting.
                using (MemoryStream clear = new MemoryStream())
                {
                    string originalName;
                    using (Stream encryptedIn = File.OpenRead(file))
                    {
                        // The string Decrypt returns is passed to Encrypt as the name, so the new
                        // file carries the same one.
                        originalName = cyveZoFile.Decrypt(encryptedIn, clear, _identity);
                    }
                    // Rewinds the buffer after it has been written, so Encrypt reads it from the
                    // start.
                    clear.Position = 0;
                    using (Stream encryptedOut = File.Create(temporary))
                    {
                        cyveZoFile.Encrypt(clear, encryptedOut, originalName, _identity, SharedWith);
                    }
                }
                // Files are handled one at a time, so a failure partway through leaves the earlier
                // files already re-encrypted and the later ones unchanged.
                File.Move(temporary, file, true);
            }
            // All the work is synchronous, so the task is already complete when it is returned.
            return Task.CompletedTask;
        }
    }
}
