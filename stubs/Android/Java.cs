// Stands in for the Java runtime types (Java.Lang, Java.IO, Java.Util.Concurrent) that Mono.Android binds: plain .NET objects, files through System.IO.
namespace Java.Lang
{
    /// <summary>The base of every bound Java object; here a plain .NET object that can hold a value.</summary>
    public class Object : IDisposable
    {
        public Object()
        {
        }

        internal Object(object? value)
        {
            Value = value;
        }

        internal object? Value { get; }

        public static implicit operator Object(string value) => new(value);

        public static implicit operator Object(long value) => new(value);

        public override string? ToString() => Value?.ToString() ?? base.ToString();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing, as no Java peer stands behind this object; in Mono.Android, disposing
        /// releases the reference to the Java instance.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public interface ICharSequence
    {
    }

    public sealed class String(string value) : Object(value), ICharSequence
    {
    }

    public sealed class Class : Object
    {
        private Class(Type type) : base(type)
        {
        }

        /// <summary>
        /// Wraps the .NET type itself rather than looking up the bound Java class, as Mono.Android
        /// does.
        /// </summary>
        public static Class FromType(Type type) => new(type);
    }

    public static class JavaSystem
    {
        public static string? Getenv(string name) => System.Environment.GetEnvironmentVariable(name);
    }

    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string? message) : base(message)
        {
        }
    }

    public class SecurityException(string? message) : Exception(message)
    {
    }
}

namespace Java.IO
{
    public class IOException(string? message) : Java.Lang.Exception(message)
    {
    }

    public class FileNotFoundException(string? message) : IOException(message)
    {
    }

    /// <summary>A path on this machine.</summary>
    public class File(string path) : Java.Lang.Object
    {
        public static string Separator => System.IO.Path.DirectorySeparatorChar.ToString();

        public string Name => System.IO.Path.GetFileName(path);

        public string CanonicalPath
        {
            get
            {
                string full = System.IO.Path.GetFullPath(path);
                FileSystemInfo info = Directory.Exists(full) ? new DirectoryInfo(full) : new FileInfo(full);
                return info.Exists ? info.ResolveLinkTarget(true)?.FullName ?? full : full;
            }
        }

        public bool Exists() => System.IO.File.Exists(path) || Directory.Exists(path);

        public long Length() => System.IO.File.Exists(path) ? new FileInfo(path).Length : 0;

        public bool SetReadOnly()
        {
            if (!System.IO.File.Exists(path))
            {
                return false;
            }
            new FileInfo(path).IsReadOnly = true;
            return true;
        }

        public override string ToString() => path;
    }
}

namespace Java.Util.Concurrent
{
    /// <summary>Only its namespace is named by the head.</summary>
    public enum TimeUnit
    {
        Milliseconds,
    }
}
