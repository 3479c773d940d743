// Stands in for the Xwt toolkit, handing on to GTK 3: the default backend of each frontend type.
using Xwt.Backends;

namespace Xwt.GtkBackend
{
    /// <summary>
    /// Here GtkEngine is an internal static class with one method. In Xwt it is a
    /// ToolkitEngineBackend subclass that registers these backends, and many more, when the engine
    /// initializes.
    /// </summary>
    internal static class GtkEngine
    {
        public static void RegisterDefaults(Toolkit toolkit)
        {
            toolkit.RegisterBackend<IWidgetBackend, WidgetBackend>();
            toolkit.RegisterBackend<IBoxBackend, BoxBackend>();
            toolkit.RegisterBackend<ITableBackend, TableBackend>();
            toolkit.RegisterBackend<IScrollViewBackend, ScrollViewBackend>();
            toolkit.RegisterBackend<IFrameBoxBackend, FrameBoxBackend>();
            toolkit.RegisterBackend<ICanvasBackend, CanvasBackend>();
            toolkit.RegisterBackend<ILabelBackend, LabelBackend>();
            toolkit.RegisterBackend<IButtonBackend, ButtonBackend>();
            toolkit.RegisterBackend<ICheckBoxBackend, CheckBoxBackend>();
            toolkit.RegisterBackend<IComboBoxBackend, ComboBoxBackend>();
            toolkit.RegisterBackend<IListBoxBackend, ListBoxBackend>();
            toolkit.RegisterBackend<ITextEntryBackend, TextEntryBackend>();
            toolkit.RegisterBackend<IPasswordEntryBackend, PasswordEntryBackend>();
            toolkit.RegisterBackend<IProgressBarBackend, ProgressBarBackend>();
            toolkit.RegisterBackend<IImageViewBackend, ImageViewBackend>();
            toolkit.RegisterBackend<IListViewBackend, ListViewBackend>();
            toolkit.RegisterBackend<IWindowFrameBackend, WindowFrameBackend>();
            toolkit.RegisterBackend<IWindowBackend, WindowBackend>();
            toolkit.RegisterBackend<IDialogBackend, DialogBackend>();
            toolkit.RegisterBackend<IMenuBackend, MenuBackend>();
            toolkit.RegisterBackend<IMenuItemBackend, MenuItemBackend>();
        }
    }
}
