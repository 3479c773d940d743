using System;
using System.Threading.Tasks;

namespace CyveZo.Common
{
    /// <summary>
    /// Keeps the results of costly calls, such as calls to the account server.
    /// </summary>
    public interface ICache
    {
        /// <summary>
        /// The item kept under the key; if there is none, the result of itemFunction, kept.
        /// </summary>
        Task<T> GetItemAsync<T>(CacheKey key, Func<Task<T>> itemFunction);

        /// <summary>
        /// Forgets the item under the key and those under the keys below it.
        /// </summary>
        void RemoveItem(CacheKey key);
    }
}
