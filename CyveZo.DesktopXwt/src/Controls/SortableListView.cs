/*
 * Extends the list view with a sortable backend. The sorted column is read and written directly on
 * that backend. The backend's sort-order and column-resize notifications are passed on as events
 * of the widget. A private backend host subscribes to the backend's events once the backend is
 * created. It forwards them to the owning list view, which raises SortOrderChanged or
 * ColumnResized with empty arguments.
 */
using CyveZo.DesktopXwt.XwtBackend;
using System;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(ISortableListViewBackend))]
    public class SortableListView : ListView
    {
        /// <summary>
        /// Supplying the custom host here is what makes the subscriptions in OnBackendCreated run
        /// for each instance.
        /// </summary>
        protected override BackendHost CreateBackendHost()
        {
            return new SortableListViewWidgetHost();
        }

        public SortedColumn SortedColumn
        {
            get
            {
                return Backend.SortedColumn;
            }

            set
            {
                Backend.SortedColumn = value;
            }
        }

        public event EventHandler SortOrderChanged;

        protected virtual void OnBackendSortOrderChanged()
        {
            SortOrderChanged?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ColumnResized;

        protected virtual void OnColumnResized()
        {
            ColumnResized?.Invoke(this, EventArgs.Empty);
        }

        private ISortableListViewBackend Backend
        {
            get
            {
                return (ISortableListViewBackend)BackendHost.Backend;
            }
        }

        private class SortableListViewWidgetHost : WidgetBackendHost
        {
            protected override void OnBackendCreated()
            {
                base.OnBackendCreated();
                var backend = (ISortableListViewBackend)Backend;
                // Parent is the widget that owns this host; casting it back lets the handler reach
                // the list view's protected raiser methods.
                backend.SortOrderChanged += (sender, e) =>
                {
                    var sortableListView = (SortableListView)Parent;
                    sortableListView.OnBackendSortOrderChanged();
                };

                backend.ColumnResized += (sender, e) =>
                {
                    var sortableListView = (SortableListView)Parent;
                    sortableListView.OnColumnResized();
                };
            }
        }
    }
}
