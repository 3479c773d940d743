/*
 * Builds and runs the options dialog: a header row of icon buttons, one per enabled
 * OptionsSection, above an area where the current section's widget is swapped in. A header click
 * asks the section to verify itself, then sets CurrentSection on the OptionsViewModel. The bound
 * handler then recolours the header buttons, requires sign-in for the change-password section,
 * creates the matching OptionsSectionWidget and replaces the previous one. Section widgets close
 * the dialog through the Close action assigned in Show, so Show must run before any of them is
 * used.
 */
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Views.AppMenu;
using CyveZo.DesktopXwt.Views.Diagnostic;
using CyveZo.DesktopXwt.Views.Options;
using CyveZo.DesktopXwt;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using CyveZo.DesktopXwt.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xwt;
using Xwt.Drawing;
using Resources = CyveZo.Content.Properties.Resources;

namespace CyveZo.DesktopXwt.Views.Options
{
    public class OptionsParentDialogView
    {
        private RootViewModel _rootViewModel;

        private OptionsViewModel _optionsViewModel;

        private IconButton _currentTabHeaderButton;

        /// <summary>
        /// Both view models are stored before Content() runs, because the header is populated from
        /// _optionsViewModel.Sections. The CurrentSection binding is made after the dialog has its
        /// content, since ChangeSection searches dialog.Content for header buttons and packs the
        /// section widget into it. Returns the Command produced by dialog.Show.
        /// </summary>
        public Command Show(OptionsViewModel optionsViewModel, RootViewModel rootViewModel)
        {
            _rootViewModel = rootViewModel;
            _optionsViewModel = optionsViewModel;
            CyveZoDialog dialog = new CyveZoDialog();
            dialog.HelpCommand = null;
            dialog.Content = Content();
            _optionsViewModel.BindPropertyChanged<OptionsSection>("CurrentSection", async (OptionsSection s) =>
            {
                ChangeSection(dialog, s);
            });
            // Close is null until this assignment; OptionsSectionWidget calls it for both OK and
            // Cancel.
            Close = delegate
            {
                dialog.Close();
            };
            return dialog.Show(Resources.OptionsToolStripMenuItemText);
        }

        public Action Close
        {
            get;
            private set;
        }

        /// <summary>
        /// Only the header panel is packed here; SetOptionsView later packs the section widget at
        /// the end of this same box.
        /// </summary>
        private Box Content()
        {
            Widget widget = CreateHeadersPanel();
            Box box = new VBox();
            box.VerticalPlacement = WidgetPlacement.Start;
            box.HorizontalPlacement = WidgetPlacement.Center;
            box.Spacing = 0.0;
            box.BackgroundColor = XwtExtensions.ForDebug(box.BackgroundColor, Colors.Green);
            box.PackStart(widget);
            return box;
        }

        /// <summary>
        /// Builds a column 120 units high: the centred header buttons, and below them a line one
        /// unit high in the text colour that separates the header from the section.
        /// </summary>
        private Widget CreateHeadersPanel()
        {
            VBox vBox = new VBox();
            vBox.HeightRequest = 120.0;
            vBox.Spacing = 0.0;
            VBox vBox2 = vBox;
            Widget widget = vBox2;
            widget.BackgroundColor = XwtExtensions.ForDebug(widget.BackgroundColor, Colors.Moccasin);
            HBox hBox = new HBox();
            hBox.HorizontalPlacement = WidgetPlacement.Center;
            hBox.VerticalPlacement = WidgetPlacement.Start;
            HBox headerButtonsPanel = hBox;
            PopulateHeader(headerButtonsPanel, _optionsViewModel.Sections);
            vBox2.PackStart(headerButtonsPanel);
            VBox vBox3 = new VBox();
            vBox3.HeightRequest = 1.0;
            vBox3.VerticalPlacement = WidgetPlacement.End;
            vBox3.HorizontalPlacement = WidgetPlacement.Fill;
            vBox3.BackgroundColor = ColorResources.TextColor;
            vBox2.PackStart(vBox3);
            return vBox2;
        }

        /// <summary>
        /// Walks the tree depth-first. It yields the widget itself when it is an IconButton, then
        /// every IconButton among its descendants, reached through Surface.Children.
        /// </summary>
        private IEnumerable<IconButton> IconButtons(Widget widget)
        {
            IconButton iconButton = widget as IconButton;
            if (iconButton != null)
            {
                yield return iconButton;
            }
            foreach (Widget child in widget.Surface.Children)
            {
                foreach (IconButton iconButton2 in IconButtons(child))
                {
                    yield return iconButton2;
                }
            }
        }

        /// <summary>
        /// Disabled sections get no button. Each button keeps its section in Tag. ChooseNewSection
        /// reads the section back from Tag, and ChangeSection compares Tag values to find the
        /// button to highlight.
        /// </summary>
        private void PopulateHeader(Box headerButtonsPanel, IList<OptionsSection> sections)
        {
            foreach (OptionsSection section in sections)
            {
                if (!section.Enabled)
                {
                    continue;
                }
                IconButton iconButton = new IconButton();
                iconButton.Image = ResourceProvider.GetImage(section.Icon);
                IconButton iconButton2 = iconButton;
                iconButton2.BindLocalizedProperty(delegate (IconButton b)
                {
                    b.Label = section.Name;
                });
                ((XwtComponent)iconButton2).Tag = section;
                iconButton2.Clicked += ChooseNewSection;
                headerButtonsPanel.PackStart(iconButton2);
            }
        }

