using System;
using System.Threading.Tasks;

namespace CyveZo.Common
{
    /// <summary>
    /// Runs asynchronous work to its end for a caller that cannot await, such as a dialog's
    /// validation.
    /// </summary>
    public static class TaskRunner
    {
        /// <summary>
        /// The work starts on the thread pool, so its continuations do not wait for the caller's
        /// (blocked) thread.
        /// </summary>
        public static void WaitFor(Func<Task> work)
        {
            Task.Run(work).GetAwaiter().GetResult();
        }
    }
}
