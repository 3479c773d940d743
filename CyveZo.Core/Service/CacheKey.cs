using System;

namespace CyveZo.Common
{
    /// <summary>
    /// A key in the cache: a path of names from the root, so that removing a key removes the keys
    /// under it as well.
    /// </summary>
    public class CacheKey : IEquatable<CacheKey>
    {
        public static readonly CacheKey RootKey = new CacheKey(string.Empty);

        private CacheKey(string path)
        {
            Path = path;
        }

        /// <summary>
        /// The names from the root to this key, each escaped and ended by a slash.
        /// </summary>
        public string Path { get; }

        public CacheKey Subkey(string name)
        {
            return new CacheKey(Path + Uri.EscapeDataString(name) + "/");
        }

        /// <summary>
        /// True for this key and for the keys under it.
        /// </summary>
        public bool IsUnder(CacheKey key)
        {
            return Path.StartsWith(key.Path, StringComparison.Ordinal);
        }

        public bool Equals(CacheKey? other)
        {
            return other is not null && Path == other.Path;
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as CacheKey);
        }

        public override int GetHashCode()
        {
            return Path.GetHashCode(StringComparison.Ordinal);
        }
    }
}
