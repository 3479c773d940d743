/*
 * Shows popups either from a flag set of buttons or from arbitrary button labels, and returns the
 * button that was pressed. The flag overloads turn each set flag into its localized label, call
 * the string overload, and then map the returned label back to a flag. The string overload skips
 * the dialog when the user has already suppressed this option in settings. Otherwise it builds and
 * shows the dialog on the UI thread and stores a new suppression when the checkbox is ticked. Each
 * label doubles as its command id, which is how the result maps back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using CyveZo.Content;
using CyveZo.DesktopXwt.Controls;

using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Core.UI;

using Xwt;

namespace CyveZo.DesktopXwt.Implementation
{
    public class PopupService : IPopup
    {
        /// <summary>
        /// Fixed order used both for filtering and for the reverse lookup, so buttons appear as Ok,
        /// Cancel, Exit however the caller combined the flags.
        /// </summary>
        private static readonly PopupButtons[] PossibleButtons = new PopupButtons[] { PopupButtons.Ok, PopupButtons.Cancel, PopupButtons.Exit };

        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message)
        {
            return ShowAsync(buttons, title, message, DoNotShowAgainOptions.None);
        }

        public async Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption, string doNotShowAgainCustomText)
        {
            // HasFlag keeps each listed flag whose bits are all set, so Ok | Cancel yields [Ok,
            // Cancel].
            IEnumerable<PopupButtons> possibleButtons = PossibleButtons.Where(b => buttons.HasFlag(b));
            string result = await ShowAsync(possibleButtons.Select(b => ConvertToString(b)).ToArray(), title, message, doNotShowAgainOption);
            // An empty string, returned when the popup was suppressed, maps to None here.
            return ConvertFromString(result);
        }

        public Task<PopupButtons> ShowAsync(PopupButtons buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            return ShowAsync(buttons, title, message, doNotShowAgainOption, null);
        }

        private static string ConvertToString(PopupButtons button)
        {
            switch (button)
            {
                case PopupButtons.Ok:
                    return CyveZo.Content.Properties.Resources.ButtonOkText;

                case PopupButtons.Cancel:
                    return CyveZo.Content.Properties.Resources.ButtonCancelText;

                case PopupButtons.Exit:
                    return CyveZo.Content.Properties.Resources.ButtonExitText;

                default:
                    throw new InvalidOperationException("Unknown button");
            }
        }

        private static PopupButtons ConvertFromString(string button)
        {
            // Empty means the dialog was skipped because the option is already in the user's
            // suppressed set.
            if (button.Length == 0)
            {
                return PopupButtons.None;
            }

            foreach (PopupButtons popupButton in PossibleButtons)
            {
                // Compares against the current localized label of each button, in PossibleButtons
                // order.
                if (button == ConvertToString(popupButton))
                {
                    return popupButton;
                }
            }

            // Also accepts the id of Xwt's stock cancel command and reports it as Cancel.
            if (button == Command.Cancel.Id)
            {
                return PopupButtons.Cancel;
            }

            throw new InvalidOperationException("Unknown button");
        }

        public Task<string> ShowAsync(string[] buttons, string title, string message)
        {
            return ShowAsync(buttons, title, message, DoNotShowAgainOptions.None);
        }

        public async Task<string> ShowAsync(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            // Two or three labels pass, and four throw before any dialog is built.
            if (buttons.Length > 3)
            {
                throw new InvalidOperationException("More than 3 buttons are not supported in a popup dialog.");
            }

            // DoNotShowAgain is a flag set, so the popup is skipped only when every bit of this
            // option is already stored, and None never skips it.
            if (doNotShowAgainOption != DoNotShowAgainOptions.None && TypeResolve.New<UserSettings>().DoNotShowAgain.HasFlag(doNotShowAgainOption))
            {
                return String.Empty;
            }

            Command commandResult = null;
            // The dialog is built and shown inside SendTo on the UI thread, and commandResult is
            // read after that call returns.
            TypeResolve.New<IUIThread>().SendTo(() =>
            {
                commandResult = ShowSyncInternalAssumingUIThread(buttons, title, message, doNotShowAgainOption);
            });
            // A null command is reported as the localized Cancel label, which ConvertFromString
            // then maps to Cancel.
            return commandResult?.Id ?? PopupService.ConvertToString(PopupButtons.Cancel);
        }

        private static Command ShowSyncInternalAssumingUIThread(string[] buttons, string title, string message, DoNotShowAgainOptions doNotShowAgainOption)
        {
            PopupDialog popup = new PopupDialog(String.Empty, message);
            // The checkbox text is set only when an option was given, because only then is its
            // state read afterward.
            popup.CheckBoxText = (doNotShowAgainOption != DoNotShowAgainOptions.None) ? CyveZo.Content.Properties.Resources.DontShowAgainCheckBoxText : null;
            // ToList creates the commands once, so the same instances are added and used as the
            // default, with each label serving as the command id.
            IEnumerable<Command> commands = buttons.Select(b => new Command(b)).ToList();
            foreach (Command command in commands)
            {
                popup.Add(command);
            }
            // The first label becomes the default command, so the buttons array must not be empty
            // or First throws.
            popup.DefaultCommand = commands.First();

            Command result = popup.Show(title);

            if (doNotShowAgainOption != DoNotShowAgainOptions.None)
            {
                if (popup.CheckBoxState)
                {
                    // OR-ing keeps the options that were already suppressed and adds this one.
                    TypeResolve.New<UserSettings>().DoNotShowAgain = TypeResolve.New<UserSettings>().DoNotShowAgain | doNotShowAgainOption;
                }
            }

            return result;
        }
    }
}
