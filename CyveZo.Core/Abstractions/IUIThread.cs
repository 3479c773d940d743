using System;
using System.Threading.Tasks;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Runs work on the thread that owns the user interface.
    /// </summary>
    public interface IUIThread
    {
        bool IsOn { get; }

        /// <summary>
        /// Runs the action on the user interface thread and waits for it.
        /// </summary>
        void SendTo(Action action);

        /// <summary>
        /// Runs the asynchronous action on the user interface thread; the task completes when it has.
        /// </summary>
        Task SendToAsync(Func<Task> action);

        /// <summary>
        /// Queues the action on the user interface thread and returns at once.
        /// </summary>
        void PostTo(Action action);

        /// <summary>
        /// Lets the user interface thread handle the events waiting for it.
        /// </summary>
        void Yield();

        void ExitApplication();
    }
}
