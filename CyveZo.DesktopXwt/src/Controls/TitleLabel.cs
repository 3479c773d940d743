/*
 * Label subtype that adds no members; it differs from Label only by type.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class TitleLabel : Label
    {
    }
}
