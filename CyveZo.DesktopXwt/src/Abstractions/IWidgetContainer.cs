/*
 * Exposes the child widgets of a container as an enumerable sequence.
 */
namespace CyveZo.DesktopXwt.Abstractions
{
    using System.Collections.Generic;

    using Xwt;

    public interface IWidgetContainer
    {
        IEnumerable<Widget> Children
        {
            get;
        }
    }
}
