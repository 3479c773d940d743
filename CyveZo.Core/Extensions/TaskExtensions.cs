using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace CyveZo.Core.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Awaits the task without coming back to the caller's context (the UI thread).
        /// </summary>
        public static ConfiguredTaskAwaitable<T> Free<T>(this Task<T> task)
        {
            return task.ConfigureAwait(false);
        }
    }
}
