using System;

namespace CyveZo.Common
{
    /// <summary>
    /// The key of a cached item. Keys form a tree under <see cref="RootKey"/>: removing a key
    /// removes the keys below it too.
    /// </summary>
    public class CacheKey
    {
        public static readonly CacheKey RootKey = new CacheKey(string.Empty);

        private CacheKey(string path)
        {
            Path = path;
        }

        /// <summary>
        /// The names from the root down, separated by '/'.
        /// </summary>
        public string Path { get; }

        public CacheKey Subkey(string name)
        {
            return new CacheKey(Path + "/" + name);
        }

        /// <summary>
        /// True for this key and every key below it.
        /// </summary>
        public bool Covers(CacheKey key)
        {
            return key.Path == Path || key.Path.StartsWith(Path + "/", StringComparison.Ordinal);
        }
    }
}
