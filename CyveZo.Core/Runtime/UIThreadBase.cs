using System;
using System.Threading;
using System.Threading.Tasks;
using CyveZo.Abstractions;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Runs work on the user interface thread through the synchronization context current when
    /// the instance is made, which must therefore be made on that thread. Work asked for on the
    /// user interface thread itself runs at once.
    /// </summary>
    public abstract class UIThreadBase : IUIThread
    {
        protected UIThreadBase()
        {
            Context = SynchronizationContext.Current ?? new SynchronizationContext();
        }

        protected SynchronizationContext Context { get; }

        public abstract bool IsOn { get; }

        public void SendTo(Action action)
        {
            if (IsOn)
            {
                action();
                return;
            }
            Context.Send((object? state) => action(), null);
        }

        public Task SendToAsync(Func<Task> action)
        {
            if (IsOn)
            {
                return action();
            }
            TaskCompletionSource completion = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            Context.Post(async (object? state) =>
            {
                try
                {
                    await action();
                    completion.SetResult();
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            }, null);
            return completion.Task;
        }

        public void PostTo(Action action)
        {
            Context.Post((object? state) => action(), null);
        }

        public abstract void Yield();

        public abstract void ExitApplication();

        public abstract void RestartApplication();
    }
}
