/*
 * List view column that keeps width and expand settings in a local stub until a real backend is
 * supplied. ApplyBackend copies the stub's values into the new backend and then replaces the stub.
 * After that, ColumnWidth reads and writes go straight to the real backend.
 */
using CyveZo.DesktopXwt.XwtBackend;

namespace CyveZo.DesktopXwt.Controls
{
    public class ExtendedListViewColumn : Xwt.ListViewColumn
    {
        private class ColumnBackendStub : IExtendedListViewColumnBackend
        {
            /// <summary>
            /// Records whether Width was ever set, so an unset width is not pushed and the new
            /// backend keeps its own width; Expands is always copied.
            /// </summary>
            private bool _widthChanged;
            private double _width;

            public double Width
            {
                get
                {
                    return _width;
                }
                set
                {
                    _width = value;
                    _widthChanged = true;
                }
            }

            public bool Expands { get; set; }

            public void CopyDataTo(IExtendedListViewColumnBackend newBackend)
            {
                if (_widthChanged)
                {
                    newBackend.Width = _width;
                }

                newBackend.Expands = Expands;
            }
        }

        protected IExtendedListViewColumnBackend Backend { get; set; } = new ColumnBackendStub();

        public ExtendedListViewColumn()
        {
            Backend = new ColumnBackendStub();
        }

        public double ColumnWidth
        {
            get { return Backend.Width; }
            set { Backend.Width = value; }
        }

        public void ApplyBackend(IExtendedListViewColumnBackend newBackend)
        {
            // After the first call Backend is no longer a stub, so later calls swap backends
            // without copying anything.
            ColumnBackendStub stub = Backend as ColumnBackendStub;
            if (stub != null)
            {
                stub.CopyDataTo(newBackend);
            }

            Backend = newBackend;
        }
    }
}
