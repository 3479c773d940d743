/*
 * Each comparer wraps one Comparison delegate. Compare puts nulls first, applies the delegate, and
 * flips its sign when ReverseSort is set, so one comparer serves both directions of a column.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Orders recent files by one column. Each property gives a new comparer, so setting
    /// <see cref="ReverseSort"/> on one does not change another.
    /// </summary>
    public class ActiveFileComparer : IComparer<ActiveFile>
    {
        private readonly Comparison<ActiveFile> _comparison;

        private ActiveFileComparer(Comparison<ActiveFile> comparison)
        {
            _comparison = comparison;
        }

        public bool ReverseSort { get; set; }

        public static ActiveFileComparer DecryptedNameComparer
        {
            // Only the file name part is compared, ignoring the folder, using the current culture
            // without case.
            get { return new ActiveFileComparer((x, y) => string.Compare(Path.GetFileName(x.DecryptedFileInfo.FullName), Path.GetFileName(y.DecryptedFileInfo.FullName), StringComparison.CurrentCultureIgnoreCase)); }
        }

        public static ActiveFileComparer EncryptedNameComparer
        {
            // The full path is compared here, so files in different folders sort by folder first.
            get { return new ActiveFileComparer((x, y) => string.Compare(x.EncryptedFileInfo.FullName, y.EncryptedFileInfo.FullName, StringComparison.CurrentCultureIgnoreCase)); }
        }

        public static ActiveFileComparer DateComparer
        {
            get { return new ActiveFileComparer((x, y) => x.Properties.LastActivityTimeUtc.CompareTo(y.Properties.LastActivityTimeUtc)); }
        }

        public static ActiveFileComparer CryptoNameComparer
        {
            get { return new ActiveFileComparer((x, y) => x.Properties.CryptoId.CompareTo(y.Properties.CryptoId)); }
        }

        public int Compare(ActiveFile? x, ActiveFile? y)
        {
            if (x is null || y is null)
            {
                // Null sorts before any file and two nulls are equal: Compare(null, f) is -1 and
                // Compare(f, null) is 1.
                return x is null ? (y is null ? 0 : -1) : 1;
            }
            int result = _comparison(x, y);
            // With ReverseSort set, DateComparer's negative result for an older x becomes
            // positive, so the newest file comes first.
            return ReverseSort ? -result : result;
        }
    }
}
