/*
 * Button that stores a Selected flag but does not act on it itself.
 */
using Xwt;

namespace CyveZo.DesktopXwt.Controls
{
    public class SelectableButton : Button
    {
        public bool Selected { get; set; }

        public SelectableButton() : base()
        {
        }
    }
}
