/*
 * Extends the Xwt list view backend with the sorted column and with events for sort order changes
 * and column resizing.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    using System;

    using CyveZo.DesktopXwt.Controls;

    using Xwt.Backends;

    public interface ISortableListViewBackend : IListViewBackend
    {
        SortedColumn SortedColumn { get; set; }

        event EventHandler SortOrderChanged;

        event EventHandler ColumnResized;
    }
}
