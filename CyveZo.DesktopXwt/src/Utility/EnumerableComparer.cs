/*
 * Equality comparer that treats two sequences as equal when they hold the same elements the same
 * number of times, in any order. Equals settles null, reference-equal and differently sized
 * collections cheaply, then counts each sequence's elements into a dictionary and compares the
 * counts, tallying nulls separately because dictionary keys cannot be null. GetHashCode sorts the
 * elements before combining them so that order does not affect the hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.DesktopXwt.Utility
{
    /// <summary>
    /// Comparer for two ienumerables. Returns true, if both ienumerables have the same elements in any order.
    /// </summary>
    /// <typeparam name="T">An object that implements IEquatable<T> as well as Object.GetHashCode()</typeparam>
    public class EnumerableComparer<T> : IEqualityComparer<IEnumerable<T>>
    {
        public bool Equals(IEnumerable<T> x, IEnumerable<T> y)
        {
            if (x == null)
            {
                return y == null;
            }
            if (y == null)
            {
                return false;
            }

            // at this point neither x nor y are null

            if (ReferenceEquals(x, y))
            {
                return true;
            }

            // Try to compare based on counts alone if both are collections.
            ICollection<T> xCollection = x as ICollection<T>;
            ICollection<T> yCollection = y as ICollection<T>;
            // The count shortcut works only when both are ICollection<T>; a list of 3 and a list
            // of 4 return false here without being enumerated.
            if (xCollection != null && yCollection != null)
            {
                if (xCollection.Count != yCollection.Count)
                {
                    return false;
                }
                if (xCollection.Count == 0)
                {
                    return true;
                }
            }
            // Every other case enumerates each sequence once.
            return !HaveMismatchedElement(x, y);
        }

        private static bool HaveMismatchedElement(IEnumerable<T> first, IEnumerable<T> second)
        {
            int firstNullCount;
            int secondNullCount;

            Dictionary<T, int> firstElementCounts = GetElementCounts(first, out firstNullCount);
            Dictionary<T, int> secondElementCounts = GetElementCounts(second, out secondNullCount);

            // With equal null counts and equal numbers of distinct keys, checking each key of the
            // first against the second is enough. Example: {a,a,b} against {a,b,b} has 2 keys on
            // each side, but a counts 2 against 1, so a mismatch is found.
            if (firstNullCount != secondNullCount || firstElementCounts.Count != secondElementCounts.Count)
            {
                return true;
            }

            foreach (KeyValuePair<T, int> kvp in firstElementCounts)
            {
                int firstElementCount = kvp.Value;
                int secondElementCount;
                // TryGetValue leaves 0 when the key is absent, and 0 never equals a stored count,
                // which is at least 1.
                secondElementCounts.TryGetValue(kvp.Key, out secondElementCount);

                if (firstElementCount != secondElementCount)
                {
                    return true;
                }
            }

            return false;
        }

        private static Dictionary<T, int> GetElementCounts(IEnumerable<T> enumerable, out int nullCount)
        {
            Dictionary<T, int> dictionary = new Dictionary<T, int>();
            nullCount = 0;

            foreach (T element in enumerable)
            {
                // Nulls are counted apart because Dictionary throws on a null key.
                if (element == null)
                {
                    nullCount++;
                }
                else
                {
                    int num;
                    // A missing key starts from 0, so the first occurrence stores 1.
                    dictionary.TryGetValue(element, out num);
                    num++;
                    dictionary[element] = num;
                }
            }
            return dictionary;
        }

        public int GetHashCode(IEnumerable<T> obj)
        {
            int maxHashCode = 17;
            foreach (var item in obj.OrderBy(x => x))
            {
                // Starts at 17, multiplies by 23 for each sorted item, and adds 42 for a null;
                // {1,2} and {2,1} both sort to 1,2 and both give (17*23+h(1))*23+h(2).
                maxHashCode = maxHashCode * 23 + (item == null ? 42 : item.GetHashCode());
            }
            return maxHashCode;
        }
    }
}
