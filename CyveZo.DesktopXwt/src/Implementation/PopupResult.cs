/*
 * Holds the popup's chosen command and whether do-not-show-again was ticked.
 */
using CyveZo.Core.UI;

using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    public class PopupResult
    {
        public Xwt.Command Command { get; set; }

        public bool DoNotShowAgainRequested { get; set; }
    }
}
