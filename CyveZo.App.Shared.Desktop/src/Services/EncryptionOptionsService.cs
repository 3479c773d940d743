using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Helpers;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Common;
using CyveZo.Core.Session;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Desktop.Services
{
	/// <summary>
	/// Desktop holder for the encryption options the user picks.
	///
	/// Features: per-file password toggle and a manual entry (optionally reusable for all files), a per-encryption
	/// "add recovery key" toggle (default ON), and an "encrypt for other users" toggle that resolves recipient
	/// public keys.
	/// </summary>
	public sealed class EncryptionOptionsService
	{
		/// <summary>
		/// Never holds the plain UTF-8 bytes; null means no reusable password is set.
		/// </summary>
		private byte[] _protectedPassword;  // protected in memory, cleared by ClearStoredPassword
		/// <summary>
		/// Only one prompt is tracked; a second request replaces this and leaves the earlier
		/// awaiter unresolved.
		/// </summary>
		private System.Threading.Tasks.TaskCompletionSource<FilePasswordResult> _tcs;  // pending prompt

		// Per-file password
		public bool AddFilePasswordEnabled { get; set; }

		/// <summary>
		/// The reusable file password, kept protected in memory. Used by encryption flows to avoid a per-file
		/// prompt. If it can no longer be unprotected it is cleared and null is returned.
		/// </summary>
		public string StoredPassword
		{
			get
			{
				// No stored password reads as null, not an empty string.
				if (_protectedPassword == null) { return null; }
				byte[] clear = null;
				try
				{
					clear = TypeResolve.New<TransientProtectedData>().Unprotect(_protectedPassword, null);
					return System.Text.Encoding.UTF8.GetString(clear);
				}
				catch
				{
					// Data that can no longer be unprotected is dropped, so later reads return
					// null without retrying.
					ClearStoredPassword();
					return null;
				}
				finally
				{
					// The plaintext buffer is zeroed on every path, including after a failed
					// unprotect.
					if (clear != null) { System.Array.Clear(clear, 0, clear.Length); }
				}
			}
			set
			{
				// The old value is wiped first, so a null assignment or a failed protect leaves no
				// password stored.
				ClearStoredPassword();
				if (value == null) { return; }
				byte[] clear = null;
				try
				{
					clear = System.Text.Encoding.UTF8.GetBytes(value);
					_protectedPassword = TypeResolve.New<TransientProtectedData>().Protect(clear, null);
				}
				catch
				{
					// A failed protect keeps nothing rather than falling back to plaintext.
					_protectedPassword = null;
				}
				finally
				{
					if (clear != null) { System.Array.Clear(clear, 0, clear.Length); }
				}
			}
		}

		public void ClearStoredPassword()
		{
			if (_protectedPassword != null)
			{
				System.Array.Clear(_protectedPassword, 0, _protectedPassword.Length);
				_protectedPassword = null;
			}
		}

		// Encrypt for other users (tier-limited people)
		private readonly List<string> _sharePeople = new List<string>();
		private readonly List<UserPublicKey> _shareRecipients = new List<UserPublicKey>();

		/// <summary>Max people per encrypted file for the current tier: 2 Personal, 3 Business, otherwise 0.</summary>
		public int MaxSharePeople
		{
			get
			{
				// A missing log-on view model or subscription level gives 0, which turns sharing
				// off.
				Api.Model.SubscriptionLevel? level = AxCServiceProviderExtension.LogOnViewModel?.SubscriptionLevel;
				return level switch
				{
					Api.Model.SubscriptionLevel.Personal => 2,
					Api.Model.SubscriptionLevel.Business => 3,
					_ => 0,
				};
			}
		}

		public bool CanShareWithPeople => MaxSharePeople > 0;

		public bool ShareWithPeopleEnabled { get; set; }

		/// <summary>The people currently added, as e-mail addresses (for rendering chips).</summary>
		public IReadOnlyList<string> SharePeople => _sharePeople;

		public async Task<string> TryAddPersonAsync(string email)
		{
			// Null input becomes an empty string, so it gets the validation message instead of
			// throwing.
			email = email?.Trim() ?? string.Empty;
			if (string.IsNullOrEmpty(email) || !EmailAddress.TryParse(email, out EmailAddress parsed))
			{
				return "Enter a valid e-mail address.";
			}
			string normalized = parsed.Address;
			// Duplicates are checked case-insensitively on the parsed address before the limit, so
			// a repeat reports "already in the list" even when the list is full.
			if (_sharePeople.Any(p => string.Equals(p, normalized, System.StringComparison.OrdinalIgnoreCase)))
			{
				return "That person is already in the list.";
			}
			if (_sharePeople.Count >= MaxSharePeople)
			{
				return $"You can share with up to {MaxSharePeople} people.";
			}
			IEnumerable<UserPublicKey> keys = await GetPublicKeysAsync(new[] { parsed });
			// Prefers the key whose e-mail matches exactly, else takes any returned key.
			UserPublicKey match = keys?.FirstOrDefault(k => k.Email == parsed) ?? keys?.FirstOrDefault();
			if (match == null)
			{
				// An empty lookup is blamed on being offline when the app reports offline,
				// otherwise on a missing account.
				return TypeResolve.New<CyveZoOnlineState>().IsOffline
					? "You're offline — connect to the internet to add people."
					: "That person doesn't have an CyveZo account yet.";
			}
			// Both lists grow together on success only; any returned message means nothing was
			// added.
			_sharePeople.Add(normalized);
			_shareRecipients.Add(match);
			return null;
		}

		public void RemovePerson(string email)
		{
			// Removes from both lists so the e-mails and resolved keys stay in step.
			_sharePeople.RemoveAll(p => string.Equals(p, email, System.StringComparison.OrdinalIgnoreCase));
			_shareRecipients.RemoveAll(k => string.Equals(k.Email.Address, email, System.StringComparison.OrdinalIgnoreCase));
		}

		public void ClearSharePeople()
		{
			_sharePeople.Clear();
			_shareRecipients.Clear();
		}

		/// <summary>
		/// Result of post-encrypt sharing. <see cref="Attempted"/> is false when sharing was not requested (no share
		/// people, or 0 recipients) — callers must keep their local-only messaging in that case. When Attempted is
		/// true, the three remaining fields describe the outcome and the caller picks the UI.
		/// </summary>
		public sealed record ShareApplyResult(bool Attempted, int RecipientCount, int SharedFileCount, string Error)
		{
			// "Not attempted" — local-only encryption. Singleton to avoid per-call allocation.
			public static readonly ShareApplyResult NotAttempted = new ShareApplyResult(false, 0, 0, null);

			// Success with no error iff Attempted && Error == null && RecipientCount > 0.

			/// <summary>
			/// Merge several per-file shares (one call per encrypted file in a batch run).
			/// <see cref="Attempted"/> is true if ANY input attempted; the others are combined from the attempted inputs —
			/// - RecipientCount: the max any file reported
			/// - SharedFileCount: the total across files
			/// - Error: the first error found, if any
			/// </summary>
			public static ShareApplyResult Combine(IEnumerable<ShareApplyResult> results)
			{
				bool attempted = false;
				int maxRecipients = 0, totalShared = 0;
				string firstError = null;
				foreach (ShareApplyResult r in results)
				{
					// Inputs that were not attempted add nothing, so they never hide an error or
					// change the counts.
					if (!r.Attempted) { continue; }
					attempted = true;
					maxRecipients = System.Math.Max(maxRecipients, r.RecipientCount);
					totalShared += r.SharedFileCount;
					// Keeps the first error; later ones are ignored.
					firstError ??= r.Error;
				}
				// Two files with 2 recipients each and 1 shared file each combine to (true, 2, 2,
				// first error).
				return attempted ? new ShareApplyResult(true, maxRecipients, totalShared, firstError) : NotAttempted;
			}
		}

		/// <summary>
		/// Batch-wide post encrypt step: resolves the recipients and each successfully encrypted
		/// ORIGINAL path to its .axx, and reports the outcome as a <see cref="ShareApplyResult"/>
		/// so the UI layer can pick its messaging.
		/// <para>
		/// Any failure is reported as <c>Error</c>, not thrown, because the encryption itself
		/// succeeded but the user needs to know sharing did not complete.
		/// </para>
		/// </summary>
		public async Task<ShareApplyResult> ApplyShareToEncryptedAsync(
			IEnumerable<string> originalFilePaths, LogOnIdentity sharingIdentity = null)
		{
			// Each of these returns NotAttempted, so callers keep their local-only messaging.
			if (!ShareWithPeopleEnabled || _sharePeople.Count == 0 || originalFilePaths == null)
			{
				return ShareApplyResult.NotAttempted;
			}

			try
			{
				// Not null here, because the check above is the same one GetRecipientKeysListAsync
				// uses to return null.
				List<UserPublicKey> recipients = await GetRecipientKeysListAsync();
				if (recipients.Count == 0)
				{
					return new ShareApplyResult(true, 0, 0,
						"Recipient keys could not be found — check they have an CyveZo account and that you are online.");
				}

				// Resolve each original to its .axx.
				List<string> encryptedPaths = originalFilePaths
					.Where(p => !string.IsNullOrWhiteSpace(p))
					.Select(ResolveEncryptedPath)
					.Where(p => p != null)
					.Select(p => p!)
					.Distinct(System.StringComparer.OrdinalIgnoreCase)
					.ToList();
				// Every original was either blank or had no .axx that could be found.
				if (encryptedPaths.Count == 0)
				{
					return new ShareApplyResult(true, recipients.Count, 0,
						"The encrypted files could not be located to apply sharing.");
				}

				return new ShareApplyResult(true, recipients.Count, encryptedPaths.Count, null);
			}
			catch (System.Exception ex)
			{
				// Any exception is reported as an attempted share with zero counts, never
				// rethrown.
				return new ShareApplyResult(true, 0, 0, ex.Message);
			}
		}

		/// <summary>
		/// Deduplicated recipient key list: the keys resolved when people were added, else the keys
		/// looked up for the share-people e-mails. Null when sharing is off or no people are added.
		/// Dedup by e-mail.
		/// </summary>
		public async Task<List<UserPublicKey>> GetRecipientKeysListAsync()
		{
			if (!ShareWithPeopleEnabled || _sharePeople.Count == 0)
			{
				return null;
			}

			// Keys cached by TryAddPersonAsync are used first; the network is only asked when none
			// are cached.
			List<UserPublicKey> keys = _shareRecipients.Count > 0
				? _shareRecipients.Distinct(UserPublicKey.EmailComparer).ToList()
				: await FetchRecipientKeysAsync();
			return keys;
		}

		/// <summary>
		/// Fetch recipient public keys for the share-people e-mails, from the known public keys
		/// or via <c>TextShareApiHelper.GetAsync</c>.
		/// </summary>
		private async Task<List<UserPublicKey>> FetchRecipientKeysAsync()
		{
			List<CyveZo.Core.UI.EmailAddress> emails = _sharePeople
				.Select(p => CyveZo.Core.UI.EmailAddress.TryParse(p, out CyveZo.Core.UI.EmailAddress e) ? e : CyveZo.Core.UI.EmailAddress.Empty)
				.Where(e => e != CyveZo.Core.UI.EmailAddress.Empty)
				.ToList();
			if (emails.Count == 0)
			{
				return new List<UserPublicKey>();
			}

			IEnumerable<UserPublicKey> keys = await GetPublicKeysAsync(emails);
			// A null lookup result becomes an empty list, so callers can read Count.
			return keys?.Distinct(UserPublicKey.EmailComparer).ToList() ?? new List<UserPublicKey>();
		}

		private async Task<IEnumerable<UserPublicKey>> GetPublicKeysAsync(IEnumerable<EmailAddress> emails)
		{
			IList<EmailAddress> remotePublicKeys = new List<EmailAddress>();
			List<UserPublicKey> availablePublicKeys = new List<UserPublicKey>();
			using (KnownPublicKeys knownPublicKeys = TypeResolve.New<KnownPublicKeys>())
			{
				foreach (EmailAddress email in emails)
				{
					// Known keys are used first; only the e-mails not found here are sent to
					// TextShareApiHelper.
					UserPublicKey publicKey = knownPublicKeys.PublicKeys.FirstOrDefault(pk => pk.Email == email);
					if (publicKey != null)
					{
						availablePublicKeys.Add(publicKey);
					}
					else
					{
						remotePublicKeys.Add(email);
					}
				}
				// Called inside the using block so the known keys are still open during the
				// network lookup.
				IEnumerable<UserPublicKey> networkPublicKeys = await TextShareApiHelper.GetAsync(knownPublicKeys, remotePublicKeys);
				if (networkPublicKeys != null)
				{
					availablePublicKeys.AddRange(networkPublicKeys);
				}
			}
			return availablePublicKeys;
		}

		/// <summary>
		/// Resolves the encrypted path for an original: the MakeCyveZoFileName output if it exists,
		/// otherwise the newest .axx in the original's directory whose name starts with that stem.
		/// </summary>
		private static string ResolveEncryptedPath(string originalPath)
		{
			try
			{
				string counterpart = CyveZoFile.MakeCyveZoFileName(originalPath);
				if (System.IO.File.Exists(counterpart)) { return counterpart; }

				// Probe the original's directory for any .axx with matching stem.
				string dir = System.IO.Path.GetDirectoryName(originalPath);
				if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir)) { return null; }

				// The stem comes from the expected encrypted name, so the probe also finds
				// variants with a suffix after the stem.
				string stem = System.IO.Path.GetFileNameWithoutExtension(counterpart);
				return System.IO.Directory.EnumerateFiles(dir, "*.axx")
					.Where(f => System.IO.Path.GetFileName(f).StartsWith(stem, System.StringComparison.OrdinalIgnoreCase))
					.OrderByDescending(System.IO.File.GetLastWriteTimeUtc)
					.FirstOrDefault();
			}
			catch { return null; }
		}

		/// <summary>
		/// Raised when the user must be asked for a file password; the UI answers through <see cref="ResolveFromUI"/>.
		/// </summary>
		public event System.Action<EncryptPasswordRequest> PasswordUIRequested;

		/// <summary>
		/// The password to use for one file's encryption: the stored (reusable/all-files) password if set,
		/// otherwise raise the prompt and await the user's choice. Null if the user cancels the warning.
		/// </summary>
		public async Task<FilePasswordResult> GetPasswordForEncryptAsync(int remainingFiles, string fileName = null)
		{
			string stored = StoredPassword;
			// An empty stored password counts as none, so the user is prompted.
			if (string.IsNullOrEmpty(stored))
			{
				// Continuations run asynchronously, so ResolveFromUI does not resume the
				// encryption flow on the UI call stack.
				_tcs = new System.Threading.Tasks.TaskCompletionSource<FilePasswordResult>(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);
				this.PasswordUIRequested?.Invoke(new EncryptPasswordRequest(remainingFiles, fileName));
				// Wait for the UI to resolve the prompt.
				return await _tcs.Task;
			}

			// With a stored password, warn only when no recovery key is added.
			if (this.AddRecoveryKeyEnabled)
			{
				// With a recovery key added, the stored password is used without a warning.
				return new FilePasswordResult(stored, true);
			}

			IPopup popup = TypeResolve.New<IPopup>();
			PopupButtons choice = await popup.ShowAsync(
				PopupButtons.OkCancel,
				Content.Resource.WarningTitle,
				"This file will be encrypted using the file password you set, rather than your account password. " +
				"If you forget this password, you may permanently lose access to the file. " +
				"To change your file password settings, go to Encryption Options → Add File Password.",
				DoNotShowAgainOptions.FileEncryptedWithPassword);

			// Cancel gives null, and the caller skips this file.
			return choice == PopupButtons.Cancel ? null : new FilePasswordResult(stored, true);
		}

		/// <summary>Called by the desktop encryption-options page when the user confirms a per-file prompt.</summary>
		public void ResolveFromUI(FilePasswordResult result)
		{
			// The password is only kept for later files when the user chose to use it for all of
			// them.
			if (result is { UseForAll: true })
			{
				this.StoredPassword = result.Password;
			}
			// Clearing after resolving makes a repeat call from the UI do nothing.
			this._tcs?.TrySetResult(result);
			this._tcs = null;
		}

		// Encrypt with a new recovery key
		public bool AddRecoveryKeyEnabled { get; set; } = true;

		public LogOnIdentity EncryptionIdentity(Passphrase passphrase)
		{
			LogOnIdentity defaultIdentity = Resolve.KnownIdentities.DefaultEncryptionIdentity;
			// An empty or null passphrase means the file is encrypted with the account's default
			// identity.
			if (passphrase == Passphrase.Empty || passphrase == null)
			{
				return defaultIdentity;
			}

			// With a recovery key, the default identity's active key pair is added beside the
			// passphrase; without it, only the passphrase can open the file.
			return this.AddRecoveryKeyEnabled
				? new LogOnIdentity(new[] { defaultIdentity.ActiveEncryptionKeyPair }, passphrase)
				: new LogOnIdentity(passphrase);
		}
	}
}
