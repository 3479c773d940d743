using System;
using System.Threading.Tasks;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Runs work off the UI thread with a progress context, then its completion.
    /// </summary>
    public interface IProgressBackground
    {
        /// <summary>
        /// True while any work is running.
        /// </summary>
        bool Busy { get; }

        Task WorkAsync(string name, Func<IProgressContext, Task<FileOperationContext>> workFunctionAsync, Func<FileOperationContext, Task> completeAsync, IProgressContext progress);

        /// <summary>
        /// Blocks until no work is running.
        /// </summary>
        void WaitForIdle();
    }
}
