/*
 * Copies non-empty text to the system clipboard, shows a success alert and sets a short info text,
 * then clears both after a delay.
 */
using CyveZo.App.Shared.Helpers;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace CyveZo.App.Shared.Desktop.Code
{
    public class CopyToClipboardUtility
    {
        public string CopiedInfoText = "";

        public async Task CopyToClipboard(string copyText)
        {
            // Null or empty input returns before the clipboard is touched, so no alert appears.
            if (string.IsNullOrEmpty(copyText))
                return;

            await Clipboard.SetTextAsync(copyText);

            CopiedInfoText = "Copied!";
            AxCServiceProviderExtension.StatusAlertService.Success("Copied to clipboard!");

            // The text and the alert stay up for 1.5 seconds before both are cleared.
            await Task.Delay(1500);
            CopiedInfoText = "";
            AxCServiceProviderExtension.StatusAlertService.Hide();
        }
    }
}
