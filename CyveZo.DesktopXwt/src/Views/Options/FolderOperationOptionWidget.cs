/*
 * Offers a checkbox for including subfolders in folder operations. It is checked only when
 * FolderOperationMode is Recursive. On OK, checked gives Recursive and unchecked gives
 * NonRecursive. A mode other than these two shows as unchecked and becomes NonRecursive once OK is
 * pressed.
 */
using CyveZo.Common;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class FolderOperationOptionWidget : BooleanOptionWidget
    {
        private MainViewModel _mainViewModel;

        public FolderOperationOptionWidget(OptionsParentDialogView parentView, MainViewModel mainViewModel)
            : base(parentView)
        {
            _mainViewModel = mainViewModel;

            Widget subFoldersOptionChild = CustomWidget(CyveZo.Content.Properties.Resources.IncludeSubfoldersDescription);

            InitializeUI(subFoldersOptionChild);

            Option = _mainViewModel.FolderOperationMode == FolderOperationMode.Recursive;
        }

        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            _mainViewModel.FolderOperationMode = Option ? FolderOperationMode.Recursive : FolderOperationMode.NonRecursive;
        }
    }
}
