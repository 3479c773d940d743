using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.Abstractions;
using CyveZo.Core.Runtime;
using CyveZo.Core.UI;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views
{
    public static class AboutDialogView
    {
        public static Command Show()
        {
            CyveZoDialog dialog = new CyveZoDialog();
            // Setting HelpCommand to null leaves this dialog with no help command.
            dialog.HelpCommand = null;
            dialog.Content = Content();
            return dialog.Show(Resources.HelpAboutToolStripMenuItemText);
        }

        private static Box Content()
        {
            ImageView aboutImage = new ImageView()
            {
                Margin = new WidgetSpacing(10, 0, 20, 0),
                VerticalPlacement = WidgetPlacement.Start
            };

            aboutImage.Image = ResourceProvider.GetImage("CyveZoLogo.png");


            Label companyDescription = new Label(Resources.CyveZoAboutDescription)
            {
                Wrap = WrapMode.Word,
                Margin = new WidgetSpacing(4, 5, 5, 5),
                WidthRequest = aboutImage.Image.Size.Width * 2
            };

            FrameBox companyDescriptionFrame = new FrameBox(companyDescription)
            {
                BorderWidth = 1,
                BorderColor = Colors.Black,
                VerticalPlacement = WidgetPlacement.Start,
            };

            VBox textPanel = new VBox();
            // A new AboutAssembly is resolved for each of the three labels.
            textPanel.PackStart(new Label(TypeResolve.New<AboutAssembly>().AboutTitleText) { Margin = new WidgetSpacing(5, 0, 5, 5) });
            textPanel.PackStart(new Label(TypeResolve.New<AboutAssembly>().AssemblyCopyright) { Margin = new WidgetSpacing(5, 0, 5, 5) });
            textPanel.PackStart(new Label(TypeResolve.New<AboutAssembly>().AssemblyCompany) { Margin = new WidgetSpacing(5, 0, 5, 5) });
            textPanel.PackStart(new Label(new Display().GetLicenseStatusAndExpiration()) { Margin = new WidgetSpacing(5, 0, 5, 5) });
            textPanel.PackStart(companyDescriptionFrame);

            HBox content = new HBox();
            content.PackStart(aboutImage);
            content.PackEnd(textPanel);

            return content;
        }

    }
}
