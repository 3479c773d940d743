/*
 * Pairs a list view column with its sort direction; both are fixed at construction.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class SortedColumn
    {
        public SortedColumn(ListViewColumn column, ColumnSortDirection direction)
        {
            Column = column;
            SortDirection = direction;
        }

        public ListViewColumn Column { get; private set; }

        public ColumnSortDirection SortDirection { get; private set; }
    }
}
