using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Session;

namespace CyveZo.App.Shared.CloudCore
{
    /// <summary>
    /// The recent files as the engine keeps them in its file system state.
    /// </summary>
    public class RecentFilesProvider
    {
        /// <summary>
        /// Drops the recent files whose encrypted file is gone, and closes those whose decrypted
        /// copy is gone.
        /// </summary>
        public async Task RefreshRecentFilesStates()
        {
            FileSystemState state = Resolve.FileSystemState;
            List<string> changed = new List<string>();
            foreach (ActiveFile activeFile in state.ActiveFiles)
            {
                if (!activeFile.EncryptedFileInfo.IsAvailable)
                {
                    state.Remove(activeFile);
                    changed.Add(activeFile.EncryptedFileInfo.FullName);
                }
                else if (activeFile.IsDecrypted && !activeFile.DecryptedFileInfo.IsAvailable)
                {
                    state.Add(activeFile.Closed(TypeResolve.New<INow>().Utc));
                    changed.Add(activeFile.EncryptedFileInfo.FullName);
                }
            }
            if (changed.Count > 0)
            {
                await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ActiveFileChange, changed));
            }
        }

        /// <summary>
        /// Encrypts back the decrypted copies that changed and wipes every copy not held open.
        /// </summary>
        public async Task PurgeActiveFilesAsync()
        {
            await Task.Run(() => new ActiveFileAction().CheckActiveFiles(Resolve.FileSystemState, Resolve.KnownIdentities.Identities, new CyveZoFile(), true));
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ActiveFileChange));
        }

        /// <summary>
        /// Takes the files off the recent list; their encrypted files stay, and their decrypted
        /// copies are first encrypted back where changed and wiped unless held open (no cleanup
        /// finds them once off the list). False when one of them was not on the list.
        /// </summary>
        public async Task<bool> RemoveFilesFromRecent(IList<IDataStore> files)
        {
            FileSystemState state = Resolve.FileSystemState;
            new ActiveFileAction().CheckActiveFiles(state, Resolve.KnownIdentities.Identities, new CyveZoFile(), true, activeFile => files.Any(f => f.FullName == activeFile.EncryptedFileInfo.FullName));
            bool allRemoved = true;
            foreach (IDataStore file in files)
            {
                ActiveFile? activeFile = state.FindActiveFileFromEncryptedPath(file.FullName);
                if (activeFile is null)
                {
                    allRemoved = false;
                    continue;
                }
                state.Remove(activeFile);
            }
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.ActiveFileChange, files.Select(f => f.FullName)));
            return allRemoved;
        }
    }
}
