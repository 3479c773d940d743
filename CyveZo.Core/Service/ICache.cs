using System;
using System.Threading.Tasks;

namespace CyveZo.Common
{
    /// <summary>
    /// Keeps the results of slow calls, such as calls to the account server, under a key. The
    /// platform supplies the implementation.
    /// </summary>
    public interface ICache
    {
        /// <summary>
        /// The item kept under the key, or, when there is none, the result of itemFunction, which
        /// is then kept.
        /// </summary>
        Task<T> GetItemAsync<T>(CacheKey key, Func<Task<T>> itemFunction);

        /// <summary>
        /// Forgets the item under the key and the items under all its subkeys.
        /// </summary>
        void RemoveItem(CacheKey key);
    }
}
