/*
 * Shows a centered, wrapped label with the password-reset tooltip text. On OK, it opens the
 * password-reset page in the browser, with the stored user email added as an "email" query
 * parameter.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.DesktopXwt.Extensions;
using System;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class PasswordResetWidget : OptionsSectionWidget
    {
        public PasswordResetWidget(OptionsParentDialogView parentView)
            : base(parentView)
        {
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
                    Text = CyveZo.Content.Properties.Resources.ButtonPasswordResetToolTip,
                };

            return dialog;
        }

        protected override void OnOkClicked()
        {
            UriBuilder passwordReset = new UriBuilder(new Uri(CyveZo.Content.Properties.Resources.PasswordResetHyperLink));
            passwordReset.Query = "email=" + TypeResolve.New<UserSettings>().UserEmail;
            TypeResolve.New<IBrowser>().OpenUri(passwordReset.Uri);
            // Unlike the other option widgets, this one calls the base OK handling only after the
            // browser has been asked to open the page.
            base.OnOkClicked();
        }
    }
}
