/*
 * Keeps the result of each key's async function in a dictionary under a lock, and removes a key
 * together with every key under it.
 */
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

        private readonly Dictionary<CacheKey, object?> _items = new Dictionary<CacheKey, object?>();

        public async Task<T> GetItemAsync<T>(CacheKey key, Func<Task<T>> itemFunction)
        {
            lock (_lock)
            {
                // A stored null or a value of another type counts as a miss, so the function runs
                // again.
                if (_items.TryGetValue(key, out object? item) && item is T kept)
                {
                    return kept;
                }
            }
            // Runs outside the lock: callers that miss at the same time each run the function and
            // the last one stored wins, and an exception stores nothing.
            T result = await itemFunction().ConfigureAwait(false);
            lock (_lock)
            {
                _items[key] = result;
            }
            return result;
        }

        public void RemoveItem(CacheKey key)
        {
            lock (_lock)
            {
                foreach (CacheKey kept in _items.Keys.Where(k => k.IsUnder(key)).ToList())
                {
                    _items.Remove(kept);
                }
            }
        }
    }
}
