using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.Common
{
    /// <summary>
    /// A cache in memory for the life of the process. A call that fails is not kept.
    /// </summary>
    public class ItemCache : ICache
    {
        private readonly object _lock = new object();

        private readonly Dictionary<string, (CacheKey Key, object Item)> _items = new Dictionary<string, (CacheKey, object)>();

        public async Task<T> GetItemAsync<T>(CacheKey key, Func<Task<T>> itemFunction)
        {
            lock (_lock)
            {
                if (_items.TryGetValue(key.Path, out (CacheKey Key, object Item) entry) && entry.Item is T item)
                {
                    return item;
                }
            }
            T result = await itemFunction().ConfigureAwait(false);
            lock (_lock)
            {
                _items[key.Path] = (key, result!);
            }
            return result;
        }

        public void RemoveItem(CacheKey key)
        {
            lock (_lock)
            {
                foreach (string path in _items.Values.Where(e => key.Covers(e.Key)).Select(e => e.Key.Path).ToList())
                {
                    _items.Remove(path);
                }
            }
        }
    }
}
