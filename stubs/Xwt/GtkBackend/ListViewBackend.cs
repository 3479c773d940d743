// Stands in for the Xwt toolkit, handing on to GTK 3: the GTK tree view behind a list view.
using Xwt.Backends;
using Xwt.Drawing;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// A Gtk.TreeView in a scrolled window. Its model holds one int per row, the row of the
    /// frontend's ListStore; cell data functions read the values from that store.
    /// </summary>
    public class ListViewBackend : WidgetBackend, IListViewBackend
    {
        private ListStore _source;

        public Gtk.TreeView Tree { get; private set; }

        public Gtk.ScrolledWindow Scrolled { get; private set; }

        public Gtk.ListStore Model { get; } = new Gtk.ListStore(typeof(int));

        /// <summary>
        /// The GTK column made for each frontend column, in order.
        /// </summary>
        public Dictionary<ListViewColumn, Gtk.TreeViewColumn> GtkColumns { get; } = new Dictionary<ListViewColumn, Gtk.TreeViewColumn>();

        public ListView ListView => (ListView)Frontend;

        public override Gtk.Widget FocusWidget => Tree;

        public override Gtk.Widget FontWidget => Tree;

        public override Gtk.Widget EventWidget => Tree;

        public override Gtk.Widget KeyWidget => Widget;

        protected override Gtk.Widget CreateWidget()
        {
            Tree = new Gtk.TreeView(Model);
            Tree.Show();
            Scrolled = new Gtk.ScrolledWindow { ShadowType = Gtk.ShadowType.In };
            Scrolled.Add(Tree);
            return Scrolled;
        }

        public void SetSource(ListStore source)
        {
            _source = source;
            Model.Clear();
            if (source == null)
            {
                return;
            }
            for (int i = 0; i < source.RowCount; i++)
            {
                Model.AppendValues(i);
            }
            source.RowInserted += (s, e) => { if (_source == source) { Model.AppendValues(Model.IterNChildren()); Tree.QueueDraw(); } };
            source.RowDeleted += (s, e) =>
            {
                if (_source == source && Model.IterNthChild(out Gtk.TreeIter iter, Model.IterNChildren() - 1))
                {
                    Model.Remove(ref iter);
                    Tree.QueueDraw();
                }
            };
            source.RowChanged += (s, e) => { if (_source == source) { Tree.QueueDraw(); } };
        }

        public virtual void RebuildColumns()
        {
            foreach (Gtk.TreeViewColumn old in Tree.Columns)
            {
                Tree.RemoveColumn(old);
            }
            GtkColumns.Clear();
            foreach (ListViewColumn column in ListView.Columns)
            {
                var gtkColumn = new Gtk.TreeViewColumn { Title = column.Title ?? string.Empty, Resizable = column.CanResize, Expand = column.Expands };
                foreach (CellView view in column.Views)
                {
                    AddCell(gtkColumn, view);
                }
                GtkColumns[column] = gtkColumn;
                Tree.AppendColumn(gtkColumn);
            }
        }

        private void AddCell(Gtk.TreeViewColumn gtkColumn, CellView view)
        {
            if (view is ImageCellView imageView)
            {
                var renderer = new Gtk.CellRendererPixbuf();
                gtkColumn.PackStart(renderer, view.Expands);
                gtkColumn.SetCellDataFunc(renderer, (Gtk.TreeCellDataFunc)((column, cell, model, iter) =>
                {
                    Image image = imageView.ImageField != null ? (Image)_source?.GetValue((int)model.GetValue(iter, 0), imageView.ImageField.Index) : imageView.Image;
                    ((Gtk.CellRendererPixbuf)cell).Pixbuf = image?.Pixbuf;
                }));
            }
            else if (view is TextCellView textView)
            {
                var renderer = new Gtk.CellRendererText();
                gtkColumn.PackStart(renderer, true);
                gtkColumn.SetCellDataFunc(renderer, (Gtk.TreeCellDataFunc)((column, cell, model, iter) =>
                {
                    object value = textView.TextField != null ? _source?.GetValue((int)model.GetValue(iter, 0), textView.TextField.Index) : textView.Text;
                    ((Gtk.CellRendererText)cell).Text = value?.ToString() ?? string.Empty;
                }));
            }
            else if (view is CanvasCellView canvasView)
            {
                // A canvas cell here only reserves its required size with an empty text renderer
                // and is never drawn, whereas Xwt has each row's cell draw itself on a canvas
                // context.
                var renderer = new Gtk.CellRendererText();
                Size size = canvasView.GetRequiredSize();
                renderer.SetFixedSize((int)size.Width, (int)size.Height);
                gtkColumn.PackStart(renderer, view.Expands);
            }
        }
    }
}
