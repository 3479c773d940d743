/*
 * Adapts typed delegates to the untyped IAsyncAction. Each call casts its object parameter to T
 * and returns the task of the execute delegate or of the optional can-execute delegate.
 */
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

        private readonly Func<T, Task<bool>>? _canExecuteMethodAsync;

        public AsyncDelegateAction(Func<T, Task> executeMethodAsync)
        {
            _executeMethodAsync = executeMethodAsync ?? throw new ArgumentNullException(nameof(executeMethodAsync));
        }

        public AsyncDelegateAction(Func<T, Task> executeMethodAsync, Func<T, Task<bool>> canExecuteMethodAsync)
            : this(executeMethodAsync)
        {
            _canExecuteMethodAsync = canExecuteMethodAsync;
        }

        public Task<bool> CanExecuteAsync(object? parameter)
        {
            // With no can-execute delegate the action is always allowed. The cast throws when the
            // parameter is not a T. A null parameter reaches the delegate as null only when T is a
            // reference type.
            return _canExecuteMethodAsync != null ? _canExecuteMethodAsync((T)parameter!) : Task.FromResult(true);
        }

        public Task ExecuteAsync(object? parameter)
        {
            return _executeMethodAsync((T)parameter!);
        }
    }
}