        /// <summary>
        /// Clear Settings is refused while the main view model lists any decrypted file: the
        /// warning command runs and the section stays the same. Other sections switch only when
        /// CheckVerification returns true. Setting CurrentSection then triggers ChangeSection
        /// through the binding made in Show.
        /// </summary>
        private async void ChooseNewSection(object sender, EventArgs e)
        {
            IconButton headerButton = (IconButton)sender;
            OptionsSection section = (OptionsSection)((XwtComponent)headerButton).Tag;
            if (section.Kind == OptionSectionKind.ClearSettings && _rootViewModel.MainViewModel.DecryptedFiles.Any((CyveZo.Core.Session.ActiveFile f) => true))
            {
                await _rootViewModel.MainViewModel.WarnIfAnyDecryptedFiles.ExecuteAsync(null);
                return;
            }
            if (await section.CheckVerification())
            {
                _optionsViewModel.CurrentSection = (OptionsSection)((XwtComponent)headerButton).Tag;
            }
        }

        /// <summary>
        /// The previously highlighted button goes back to the text colour, and the button whose Tag
        /// matches turns blue. This happens before the sign-in check; if that check fails, the
        /// method returns and the widget already shown stays in place.
        /// </summary>
        private async void ChangeSection(CyveZoDialog dialog, OptionsSection currentSection)
        {
            if (_currentTabHeaderButton != null)
            {
                _currentTabHeaderButton.LabelColor = ColorResources.TextColor;
            }
            _currentTabHeaderButton = IconButtons(dialog.Content).FirstOrDefault((IconButton b) => (OptionsSection)((XwtComponent)b).Tag == currentSection);
            if (_currentTabHeaderButton != null)
            {
                _currentTabHeaderButton.LabelColor = ColorResources.BlueColor;
            }
            if (!(await CheckUserLogInStatus(currentSection)))
            {
                return;
            }
            OptionsSectionWidget sectionView = CreateSectionWidget(currentSection);
            SetOptionsView(dialog, sectionView);
        }

        /// <summary>
        /// Maps the section kind to its widget and gives the widget its section, which rebinds the
        /// widget title through the Section setter. GlobalStyles is applied to the widget before it
        /// is returned.
        /// </summary>
        private OptionsSectionWidget CreateSectionWidget(OptionsSection section)
        {
            OptionsSectionWidget optionsSectionWidget = null;
            switch (section.Kind)
            {
                case OptionSectionKind.Language:
                    optionsSectionWidget = new LanguageOptionsWidget(this);
                    break;
                case OptionSectionKind.ChangePassword:
                    optionsSectionWidget = new ChangePasswordWidget(this);
                    break;
                case OptionSectionKind.ResetPassword:
                    optionsSectionWidget = new PasswordResetWidget(this);
                    break;
                case OptionSectionKind.AutoConvertOldFilesMode:
                    optionsSectionWidget = new AutoConvertOldFilesWidget(this, _rootViewModel.MainViewModel);
                    break;
                case OptionSectionKind.DebugMode:
                    optionsSectionWidget = new DebugModeWidget(this, _rootViewModel.MainViewModel);
                    break;
                case OptionSectionKind.ClearSettings:
                    optionsSectionWidget = new ClearSettingsWidget(this, _rootViewModel);
                    break;
                case OptionSectionKind.OfflineMode:
                    optionsSectionWidget = new OfflineModeWidget(this);
                    break;
                case OptionSectionKind.FolderOperation:
                    optionsSectionWidget = new FolderOperationOptionWidget(this, _rootViewModel.MainViewModel);
                    break;
            }
            if (optionsSectionWidget != null)
            {
                optionsSectionWidget.Section = section;
            }
            GlobalStyles.Apply(optionsSectionWidget);
            return optionsSectionWidget;
        }

        /// <summary>
        /// Removes and disposes the first OptionsSectionWidget among the content's children, then
        /// packs the new one at the end with expand so it takes the remaining height. The loop
        /// breaks right after Remove, so the child list is not enumerated again once it has
        /// changed.
        /// </summary>
        private static void SetOptionsView(CyveZoDialog dialog, OptionsSectionWidget sectionView)
        {
            Box content = dialog.Content;
            if (content == null)
            {
                return;
            }
            foreach (Widget child in content.Children)
            {
                OptionsSectionWidget optionsSectionWidget = child as OptionsSectionWidget;
                if (optionsSectionWidget != null)
                {
                    content.Remove(optionsSectionWidget);
                    optionsSectionWidget.Dispose();
                    break;
                }
            }
            content.PackEnd(sectionView, expand: true);
            dialog.Content = content;
        }

        /// <summary>
        /// Only the change-password section needs this check. When IsLoggedOnWithCyveZoId is false,
        /// SignIn runs and the flag is read again; the section opens only if the flag is then true.
        /// </summary>
        private async Task<bool> CheckUserLogInStatus(OptionsSection currentSection)
        {
            if (currentSection.Kind != OptionSectionKind.ChangePassword)
            {
                return true;
            }
            if (!CyveZo.Core.Resolve.KnownIdentities.IsLoggedOnWithCyveZoId)
            {
                await TypeResolve.New<AuthenticationManager>().SignIn();
                if (!CyveZo.Core.Resolve.KnownIdentities.IsLoggedOnWithCyveZoId)
                {
                    return false;
                }
                return true;
            }
            return true;
        }
    }
}
