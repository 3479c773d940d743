/*
 * Shows a dialog with OK and Cancel buttons for editing the REST API base URL and timeout stored
 * in UserSettings. Show builds the dialog, and Content fills both text entries from the current
 * settings and attaches the command handler. The handler writes values back only when OK is chosen
 * and IsDataValid accepts both entries. When input is invalid, the OK command is marked handled
 * and the text of the faulty entry is selected.
 */
using System;

using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;

using CyveZo.Abstractions;
using CyveZo.Core.UI;

using Xwt;
using CyveZo.Content.Properties;


namespace CyveZo.DesktopXwt.Views.Diagnostic
{
    public static class OptionsDialogView
    {
        public static Command Show()
        {
            var dialog = new CyveZoDialog();
            dialog.HelpCommand = null;

            dialog.Add(CyveZoDialog.Ok);
            dialog.Add(CyveZoDialog.Cancel);
            dialog.DefaultCommand = CyveZoDialog.Ok;

            dialog.Content = Content(dialog);

            return dialog.Show(Resources.DialogDebugOptionsTitle);
        }

        private static Box Content(CyveZoDialog dialog)
        {
            var content = new VBox() { WidthRequest = 320 };
            var label = new Label();
            label.BindLocalizedProperty(l => l.Text = Resources.DialogDebugOptionsRestApiUrlPrompt);
            content.PackStart(label);

            var apiUrlEntry = new TextEntry();
            apiUrlEntry.Text = TypeResolve.New<UserSettings>().RestApiBaseUrl.ToString();
            content.PackStart(apiUrlEntry);

            label = new Label();
            label.BindLocalizedProperty(l => l.Text = Resources.DialogDebugOptionsRestApiTimeoutPrompt);
            content.PackStart(label);

            var timeoutEntry = new TextEntry();
            timeoutEntry.Text = TypeResolve.New<UserSettings>().ApiTimeout.ToString();
            content.PackStart(timeoutEntry);

            // Each entry is captured by this handler, and any command other than OK returns early,
            // so Cancel leaves the settings untouched.
            dialog.CommandActivated += (s, e) =>
            {
                if (e.Command != CyveZoDialog.Ok)
                {
                    return;
                }

                if (!IsDataValid(apiUrlEntry, timeoutEntry))
                {
                    e.Handled = true;
                    return;
                }

                // These parses match the checks in IsDataValid, so they run only on text already
                // accepted. TimeSpan text such as "00:00:30" gives 30 seconds, while a bare "30"
                // gives 30 days.
                TypeResolve.New<UserSettings>().RestApiBaseUrl = new Uri(apiUrlEntry.Text);
                TypeResolve.New<UserSettings>().ApiTimeout = TimeSpan.Parse(timeoutEntry.Text);
            };

            return content;
        }

        private static bool IsDataValid(TextEntry apiUrlEntry, TextEntry timeoutEntry)
        {
            // The URL is checked first, so only the first invalid field gets its text selected.
            if (!Uri.IsWellFormedUriString(apiUrlEntry.Text, UriKind.Absolute))
            {
                apiUrlEntry.SelectionStart = 0;
                apiUrlEntry.SelectionLength = apiUrlEntry.Text.Length;
                return false;
            }

            TimeSpan result;
            if (!TimeSpan.TryParse(timeoutEntry.Text, out result))
            {
                timeoutEntry.SelectionStart = 0;
                timeoutEntry.SelectionLength = timeoutEntry.Text.Length;
                return false;
            }

            return true;
        }
    }
}
