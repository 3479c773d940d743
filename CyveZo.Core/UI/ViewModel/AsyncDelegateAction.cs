using System;
using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A command that runs a delegate with the parameter given as a T.
    /// </summary>
    public class AsyncDelegateAction<T> : IAsyncAction
    {
        private readonly Func<T, Task> _executeMethodAsync;

        public AsyncDelegateAction(Func<T, Task> executeMethodAsync)
        {
            _executeMethodAsync = executeMethodAsync ?? throw new ArgumentNullException(nameof(executeMethodAsync));
        }

        public Task ExecuteAsync(object? parameter)
        {
            return _executeMethodAsync((T)parameter!);
        }
    }
}
