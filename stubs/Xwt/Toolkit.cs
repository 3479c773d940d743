// Stands in for the Xwt toolkit, handing on to GTK 3: the engine, its backend registry and the application loop.
using System.Reflection;
using Xwt.Backends;
using Xwt.GtkBackend;

namespace Xwt
{
    public enum ToolkitType
    {
        Gtk,
        Cocoa,
        Wpf,
        XamMac,
        Gtk3,
    }

    /// <summary>
    /// The one engine here is GTK 3. Each frontend type names its backend interface with
    /// BackendTypeAttribute; the engine maps the interface to an implementation type.
    /// </summary>
    public class Toolkit
    {
        private readonly Dictionary<Type, Type> _backendTypes = new Dictionary<Type, Type>();

        private Toolkit(ToolkitType type)
        {
            Type = type;
            GtkEngine.RegisterDefaults(this);
        }

        public static Toolkit CurrentEngine { get; } = new Toolkit(ToolkitType.Gtk3);

        public ToolkitType Type { get; }

        /// <summary>
        /// Later registrations for the same interface replace earlier ones.
        /// </summary>
        public void RegisterBackend<TBackend, TImplementation>() where TImplementation : TBackend
        {
            _backendTypes[typeof(TBackend)] = typeof(TImplementation);
        }

        internal IBackend CreateBackendFor(Type frontendType)
        {
            GtkHost.EnsureStarted();
            for (Type type = frontendType; type != null; type = type.BaseType)
            {
                BackendTypeAttribute attribute = type.GetCustomAttribute<BackendTypeAttribute>(false);
                if (attribute == null)
                {
                    continue;
                }
                if (_backendTypes.TryGetValue(attribute.Type, out Type implementation))
                {
                    return (IBackend)Activator.CreateInstance(implementation);
                }
                // An interface nobody registered falls back to the backend of the base type.
            }
            throw new InvalidOperationException("No backend type is declared for " + frontendType.FullName + ".");
        }
    }

    public static class Application
    {
        public static MainLoop MainLoop { get; } = new MainLoop();

        public static void Initialize(ToolkitType type)
        {
            GtkHost.EnsureStarted();
        }

        public static void Run()
        {
            GtkHost.EnsureStarted();
            Gtk.Application.Run();
        }

        /// <summary>
        /// True once Exit was asked for: a dialog's loop that ends then ends the loops outside it.
        /// </summary>
        internal static bool Exiting { get; private set; }

        public static void Exit()
        {
            Exiting = true;
            Gtk.Application.Quit();
        }

        public static void Invoke(Action action)
        {
            Gtk.Application.Invoke((sender, e) => action());
        }
    }

    public class MainLoop
    {
        public void DispatchPendingEvents()
        {
            while (Gtk.Application.EventsPending())
            {
                Gtk.Application.RunIteration(false);
            }
        }
    }
}
