// Stands in for the Xwt toolkit, handing on to GTK 3: the backend contracts and the hosts that create backends.
namespace Xwt.Backends
{
    public interface IBackend
    {
        /// <summary>
        /// Takes only the frontend in this stub; Xwt's IBackend also passes an ApplicationContext
        /// to InitializeBackend and declares EnableEvent and DisableEvent.
        /// </summary>
        void InitializeBackend(object frontend);
    }

    /// <summary>
    /// Here NativeWidget is typed as Gtk.Widget; Xwt's IWidgetBackend gives it as object and
    /// declares many more members, such as visibility, sensitivity, sizing and events.
    /// </summary>
    public interface IWidgetBackend : IBackend
    {
        /// <summary>
        /// The outermost GTK widget; it is what a container adds.
        /// </summary>
        Gtk.Widget NativeWidget { get; }
    }

    public interface IWindowFrameBackend : IBackend
    {
        void SetTransientFor(IWindowFrameBackend window);
    }

    public interface IWindowBackend : IWindowFrameBackend
    {
    }

    public interface IDialogBackend : IWindowBackend
    {
    }

    public interface IButtonBackend : IWidgetBackend
    {
    }

    public interface ITextEntryBackend : IWidgetBackend
    {
    }

    public interface IPasswordEntryBackend : IWidgetBackend
    {
    }

    public interface IListViewBackend : IWidgetBackend
    {
    }

    public interface ITableBackend : IWidgetBackend
    {
    }

    public interface IMenuBackend : IBackend
    {
    }

    public interface IMenuItemBackend : IBackend
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class BackendTypeAttribute : Attribute
    {
        public BackendTypeAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    /// <summary>
    /// Creates the backend of its Parent on first use.
    /// </summary>
    public class BackendHost
    {
        private IBackend _backend;

        public XwtComponent Parent { get; internal set; }

        public IBackend Backend
        {
            get
            {
                if (_backend == null)
                {
                    _backend = Toolkit.CurrentEngine.CreateBackendFor(Parent.GetType());
                    _backend.InitializeBackend(Parent);
                    OnBackendCreated();
                }
                return _backend;
            }
        }

        public bool BackendCreated => _backend != null;

        protected virtual void OnBackendCreated()
        {
        }
    }

    public class WidgetBackendHost : BackendHost
    {
    }

    public static class BackendExtensions
    {
        public static object GetBackend(this XwtComponent component)
        {
            return component.BackendHost.Backend;
        }
    }
}
