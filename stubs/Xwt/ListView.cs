// Stands in for the Xwt toolkit, handing on to GTK 3: list stores, data fields, cell views, columns and list views.
using System.Collections.ObjectModel;
using Xwt.Backends;
using Xwt.Drawing;
using Xwt.GtkBackend;

namespace Xwt
{
    public interface IDataField
    {
        int Index { get; }

        Type FieldType { get; }
    }

    public interface IDataField<T> : IDataField
    {
    }

    internal interface IIndexedDataField
    {
        void SetIndex(int index);
    }

    /// <summary>
    /// A column of a ListStore; its Index is given by the store it is passed to.
    /// </summary>
    public class DataField<T> : IDataField<T>, IIndexedDataField
    {
        public int Index { get; private set; } = -1;

        public Type FieldType => typeof(T);

        void IIndexedDataField.SetIndex(int index)
        {
            Index = index;
        }
    }

    public class ListRowEventArgs : EventArgs
    {
        public ListRowEventArgs(int row)
        {
            Row = row;
        }

        public int Row { get; }
    }

    /// <summary>
    /// Rows of values, one per data field.
    /// </summary>
    public class ListStore
    {
        private readonly List<object[]> _rows = new List<object[]>();
        private readonly IDataField[] _fields;

        public ListStore(params IDataField[] fields)
        {
            _fields = fields;
            for (int i = 0; i < fields.Length; i++)
            {
                ((IIndexedDataField)fields[i]).SetIndex(i);
            }
        }

        public int RowCount => _rows.Count;

        public event EventHandler<ListRowEventArgs> RowInserted;

        public event EventHandler<ListRowEventArgs> RowDeleted;

        public event EventHandler<ListRowEventArgs> RowChanged;

        public int AddRow()
        {
            _rows.Add(new object[_fields.Length]);
            RowInserted?.Invoke(this, new ListRowEventArgs(_rows.Count - 1));
            return _rows.Count - 1;
        }

        public void RemoveRow(int row)
        {
            _rows.RemoveAt(row);
            RowDeleted?.Invoke(this, new ListRowEventArgs(row));
        }

        public void Clear()
        {
            while (_rows.Count > 0)
            {
                RemoveRow(_rows.Count - 1);
            }
        }

        public void SetValue<T>(int row, IDataField<T> field, T value)
        {
            _rows[row][field.Index] = value;
            RowChanged?.Invoke(this, new ListRowEventArgs(row));
        }

        public T GetValue<T>(int row, IDataField<T> field)
        {
            object value = _rows[row][field.Index];
            return value == null ? default(T) : (T)value;
        }

        internal object GetValue(int row, int column)
        {
            return row < _rows.Count ? _rows[row][column] : null;
        }
    }

    public abstract class CellView
    {
        public string Name { get; set; }

        public bool Visible { get; set; } = true;

        public bool Expands { get; set; }

        public static CellView GetDefaultCellView(IDataField field)
        {
            if (field.FieldType == typeof(Image))
            {
                return new ImageCellView { ImageField = (IDataField<Image>)field };
            }
            // A bool field falls through to a text cell in this stub; Xwt gives a bool field a
            // check box cell.
            return new TextCellView { TextField = field };
        }
    }

    public class TextCellView : CellView
    {
        public IDataField TextField { get; set; }

        public string Text { get; set; }
    }

    public class ImageCellView : CellView
    {
        public IDataField<Image> ImageField { get; set; }

        public Image Image { get; set; }
    }

    /// <summary>
    /// A cell that takes the size OnGetRequiredSize asks for; its drawing is left blank.
    /// </summary>
    public class CanvasCellView : CellView
    {
        protected virtual Size OnGetRequiredSize(SizeConstraint widthConstraint)
        {
            return Size.Zero;
        }

        internal Size GetRequiredSize()
        {
            return OnGetRequiredSize(SizeConstraint.Unconstrained);
        }
    }

    public class CellViewCollection : Collection<CellView>
    {
    }

    public class ListViewColumn
    {
        public string Title { get; set; }

