using System;
using System.Globalization;
using System.Linq;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.Controls;
using Xwt;

namespace CyveZo.DesktopXwt
{
    /// <summary>
    /// Window sizes and list column widths as the user left them, kept by name in the work folder.
    /// </summary>
    public static class UIPreferencesManager
    {
        private static ISettingsStore _store;

        internal static ISettingsStore Store => _store ?? (_store = new SettingsStore(Resolve.WorkFolder.FileInfo.FileItemInfo("UIPreferences.txt")));

        /// <summary>
        /// Gives the window its last size, and keeps its size each time it is closed or hidden.
        /// </summary>
        public static void Attach(Window window, string name)
        {
            if (double.TryParse(Store.Read(name + ".Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out double width) && double.TryParse(Store.Read(name + ".Height"), NumberStyles.Float, CultureInfo.InvariantCulture, out double height))
            {
                window.Width = width;
                window.Height = height;
            }
            EventHandler keepSize = (sender, e) =>
            {
                Store.Write(name + ".Width", window.Width.ToString(CultureInfo.InvariantCulture));
                Store.Write(name + ".Height", window.Height.ToString(CultureInfo.InvariantCulture));
            };
            window.CloseRequested += (sender, e) => keepSize(sender, e);
            window.Hidden += keepSize;
        }

        /// <summary>
        /// Gives the extended columns of the list their last widths.
        /// </summary>
        public static void RestorePreferences(SortableListView listView, string name)
        {
            foreach (var pair in listView.Columns.OfType<ExtendedListViewColumn>().Select((column, index) => new { column, index }))
            {
                if (double.TryParse(Store.Read(name + ".Column" + pair.index), NumberStyles.Float, CultureInfo.InvariantCulture, out double width))
                {
                    pair.column.ColumnWidth = width;
                }
            }
        }

        public static void SavePreferences(SortableListView listView, string name)
        {
            foreach (var pair in listView.Columns.OfType<ExtendedListViewColumn>().Select((column, index) => new { column, index }))
            {
                Store.Write(name + ".Column" + pair.index, pair.column.ColumnWidth.ToString(CultureInfo.InvariantCulture));
            }
        }
    }

    /// <summary>
    /// The recent files list's sort, as the user left it.
    /// </summary>
    public static class Preferences
    {
        public static bool RecentFilesAscending
        {
            get { return UIPreferencesManager.Store.Read(nameof(RecentFilesAscending)) != bool.FalseString; }
            set { UIPreferencesManager.Store.Write(nameof(RecentFilesAscending), value.ToString()); }
        }

        /// <summary>
        /// The column sorted by, -1 for none.
        /// </summary>
        public static int RecentFilesSortColumn
        {
            get { return int.TryParse(UIPreferencesManager.Store.Read(nameof(RecentFilesSortColumn)), out int column) ? column : -1; }
            set { UIPreferencesManager.Store.Write(nameof(RecentFilesSortColumn), value.ToString(CultureInfo.InvariantCulture)); }
        }
    }
}
