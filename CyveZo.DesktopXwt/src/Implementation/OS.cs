using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CyveZo.Core.IO;

namespace CyveZo.DesktopXwt.Implementation
{
    /// <summary>
    /// The platform families the desktop tells apart.
    /// </summary>
    public enum Platform
    {
        Unknown,
        Windows,
        Linux,
        MacOsx,
    }

    /// <summary>
    /// The operating system the application runs on, and the path filters that keep its own
    /// folders from being encrypted.
    /// </summary>
    public class OS
    {
        public static OS Current { get; } = new OS();

        /// <summary>
        /// Paths matching one of these are never encrypted; each one added goes to the FileFilter.
        /// </summary>
        public static ICollection<Regex> PathFilters { get; } = new FileFilterPaths();

        public Platform Platform
        {
            get
            {
                if (OperatingSystem.IsWindows())
                {
                    return Platform.Windows;
                }
                if (OperatingSystem.IsMacOS())
                {
                    return Platform.MacOsx;
                }
                return OperatingSystem.IsLinux() ? Platform.Linux : Platform.Unknown;
            }
        }

        private class FileFilterPaths : ICollection<Regex>
        {
            private readonly List<Regex> _patterns = new List<Regex>();

            public int Count { get { return _patterns.Count; } }

            public bool IsReadOnly { get { return false; } }

            public void Add(Regex item)
            {
                _patterns.Add(item);
                CyveZo.Abstractions.TypeResolve.New<FileFilter>().AddUnencryptable(item);
            }

            public void Clear()
            {
                throw new NotSupportedException();
            }

            public bool Contains(Regex item)
            {
                return _patterns.Contains(item);
            }

            public void CopyTo(Regex[] array, int arrayIndex)
            {
                _patterns.CopyTo(array, arrayIndex);
            }

            public bool Remove(Regex item)
            {
                throw new NotSupportedException();
            }

            public IEnumerator<Regex> GetEnumerator()
            {
                return _patterns.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