        public CellViewCollection Views { get; } = new CellViewCollection();

        public bool CanResize { get; set; } = true;

        /// <summary>
        /// The column takes the width the others leave.
        /// </summary>
        public bool Expands { get; set; }

        public bool SortIndicatorVisible { get; set; }

        public ColumnSortDirection SortDirection { get; set; }
    }

    public class ListViewColumnCollection : Collection<ListViewColumn>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, ListViewColumn item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void SetItem(int index, ListViewColumn item)
        {
            base.SetItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ListViewRowEventArgs : EventArgs
    {
        public ListViewRowEventArgs(int rowIndex)
        {
            RowIndex = rowIndex;
        }

        public int RowIndex { get; }
    }

    public enum GridLines
    {
        None,
        Horizontal,
        Vertical,
        Both,
    }

    /// <summary>
    /// A GTK tree view over a ListStore; GTK rows hold the store's row numbers.
    /// </summary>
    [BackendType(typeof(IListViewBackend))]
    public class ListView : Widget
    {
        private ListStore _dataSource;

        public ListView()
        {
            Columns.Changed += (s, e) => ListViewBackend.RebuildColumns();
            ListViewBackend.Tree.Selection.Changed += (o, e) => SelectionChanged?.Invoke(this, EventArgs.Empty);
            ListViewBackend.Tree.RowActivated += (o, e) => RowActivated?.Invoke(this, new ListViewRowEventArgs(e.Path.Indices[0]));
        }

        internal ListViewBackend ListViewBackend => (ListViewBackend)GtkBackend;

        private Gtk.TreeView Tree => ListViewBackend.Tree;

        public ListViewColumnCollection Columns { get; } = new ListViewColumnCollection();

        public ListStore DataSource
        {
            get
            {
                return _dataSource;
            }

            set
            {
                _dataSource = value;
                ListViewBackend.SetSource(value);
            }
        }

        public SelectionMode SelectionMode
        {
            get { return FromGtk(Tree.Selection.Mode); }
            set { Tree.Selection.Mode = ToGtk(value); }
        }

        public GridLines GridLinesVisible
        {
            get { return (GridLines)(int)Tree.EnableGridLines; }
            set { Tree.EnableGridLines = (Gtk.TreeViewGridLines)(int)value; }
        }

        public int[] SelectedRows => Tree.Selection.GetSelectedRows().Select(p => p.Indices[0]).ToArray();

        public int SelectedRow => SelectedRows.Length > 0 ? SelectedRows[0] : -1;

        public void SelectRow(int row)
        {
            Tree.Selection.SelectPath(new Gtk.TreePath(new[] { row }));
        }

        public void UnselectRow(int row)
        {
            Tree.Selection.UnselectPath(new Gtk.TreePath(new[] { row }));
        }

        public void UnselectAll()
        {
            Tree.Selection.UnselectAll();
        }

        public void ScrollToRow(int row)
        {
            Tree.ScrollToCell(new Gtk.TreePath(new[] { row }), null, false, 0, 0);
        }

        /// <summary>
        /// The row under a point relative to the list view, or -1.
        /// </summary>
        public int GetRowAtPosition(Point p)
        {
            Tree.ConvertWidgetToBinWindowCoords((int)p.X, (int)p.Y, out int x, out int y);
            return Tree.GetPathAtPos(x, y, out Gtk.TreePath path) ? path.Indices[0] : -1;
        }

        public event EventHandler SelectionChanged;

        public event EventHandler<ListViewRowEventArgs> RowActivated;

        internal static SelectionMode FromGtk(Gtk.SelectionMode mode)
        {
            return mode == Gtk.SelectionMode.None ? SelectionMode.None : mode == Gtk.SelectionMode.Multiple ? SelectionMode.Multiple : SelectionMode.Single;
        }

        internal static Gtk.SelectionMode ToGtk(SelectionMode mode)
        {
            return mode == SelectionMode.None ? Gtk.SelectionMode.None : mode == SelectionMode.Multiple ? Gtk.SelectionMode.Multiple : Gtk.SelectionMode.Single;
        }
    }
}
