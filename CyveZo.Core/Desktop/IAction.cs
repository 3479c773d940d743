using System;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A command of a view model that runs at once with one parameter.
    /// </summary>
    public interface IAction
    {
        void Execute(object? parameter);
    }

    /// <summary>
    /// A command that runs a delegate with the parameter given as a T.
    /// </summary>
    public class DelegateAction<T> : IAction
    {
        private readonly Action<T> _executeMethod;

        public DelegateAction(Action<T> executeMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
        }

        public void Execute(object? parameter)
        {
            _executeMethod((T)parameter!);
        }
    }
}
