/*
 * Adds sorting and column resizing to the Xwt GTK 3 list view. Every rebuild makes each GTK column
 * clickable and gives it click and width handlers. Columns of the extended kind also get a backend
 * over their GTK column for width and expansion. The sort state lives in one field, and each time
 * it is set the header arrows are redrawn.
 */
using System;
using CyveZo.DesktopXwt.Controls;
using Xwt;
using Xwt.GtkBackend;

namespace CyveZo.DesktopXwt.XwtBackend.Gtk3
{
    /// <summary>
    /// GTK 3 list view whose column headers sort: a click on a header sorts by that column,
    /// ascending first, a second click on the same header turns the direction. The rows themselves
    /// are sorted by the frontend, which hears of it through SortOrderChanged.
    /// </summary>
    public class GtkSortableListViewBackend : ListViewBackend, ISortableListViewBackend
    {
        private SortedColumn _sortedColumn;

        public event EventHandler SortOrderChanged;

        public event EventHandler ColumnResized;

        public SortedColumn SortedColumn
        {
            get
            {
                return _sortedColumn;
            }

            set
            {
                _sortedColumn = value;
                ShowSortIndicator();
            }
        }

        public override void RebuildColumns()
        {
            base.RebuildColumns();
            // The handlers attach to the GTK columns made by this rebuild. Each lambda captures
            // its own column, so a click reports the column that was clicked.
            foreach (var pair in GtkColumns)
            {
                ListViewColumn column = pair.Key;
                Gtk.TreeViewColumn gtkColumn = pair.Value;
                gtkColumn.Clickable = true;
                gtkColumn.Clicked += (o, e) => OnHeaderClicked(column);
                // This fires on every change of the width property, including changes GTK makes
                // while laying out, not only drags by the user.
                gtkColumn.AddNotification("width", (o, e) => ColumnResized?.Invoke(this, EventArgs.Empty));
                if (column is ExtendedListViewColumn extendedColumn)
                {
                    extendedColumn.ApplyBackend(new GtkExtendedListViewColumnBackend(gtkColumn));
                }
            }
            // GTK columns created by the rebuild start with no arrow, so the current sort is drawn
            // again.
            ShowSortIndicator();
        }

        private void OnHeaderClicked(ListViewColumn column)
        {
            // Only a click on the column already sorted ascending turns it descending. Any other
            // click, including one on a descending column, sorts ascending. For example, three
            // clicks on A give ascending, descending, ascending.
            ColumnSortDirection direction = _sortedColumn != null && _sortedColumn.Column == column && _sortedColumn.SortDirection == ColumnSortDirection.Ascending ? ColumnSortDirection.Descending : ColumnSortDirection.Ascending;
            SortedColumn = new SortedColumn(column, direction);
            // The event is raised after the new column is stored and its arrow drawn, so handlers
            // already see the new SortedColumn.
            SortOrderChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowSortIndicator()
        {
            foreach (var pair in GtkColumns)
            {
                // Columns are compared by reference, so only the exact ListViewColumn object
                // stored in the sort state counts as sorted.
                bool sorted = _sortedColumn != null && _sortedColumn.Column == pair.Key;
                pair.Value.SortIndicator = sorted;
                if (sorted)
                {
                    // Only the sorted column's order is set. The other columns keep whatever order
                    // they had, hidden because their indicator is off.
                    pair.Value.SortOrder = _sortedColumn.SortDirection == ColumnSortDirection.Ascending ? Gtk.SortType.Ascending : Gtk.SortType.Descending;
                }
            }
        }
    }

    /// <summary>
    /// A GTK 3 tree view column's width and expansion.
    /// </summary>
    public class GtkExtendedListViewColumnBackend : IExtendedListViewColumnBackend
    {
        private readonly Gtk.TreeViewColumn _column;

        public GtkExtendedListViewColumnBackend(Gtk.TreeViewColumn column)
        {
            _column = column;
        }

        public double Width
        {
            get
            {
                // Before GTK has laid out the column its Width is 0, so the fixed width set
                // earlier is returned instead.
                return _column.Width > 0 ? _column.Width : _column.FixedWidth;
            }

            set
            {
                // Setting a width switches the column to fixed sizing so GTK stops sizing it
                // itself. Fractions are cut off and values below 1 become 1, so 120.7 gives 120
                // and 0.4 gives 1.
                _column.Sizing = Gtk.TreeViewColumnSizing.Fixed;
                _column.FixedWidth = Math.Max(1, (int)value);
            }
        }

        public bool Expands
        {
            get { return _column.Expand; }
            set { _column.Expand = value; }
        }
    }
}
