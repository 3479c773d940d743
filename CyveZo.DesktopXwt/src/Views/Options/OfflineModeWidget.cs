/*
 * Offers an "always offline" checkbox. It is read from UserSettings.OfflineMode. On OK it is
 * written both to that stored setting and to CyveZoOnlineState.IsOffline, so the stored choice and
 * the live online state are set together.
 */
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class OfflineModeWidget : BooleanOptionWidget
    {
        public OfflineModeWidget(OptionsParentDialogView parentView)
            : base(parentView)
        {
            Widget debugOptionChild = CustomWidget(CyveZo.Content.Properties.Resources.AlwaysOfflineToolTip);

            InitializeUI(debugOptionChild);

            Option = TypeResolve.New<UserSettings>().OfflineMode;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            TypeResolve.New<UserSettings>().OfflineMode = Option;
            // Without this line the stored setting would change, but the live online state would
            // keep its old value.
            TypeResolve.New<CyveZoOnlineState>().IsOffline = Option;
        }
    }
}
