// Stands in for the Xwt toolkit, handing on to GTK 3: loads Debian's GTK 3 libraries for GtkSharp.
using System.Reflection;
using System.Runtime.InteropServices;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// GtkSharp's DllImports name the Windows files (libgtk-3-0.dll, ...); this resolver loads the
    /// matching Linux libraries, then starts GTK once.
    /// </summary>
    internal static class GtkHost
    {
        private static readonly Dictionary<string, string> LinuxNames = new Dictionary<string, string>
        {
            ["libgtk-3-0.dll"] = "libgtk-3.so.0",
            ["libgdk-3-0.dll"] = "libgdk-3.so.0",
            ["libgobject-2.0-0.dll"] = "libgobject-2.0.so.0",
            ["libglib-2.0-0.dll"] = "libglib-2.0.so.0",
            ["libgio-2.0-0.dll"] = "libgio-2.0.so.0",
            ["libcairo-2.dll"] = "libcairo.so.2",
            ["libpango-1.0-0.dll"] = "libpango-1.0.so.0",
            ["libpangocairo-1.0-0.dll"] = "libpangocairo-1.0.so.0",
            ["libatk-1.0-0.dll"] = "libatk-1.0.so.0",
            ["libgdk_pixbuf-2.0-0.dll"] = "libgdk_pixbuf-2.0.so.0",
        };

        private static bool _started;

        public static void EnsureStarted()
        {
            if (_started)
            {
                return;
            }
            _started = true;
            foreach (Assembly assembly in new[] { typeof(Gtk.Widget).Assembly, typeof(Gdk.Window).Assembly, typeof(GLib.Object).Assembly, typeof(Cairo.Context).Assembly, typeof(Pango.Layout).Assembly, typeof(Atk.Object).Assembly, typeof(GLib.IFile).Assembly })
            {
                try
                {
                    NativeLibrary.SetDllImportResolver(assembly, Resolve);
                }
                catch (InvalidOperationException)
                {
                    // A resolver is already set for this assembly.
                }
            }
            Gtk.Application.Init();
            System.Threading.SynchronizationContext.SetSynchronizationContext(new XwtSynchronizationContext(Environment.CurrentManagedThreadId));
        }

        [DllImport("libgobject-2.0.so.0")]
        private static extern void g_object_set_property(IntPtr obj, string name, ref GLib.Value value);

        [DllImport("libgobject-2.0.so.0")]
        private static extern void g_object_get_property(IntPtr obj, string name, ref GLib.Value value);

        /// <summary>
        /// Sets a GObject property that GtkSharp's binding (written for an older GTK) does not name.
        /// </summary>
        public static void SetProperty(GLib.Object obj, string name, object value)
        {
            var gvalue = new GLib.Value(value);
            g_object_set_property(obj.Handle, name, ref gvalue);
            gvalue.Dispose();
        }

        public static object GetProperty(GLib.Object obj, string name, GLib.GType type)
        {
            var gvalue = new GLib.Value(type);
            g_object_get_property(obj.Handle, name, ref gvalue);
            object result = gvalue.Val;
            gvalue.Dispose();
            return result;
        }

        /// <summary>
        /// A name missing from the table is tried as given. When loading fails, returning
        /// IntPtr.Zero leaves the runtime to its usual library probing.
        /// </summary>
        private static IntPtr Resolve(string name, Assembly assembly, DllImportSearchPath? searchPath)
        {
            if (!LinuxNames.TryGetValue(name, out string linuxName))
            {
                linuxName = name;
            }
            return NativeLibrary.TryLoad(linuxName, out IntPtr handle) ? handle : IntPtr.Zero;
        }
    }
}
