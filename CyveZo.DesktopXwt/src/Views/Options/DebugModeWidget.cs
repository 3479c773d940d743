/*
 * Offers a checkbox mirroring MainViewModel.DebugMode. It is filled in from the view model at
 * construction and written back on OK, after the base OK handling. Changes made before OK don't
 * touch the view model.
 */
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class DebugModeWidget : BooleanOptionWidget
    {
        private MainViewModel _mainViewModel;

        public DebugModeWidget(OptionsParentDialogView parentView, MainViewModel mainViewModel)
            : base(parentView)
        {
            _mainViewModel = mainViewModel;

            Widget debugOptionChild = CustomWidget(CyveZo.Content.Properties.Resources.DialogDebugOptionsTitle);

            InitializeUI(debugOptionChild);

            Option = _mainViewModel.DebugMode;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            _mainViewModel.DebugMode = Option;
        }
    }
}
