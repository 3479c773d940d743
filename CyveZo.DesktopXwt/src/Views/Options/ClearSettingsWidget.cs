/*
 * On OK, clears all stored settings and starts a new app process with "--start". It marks the
 * current runtime as not the first instance beforehand, then shuts this process down. The clear is
 * awaited before the relaunch, so the new process starts from cleared settings. Shutdown comes
 * last, after the new process has been requested.
 */
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.DesktopXwt.Extensions;
using System;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class ClearSettingsWidget : OptionsSectionWidget
    {
        private CyveZo.DesktopXwt.ViewModels.RootViewModel _rootViewModel;

        public ClearSettingsWidget(OptionsParentDialogView parentView, CyveZo.DesktopXwt.ViewModels.RootViewModel rootViewModel)
            : base(parentView)
        {
            _rootViewModel = rootViewModel;

            // The section body is a centered, word-wrapped label whose text starts out as
            // string.Empty.
            Widget dialog = CustomWidget();
            InitializeUI(dialog);
        }

        private static Widget CustomWidget()
        {
            Label dialog = new Label()
            {
                Wrap = Xwt.WrapMode.Word,
                Margin = new Xwt.WidgetSpacing(50, 0, 50, 15),
                TextAlignment = Alignment.Center,
                Text = string.Empty,
            };

            return dialog;
        }

        protected override async void OnOkClicked()
        {
            base.OnOkClicked();

            // The method is async void, so the base dialog logic has already run by the time the
            // clear is awaited here.
            await new ApplicationManager().ClearAllSettings();
            TypeResolve.New<IRuntimeEnvironment>().IsFirstInstance = false;
            TypeResolve.New<IRuntimeEnvironment>().RunApp("--start");
            await _rootViewModel.ShutdownAndExit.ExecuteAsync(null);
        }
    }
}
