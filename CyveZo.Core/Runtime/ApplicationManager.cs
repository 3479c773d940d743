using System;
using System.IO;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Core.Session;
using CyveZo.Core.UI;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Steps of the application's life that several front ends share: checking the settings at
    /// start, waiting for background work, ending the session and clearing the settings.
    /// </summary>
    public class ApplicationManager
    {
        /// <summary>
        /// True when the settings file in the work folder can be opened for reading and writing.
        /// Otherwise the failure is reported and false returned.
        /// </summary>
        public Task<bool> ValidateSettings()
        {
            try
            {
                using (Resolve.WorkFolder.FileInfo.FileItemInfo("UserSettings.txt").OpenUpdate())
                {
                }
                return Task.FromResult(true);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                TypeResolve.New<IReport>().Exception(ex);
                return Task.FromResult(false);
            }
        }

        public Task WaitForBackgroundToCompleteAsync()
        {
            return Task.Run(() => TypeResolve.New<IProgressBackground>().WaitForIdle());
        }

        /// <summary>
        /// Lets running work finish, then ends the session, so that decrypted files are
        /// encrypted back where changed and wiped, and waits for that work too.
        /// </summary>
        public async Task ShutdownBackgroundSafe()
        {
            await WaitForBackgroundToCompleteAsync();
            await Resolve.SessionNotify.NotifyAsync(new SessionNotification(SessionNotificationType.SessionEnd));
            await WaitForBackgroundToCompleteAsync();
        }

        /// <summary>
        /// Forgets every user setting; each reads as its default from now on.
        /// </summary>
        public Task ClearAllSettings()
        {
            Resolve.UserSettings.Clear();
            return Task.CompletedTask;
        }
    }
}
