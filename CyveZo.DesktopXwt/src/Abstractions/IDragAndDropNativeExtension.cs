/*
 * Declares a hook that lets platform code make an Xwt widget accept drops.
 */
namespace CyveZo.DesktopXwt.Abstractions
{
    using Xwt;

    public interface IDragAndDropNativeExtension
    {
        void RegisterAsDragTarget(Widget widget);
    }
}
