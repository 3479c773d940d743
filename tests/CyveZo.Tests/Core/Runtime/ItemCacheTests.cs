/*
 * Checks that the item cache runs a key's factory only once and keeps its result until that key,
 * or a key it descends from, is removed.
 */
using System.Threading.Tasks;
using CyveZo.Common;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    public class ItemCacheTests
    {
        [Fact]
        public async Task AnItemIsKeptUntilAKeyAboveItIsRemoved()
        {
            ItemCache cache = new ItemCache();
            CacheKey key = CacheKey.RootKey.Subkey("a").Subkey("b");
            int calls = 0;
            Task<int> Item() => Task.FromResult(++calls);

            await cache.GetItemAsync(key, Item);
            await cache.GetItemAsync(key, Item);
            Assert.Equal(1, calls);

            // The removed key x is a sibling of a, so the a/b entry stays and calls is still 1.
            // Removing the root evicts it, so the next call runs the factory and returns 2.
            cache.RemoveItem(CacheKey.RootKey.Subkey("x"));
            await cache.GetItemAsync(key, Item);
            Assert.Equal(1, calls);

            cache.RemoveItem(CacheKey.RootKey);
            Assert.Equal(2, await cache.GetItemAsync(key, Item));
        }
    }
}
