/*
 * Offers a checkbox for automatic conversion of old-format files. It is checked only when
 * EncryptionUpgradeMode is DoAutomaticUpgrade. On OK, checked maps to DoAutomaticUpgrade and
 * unchecked to DoNotUpgrade. Any other mode shows as unchecked, and becomes DoNotUpgrade once OK
 * is pressed.
 */
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class AutoConvertOldFilesWidget : BooleanOptionWidget
    {
        private MainViewModel _mainViewModel;

        public AutoConvertOldFilesWidget(OptionsParentDialogView parentView, MainViewModel mainViewModel)
            : base(parentView)
        {
            _mainViewModel = mainViewModel;

            InitializeUI(CustomWidget(CyveZo.Content.Properties.Resources.LegacyOpenMessage));

            Option = _mainViewModel.EncryptionUpgradeMode == EncryptionUpgradeMode.DoAutomaticUpgrade;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            _mainViewModel.EncryptionUpgradeMode = Option ? EncryptionUpgradeMode.DoAutomaticUpgrade : EncryptionUpgradeMode.DoNotUpgrade;
        }
    }
}
