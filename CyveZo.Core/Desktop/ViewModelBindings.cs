/*
 * Extension methods that bind a handler to a view model's property change, naming the property by
 * a lambda such as vm => vm.Title rather than by a string. Every overload turns the lambda into
 * the member's name and ends in the string-named BindPropertyChanged.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Bindings to a view model's property named by an expression, and bindings whose handler is
    /// an async lambda (it runs on as the property's change returns).
    /// </summary>
    public static class ViewModelBindings
    {
        public static void BindPropertyChanged<TViewModel, T>(this TViewModel viewModel, Expression<Func<TViewModel, T>> property, Action<T> action) where TViewModel : ViewModelBase
        {
            viewModel.BindPropertyChanged(PropertyName(property), action);
        }

        public static void BindPropertyAsyncChanged<T>(this ViewModelBase viewModel, string name, Action<T> action)
        {
            viewModel.BindPropertyChanged(name, action);
        }

        public static void BindPropertyAsyncChanged<TViewModel, T>(this TViewModel viewModel, Expression<Func<TViewModel, T>> property, Action<T> action) where TViewModel : ViewModelBase
        {
            viewModel.BindPropertyAsyncChanged(PropertyName(property), action);
        }

        public static void BindPropertyAsyncChanged<TViewModel, T>(this TViewModel viewModel, Expression<Func<TViewModel, T>> property, Func<T, Task> action) where TViewModel : ViewModelBase
        {
            // The handler's task is discarded, so the change notification returns at the handler's
            // first await, and neither the task's completion nor its exception reaches the
            // binding.
            viewModel.BindPropertyChanged<T>(PropertyName(property), value => _ = action(value));
        }

        private static string PropertyName<TViewModel, T>(Expression<Func<TViewModel, T>> property)
        {
            // The lambda's body must be a plain member access such as vm => vm.Title. Any other
            // body, such as a method call, fails this cast with InvalidCastException.
            return ((MemberExpression)property.Body).Member.Name;
        }
    }
}
