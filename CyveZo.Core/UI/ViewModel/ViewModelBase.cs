using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A view model: named properties kept in a store that tell of their changes, handlers bound to
    /// a property by name, a view-state event for the screens, and validation by property name.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object?> _properties = new Dictionary<string, object?>();

        private readonly Dictionary<string, List<Action<object?>>> _bindings = new Dictionary<string, List<Action<object?>>>();

        private readonly object _lock = new object();

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raised when the view should render again.
        /// </summary>
        public event Action? OnUpdateViewState;

        /// <summary>
        /// The error of the last failed validation, 0 when there is none.
        /// </summary>
        public int ValidationError
        {
            get { return GetProperty<int>(nameof(ValidationError)); }
            set { SetProperty(nameof(ValidationError), value); }
        }

        /// <summary>
        /// The error text for a property: empty when its value is valid.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // Waited for on the thread pool: a validation that awaits without ConfigureAwait
                // must not need the (blocked) UI thread to go on.
                return Task.Run(() => ValidateAsync(columnName)).GetAwaiter().GetResult() ? string.Empty : ValidationError.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// True when the named property has a valid value.
        /// </summary>
        public Task<bool> ValidateItemAsync(string columnName)
        {
            return ValidateAsync(columnName);
        }

        protected virtual Task<bool> ValidateAsync(string columnName)
        {
            return Task.FromResult(true);
        }

        protected T GetProperty<T>(string name)
        {
            lock (_lock)
            {
                if (_properties.TryGetValue(name, out object? value) && value is T typed)
                {
                    return typed;
                }
            }
            return default!;
        }

        /// <summary>
        /// Sets the property; when the value is new, tells the bound handlers and PropertyChanged.
        /// </summary>
        protected bool SetProperty<T>(string name, T value)
        {
            lock (_lock)
            {
                if (_properties.TryGetValue(name, out object? old) && Equals(old, value))
                {
                    return false;
                }
                _properties[name] = value;
            }
            foreach (Action<object?> binding in Bindings(name))
            {
                binding(value);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            return true;
        }

        /// <summary>
        /// Calls the action with the property's value now and each time it changes.
        /// </summary>
        public void BindPropertyChanged<T>(string name, Action<T> action)
        {
            BindPropertyChangedInternal(name, action);
        }

        protected void BindPropertyChangedInternal<T>(string name, Action<T> action)
        {
            lock (_lock)
            {
                if (!_bindings.TryGetValue(name, out List<Action<object?>>? list))
                {
                    list = new List<Action<object?>>();
                    _bindings[name] = list;
                }
                list.Add(value => action(value is T typed ? typed : default!));
            }
            action(GetProperty<T>(name));
        }

        /// <summary>
        /// Asks the views to render again.
        /// </summary>
        protected void UpdateViewState()
        {
            OnUpdateViewState?.Invoke();
        }

        private List<Action<object?>> Bindings(string name)
        {
            lock (_lock)
            {
                return _bindings.TryGetValue(name, out List<Action<object?>>? list) ? new List<Action<object?>>(list) : new List<Action<object?>>();
            }
        }
    }
}
