/*
 * Bundles a question message with a do-not-show-again option for a popup, and the option starts as
 * None.
 */
using CyveZo.Common;
using CyveZo.Core.UI;

using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    public class PopupParameters
    {
        public PopupParameters()
        {
            DoNotShowAgainOption = DoNotShowAgainOptions.None;
        }

        public Xwt.QuestionMessage QuestionMessage { get; set; }

        public DoNotShowAgainOptions DoNotShowAgainOption { get; set; }
    }
}
