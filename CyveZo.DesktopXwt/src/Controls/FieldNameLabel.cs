/*
 * Label subtype adding no behaviour, only a type of its own.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class FieldNameLabel : Label
    {
        public FieldNameLabel()
        {
        }
    }
}
