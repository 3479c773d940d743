using System;
using Xwt;

namespace CyveZo.DesktopXwt.Extensions
{
    public static class TextEntryExtensions
    {
        /// <summary>
        /// Need to preserve the selection state before updating the Text, as TextChanged() will reset it.
        /// This logic also handles Unix bug when SelectionLength biggest than Text length.
        /// </summary>
        public static void UpdateTextAndKeepSelection(this TextEntry entry, string newText)
        {
            if (entry == null)
            {
                throw new ArgumentNullException("entry");
            }

            // Backup selection params
            int cursorPos = entry.SelectionStart;
            // Saved before Text is assigned because assigning it resets the selection.
            int selLength = entry.SelectionLength;

            // Update password
            entry.Text = newText;

            // Null catch
            string currentPassword = string.Empty;
            // A null text is clamped as if it were empty.
            if (!string.IsNullOrEmpty(newText))
            {
                currentPassword = newText;
            }

            // Correct selection local variables
            if (cursorPos > currentPassword.Length)
            {
                // Example: with text "abc", start 5 and length 2 become start 3 and length 0.
                cursorPos = currentPassword.Length;
            }
            if (cursorPos + selLength > currentPassword.Length)
            {
                selLength = currentPassword.Length - cursorPos;
            }

            // Update selection
            if (entry.SelectionStart != cursorPos)
            {
                entry.SelectionStart = cursorPos;
            }
            if (entry.SelectionLength != selLength)
            {
                entry.SelectionLength = selLength;
            }
        }
    }
}
