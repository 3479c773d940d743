/*
 * Shows the sign-in password dialog for an account by reusing PasswordDialogView, with the user's
 * email in the title and a hidden help panel as extra content. The panel appears only after the
 * view model raises TooManyTries. Its link opens the view model's password reset address in a
 * browser. Show returns the command that the dialog returns.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using Xwt;
using Xwt.Drawing;
using Properties = CyveZo.Content.Properties;


namespace CyveZo.DesktopXwt.Views
{
    public static class SignInDialogView
    {
        public static Command Show(LogOnAccountViewModel viewModel)
        {
            if (viewModel == null)
            {
                throw new System.ArgumentNullException("viewModel");
            }

            string title = Properties.Resources.TitleCyveZoIdSignInText;
            // With an email set, the title becomes the resource text followed by " - " and the
            // email. Without one, the resource text is used alone.
            if (!string.IsNullOrEmpty(viewModel.UserEmail))
            {
                title = string.Format("{0} - {1}", title, viewModel.UserEmail);
            }

            PasswordDialogView view = new PasswordDialogView();
            // The extra content and the reset button are set before Show is called.
            view.ExtraContent = CreateRestoreLinkPanel(viewModel);
            view.EnableResetButton = true;
            return view.Show(viewModel, title, string.Empty, string.Empty);
        }

        private static Widget CreateRestoreLinkPanel(LogOnAccountViewModel viewModel)
        {
            VBox panel = new VBox() { Visible = false };

            // The visibility change is posted through IUIThread instead of being set inside the
            // handler, so the widget is changed on the UI thread.
            viewModel.TooManyTries += (s, ea) =>
            {
                TypeResolve.New<IUIThread>().PostTo(() => { panel.Visible = true; })
            ;};

            LinkLabel linkLabel = new LinkLabel() { Margin = new WidgetSpacing(0, 0, 0, 20), VerticalPlacement = WidgetPlacement.Start, HorizontalPlacement = WidgetPlacement.Start}
            .BindLocalizedProperty(l => l.Text = Properties.Resources.TroubleRememberingLabel)
            ;

            linkLabel.NavigateToUrl += (s, e) =>
            {
                // PasswordResetUrl is read when the link is clicked, so its value at that moment
                // is used.
                TypeResolve.New<IBrowser>().OpenUri(viewModel.PasswordResetUrl);
            };

            panel.PackStart(linkLabel);

            return panel;
        }
    }
}
