/*
 * Shows the invitation dialog, where the user picks the language of the invitation message and may
 * write a personal message. The content is built asynchronously because the language list comes
 * from an awaited culture map. On Ok, the chosen culture name and any non-empty personal message
 * are saved to the user settings. The next dialog reads them back as its preselected language and
 * prefilled text.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.Extensions;
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xwt;
using Core = CyveZo.Core;

namespace CyveZo.DesktopXwt.Views
{
	public static class KeySharingInviteUserView
	{
		public static async Task<Command> Show()
		{
			var dialog = new PopupDialog(string.Empty, Resources.KeyShareInviteUserTextPrompt);
			{
				dialog.DefaultCommand = CyveZoDialog.Ok;
				dialog.HelpCommand = null;
				dialog.Add(CyveZoDialog.Cancel);

				var content = await CreateContent(dialog);
				dialog.Content.PackStart(content);

				return dialog.Show(Resources.DialogKeyShareInviteUserTitle);
			}
		}

		private static async Task<Widget> CreateContent(PopupDialog dialog)
		{
			var contentPanel = new VBox();
			{
				var massageLanguageLabel = new FieldNameLabel()
				{
					Text = Resources.OptionsLanguageToolStripMenuItemText
				};
				contentPanel.PackStart(massageLanguageLabel);

				var MessageCultureComboBox = new ComboBox();
				{
					// Items.Count before the Add is the index the matching item gets: if the saved
					// culture is the third entry, it is 2. With no match the first entry stays
					// selected; with several matches the last one wins.
					var selectedIndex = 0;
					foreach (var cultureInfo in await TypeResolve.New<CultureNameMapper>().GetCultureMap())
					{
						if (cultureInfo.Value == Core.Resolve.UserSettings.MessageCulture)
						{
							selectedIndex = MessageCultureComboBox.Items.Count;
						}
						// The map's value becomes the item value and its key becomes the shown
						// text.
						MessageCultureComboBox.Items.Add(cultureInfo.Value, cultureInfo.Key);
					}
					MessageCultureComboBox.SelectedIndex = selectedIndex;
					contentPanel.PackStart(MessageCultureComboBox);
				}
				var personalMessageCombiHeaderLabel = new VBox();
				var personalizedMessageLabel = new FieldNameLabel()
				{
					Text = Resources.InviteUserPersonalizedMessageTitle,
					Margin = new WidgetSpacing(0, 0, 0, -28)
				};
				personalMessageCombiHeaderLabel.PackStart(personalizedMessageLabel);
				var ExpandCollapseIcon = new IconButton()
				{
					HorizontalPlacement = WidgetPlacement.End,
					HeightRequest = 22,
					WidthRequest = 23,
					Image = ResourceProvider.GetImage("Expand_collapse_40px.png"),
					Margin = new WidgetSpacing(0, -325, 0, 0)
				};
				personalMessageCombiHeaderLabel.PackEnd(ExpandCollapseIcon);
				contentPanel.PackStart(personalMessageCombiHeaderLabel);

				// Hidden at first; InitializeContentAction shows it when a saved message exists.
				var personalizedMessageTextEntry = new ExtendedTextEntry()
				{
					MultiLine = true,
					Visible = false,
					HeightRequest = 50
				};
				contentPanel.PackStart(personalizedMessageTextEntry);

				InitializeContentAction(ExpandCollapseIcon, personalizedMessageTextEntry, dialog, MessageCultureComboBox, contentPanel);

				return contentPanel;
			}
		}

		private static void InitializeContentAction(IconButton ExpandCollapseIcon, ExtendedTextEntry personalizedMessageTextEntry, PopupDialog dialog, ComboBox LanguageCheckbox, VBox contentPanel)
		{
			ExpandCollapseIcon.Clicked += delegate
			{
				personalizedMessageTextEntry.Visible = !personalizedMessageTextEntry.Visible;
				if (!personalizedMessageTextEntry.Visible)
				{
					// Shrinks the window by the entry's requested height of 50 when the entry is
					// hidden; showing it again makes no matching height change.
					contentPanel.ParentWindow.Height -= 50;
				}
			};
			if (!string.IsNullOrEmpty(Core.Resolve.UserSettings.CustomInvitationMessage))
			{
				personalizedMessageTextEntry.Visible = true;
				personalizedMessageTextEntry.Text = Core.Resolve.UserSettings.CustomInvitationMessage;
			}
			dialog.CommandActivated += (sender, e) =>
			{
				if (e.Command != CyveZoDialog.Ok)
				{
					return;
				}
				var message = personalizedMessageTextEntry.Text;
				// An empty entry leaves the earlier saved message in place rather than clearing
				// it.
				if (!string.IsNullOrEmpty(message))
				{
					Core.Resolve.UserSettings.CustomInvitationMessage = message;
				}

				// The selected item's value is passed through CultureInfo, which throws for an
				// unknown name, and the normalized Name is stored.
				var cultureNameString = LanguageCheckbox.SelectedItem.ToString();
				var cultureInfo = new CultureInfo(cultureNameString);
				Core.Resolve.UserSettings.MessageCulture = cultureInfo.Name;
			};
		}
	}
}
