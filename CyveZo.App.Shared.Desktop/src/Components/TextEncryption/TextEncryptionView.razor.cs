/*
 * Draws the text-encryption screen by hand through a RenderTreeBuilder and sends every user action
 * to the injected TextEncryptionViewModel, which holds the input text, password, mode flags, error
 * message and encrypted result that each render reads back. While EncryptedText is empty the input
 * box can be edited; once it holds a value the input turns read-only, and a row of copy, export,
 * email and share buttons appears along with the share dialog component. The share action copies
 * the plaintext and password into TextShareViewModel before calling its ShowDialog, and stops with
 * an error alert while offline.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.Crypto;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CoreCyveZoOnlineState = CyveZo.Common.CyveZoOnlineState;
using CyveZo.Abstractions;

namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    /// <summary>
    /// Encrypt text view
    /// </summary>
    public class TextEncryptionView : ComponentBase
    {
        [Inject]
        private IJSRuntime JSRuntime { get; set; }
        [Inject]
        private IStatusAlertService _statusAlertService { get; set; }
        [Inject]
        private CopyToClipboardUtility CopyToClipboardUtility { get; set; }
        [Inject]
        private TextShareViewModel TextShareModel { get; set; }
        [Inject]
        private TextEncryptionViewModel TextEncryptionViewModel { get; set; }
        private bool IsValid = true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The banner shows whenever ErrorMessage is non-empty. In this view only
            // ValidateLength sets it; clearing it is left to the view model's own methods.
            if (!string.IsNullOrEmpty(TextEncryptionViewModel.ErrorMessage))
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "alert alert-danger");
                builder.AddContent(2, TextEncryptionViewModel.ErrorMessage);
                builder.CloseElement();
            }

            builder.OpenElement(3, "div");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "te-label-row");
            builder.OpenElement(6, "label");
            builder.AddContent(7, Resource.InputTextHeading);
            builder.CloseElement();
            builder.AddMarkupContent(8, "\r\n        ");
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "class", "te-char-hint");
            // With 12 characters typed and a limit of 500 this reads "12 / 500 characters"; the
            // non-breaking spaces keep the slash from wrapping onto a new line. A null InputText
            // counts as 0.
            builder.AddContent(11, TextEncryptionViewModel.InputText?.Length ?? 0);
            builder.AddContent(12, "\u00A0/\u00A0");
            builder.AddContent(13, TextEncryptionViewModel.MaxAllowedCharators);
            builder.AddContent(14, " characters");
            builder.CloseElement();
            builder.CloseElement();

            // Each branch uses its own fixed range of sequence numbers (15–23 here, 24–33 below),
            // so Blazor's diff treats the editable and read-only textareas as different elements
            // rather than patching one into the other.
            if (string.IsNullOrEmpty(TextEncryptionViewModel.EncryptedText))
            {
                builder.OpenElement(15, "textarea");
                builder.AddAttribute(16, "required");
                builder.AddAttribute(17, "rows", "5");
                builder.AddAttribute(18, "class", "entr-txt-box");
                builder.AddAttribute(19, "placeholder", Resource.EnterTextToEncryptPlaceHolder);
                builder.AddAttribute(20, "maxlength", TextEncryptionViewModel.MaxAllowedCharators);
                // Both oninput (through ValidateLength) and onchange write InputText, so the
                // counter above refreshes on every keystroke and not only when focus leaves the
                // box.
                builder.AddAttribute(21, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, ValidateLength));
                builder.AddAttribute(22, "value", BindConverter.FormatValue(TextEncryptionViewModel.InputText));
                builder.AddAttribute(23, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.InputText = value, TextEncryptionViewModel.InputText));
                // Tells the renderer that the browser changes "value" itself through these events,
                // so a re-render does not overwrite what the user is typing.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(24, "textarea");
                builder.AddAttribute(25, "required");
                builder.AddAttribute(26, "rows", "5");
                builder.AddAttribute(27, "class", "entr-txt-box");
                builder.AddAttribute(28, "placeholder", Resource.EnterTextToEncryptPlaceHolder);
                builder.AddAttribute(29, "maxlength", TextEncryptionViewModel.MaxAllowedCharators);
                builder.AddAttribute(30, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, ValidateLength));
                // Same markup as the editable branch apart from readonly. It is used while an
                // encrypted result is shown.
                builder.AddAttribute(31, "readonly");
                builder.AddAttribute(32, "value", BindConverter.FormatValue(TextEncryptionViewModel.InputText));
                builder.AddAttribute(33, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.InputText = value, TextEncryptionViewModel.InputText));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }

            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "cus-pass-section");

            builder.OpenElement(36, "div");
            builder.AddAttribute(37, "id", "custom-pwd-section");
            builder.OpenElement(38, "label");
            builder.OpenElement(39, "input");
            builder.AddAttribute(40, "class", "che-box");
            builder.AddAttribute(41, "type", "checkbox");
            builder.AddAttribute(42, "id", "userchoice");
            // The checkbox's checked state is drawn from IsCustomPasswordMode on each render, so
            // the view model, not the DOM, decides whether the box appears ticked.
            builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ShowHideCustomPassword));
            builder.AddAttribute(44, "checked", TextEncryptionViewModel.IsCustomPasswordMode);
            builder.CloseElement();
            builder.AddMarkupContent(45, "\r\n                ");
            builder.OpenElement(46, "span");
            builder.AddContent(47, Resource.UseCustomPasswordHead);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(48, "\r\n            ");
            builder.OpenElement(49, "img");
            builder.AddAttribute(50, "src", "/images/premium/IcoInfOld.svg");
            builder.AddAttribute(51, "alt", "info icon");
            builder.AddAttribute(52, "width", "16");
            builder.AddAttribute(53, "height", "16");
            // The popup below renders only when HoveredElement equals "open", so this key must
            // match that check exactly.
            builder.AddAttribute(54, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.ShowPopup("open")));
            builder.AddAttribute(55, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.HidePopup()));
            builder.CloseElement();
            if (TextEncryptionViewModel.IsHovered && TextEncryptionViewModel.HoveredElement == "open")
            {
                builder.OpenElement(56, "div");
                builder.AddAttribute(57, "class", "custom-password-help-hoverpopup text-center");
                builder.AddAttribute(58, "style", "background-color:#fff;");
                builder.OpenElement(59, "span");
                builder.AddAttribute(60, "class", "txt-clr font-medium");
                builder.AddContent(61, Resource.UseCustomPasswordHead1);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // The passphrase field and strength meter exist only in custom-password mode. Turning
            // the mode off removes them from the DOM, but Password keeps its value in the view
            // model.
            if (TextEncryptionViewModel.IsCustomPasswordMode)
            {
                builder.OpenElement(62, "label");
                builder.AddAttribute(63, "style", "display:block;");
                builder.AddContent(64, Resource.PassphrasePrompt);
                builder.AddContent(65, ":");
                builder.CloseElement();

                builder.OpenElement(66, "div");
                builder.AddAttribute(67, "class", "password-container");
                builder.OpenElement(68, "i");
                builder.AddAttribute(69, "class", TextEncryptionViewModel.PasswordIconClass);
                builder.AddAttribute(70, "style", "top:40% !important;");
                builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.TogglePassword));
                builder.CloseElement();
                builder.AddMarkupContent(72, "\r\n                ");
                builder.OpenElement(73, "input");
                builder.AddAttribute(74, "type", TextEncryptionViewModel.PasswordInputType);
                builder.AddAttribute(75, "id", "passwordbox");
                builder.AddAttribute(76, "min", "8");
                builder.AddAttribute(77, "autocomplete", "off");
                builder.AddAttribute(78, "value", BindConverter.FormatValue(TextEncryptionViewModel.Password));
                // Password is bound on oninput rather than onchange, so the strength meter below
                // gets the new value after every character.
                builder.AddAttribute(79, "oninput", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.Password = value, TextEncryptionViewModel.Password));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(80, "\r\n            ");

                // The meter receives the current Password as InputValue on each render of this
                // view.
                builder.OpenComponent<PasswordStrengthMeterComponent>(81);
                builder.AddComponentParameter(82, "InputValue", TextEncryptionViewModel.Password);
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.AddMarkupContent(83, "\r\n\r\n\r\n    ");

            builder.OpenElement(84, "div");
            builder.AddAttribute(85, "class", "encryp-and-reset-btn");
            builder.OpenElement(86, "button");
            builder.AddAttribute(87, "class", "button success btn-large font-medium active");
            // The encryption runs through an EventCallback, so the component re-renders after the
            // awaited task finishes and the result, read-only input and action buttons then
            // appear.
            builder.AddAttribute(88, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await TextEncryptionViewModel.EncryptText()));
            builder.AddContent(89, Resource.EncryptLabelText);
            builder.CloseElement();
            builder.AddMarkupContent(90, "\r\n        ");
            builder.OpenElement(91, "button");
            builder.AddAttribute(92, "class", "button border btn-large font-medium btn-hide reset-border");
            // Reset goes straight to the view model's handler.
            builder.AddAttribute(93, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ResetBtn));
            builder.AddContent(94, Resource.ResetLabelText);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(95, "\r\n\r\n");

            builder.OpenElement(96, "div");
            builder.OpenElement(97, "label");
            builder.AddAttribute(98, "style", "display: block;");
            builder.AddContent(99, Resource.EncryptedTextHead);
            builder.CloseElement();
            builder.AddMarkupContent(100, "\r\n    ");
            builder.OpenElement(101, "textarea");
            builder.AddAttribute(102, "class", "encrypt-txt-box");
            builder.AddAttribute(103, "rows", "7");
            builder.AddAttribute(104, "placeholder", Resource.EncryptedTextAppearsHerePlaceHolder);
            builder.AddAttribute(105, "readonly");
            // The output box is read-only, so it only shows what the view model produced.
            builder.AddAttribute(106, "value", BindConverter.FormatValue(TextEncryptionViewModel.EncryptedText));
            builder.AddAttribute(107, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.EncryptedText = value, TextEncryptionViewModel.EncryptedText));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            // The action buttons and the share dialog are rendered only while there is encrypted
            // text to act on.
            if (!string.IsNullOrEmpty(TextEncryptionViewModel.EncryptedText))
            {
                builder.OpenElement(108, "div");
                builder.AddAttribute(109, "class", "multi-btn");

                builder.OpenElement(110, "button");
                builder.AddAttribute(111, "class", "multi-actn-btn");
                // The text copied is whatever EncryptedText holds at the moment of the click.
                builder.AddAttribute(112, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(TextEncryptionViewModel.EncryptedText)));
                builder.AddMarkupContent(113, "<img class=\"copy-clipboard-ico\" alt=\"copy to clipboard ico\" title=\"Copy encrypted text to the clipboard\" width=\"16\" height=\"16\">\r\n            ");
                builder.AddContent(114, Resource.SecretsCopytoClipboard);
                builder.CloseElement();
                builder.AddMarkupContent(115, "\r\n\r\n        ");

                builder.OpenElement(116, "button");
                builder.AddAttribute(117, "class", "multi-actn-btn");
                // Export passes the view model the folder path from
                // Data.Utility.GetDownloadsFolderPath() and lets it write the file there.
                builder.AddAttribute(118, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await TextEncryptionViewModel.ExportTextAsync(Data.Utility.GetDownloadsFolderPath())));
                builder.AddMarkupContent(119, "<img class=\"download-ico\" alt=\"download ico\" title=\"Download encrypted text as a .txt file\" width=\"16\" height=\"16\">\r\n            ");
                builder.AddContent(120, Resource.TextEncryptionGuideshareHead2);
                builder.CloseElement();
                builder.AddMarkupContent(121, "\r\n\r\n        ");

                builder.OpenElement(122, "button");
                builder.AddAttribute(123, "class", "multi-actn-btn");
                builder.AddAttribute(124, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.EncryptSendEmailBtn));
                builder.AddMarkupContent(125, "<img class=\"email-ico\" alt=\"email ico\" title=\"Compose a new email with encrypted text\" width=\"16\" height=\"16\">\r\n            ");
                builder.AddContent(126, Resource.SendViaEmailButton);
                builder.CloseElement();
                builder.AddMarkupContent(127, "\r\n\r\n        ");

                builder.OpenElement(128, "button");
                builder.AddAttribute(129, "class", "multi-actn-btn");
                // This button first checks the connection and fills TextShareModel in
                // ShowShareTextDialog before any dialog opens.
                builder.AddAttribute(130, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowShareTextDialog));
                builder.AddMarkupContent(131, "<img class=\"sharelink-ico\" alt=\"share as link ico\" title=\"Share encrypted text via link\" width=\"16\" height=\"16\">\r\n            ");
                builder.AddContent(132, Resource.ShareAsLinkActionText);
                builder.CloseElement();

                builder.CloseElement();

                // The dialog is added without parameters and exists only inside this branch, so it
                // is removed from the tree whenever EncryptedText becomes empty.
                builder.OpenComponent<ShareEncryptedTextDialog>(133);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The order matters: Initialize runs first, SelectedTap is set next, and ResetBtn runs
        /// last. Opening the view therefore applies the same handler as the Reset button to
        /// whatever state the view model already held.
        /// </summary>
        protected override void OnInitialized()
        {
            TextEncryptionViewModel.Initialize();
            TextEncryptionViewModel.SelectedTap = "TextEncryption";
            TextEncryptionViewModel.ResetBtn();
            base.OnInitialized();
        }
        private async Task DownloadEncryptedText()
        {
            if (string.IsNullOrWhiteSpace(TextEncryptionViewModel.EncryptedText))
            {
                return;
            }
            var data = TextEncryptionViewModel.EncryptedText;
            var bytes = Encoding.UTF8.GetBytes(data);
            var fileName = "EncryptedText.txt";
            var stream = new MemoryStream(bytes);
            try
            {
                using var streamRef = new DotNetStreamReference(stream: stream);
                await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, streamRef);
            }
            finally
            {
                if (stream != null)
                    await stream.DisposeAsync();
            }
        }
        /// <summary>
        /// Text longer than MaxAllowedCharators is kept as typed; only the message is set. For
        /// example, with a limit of 500, a 501-character value gives the formatted
        /// MaximumCharactersNotification with 500 filled in. A null event value is stored as an
        /// empty string.
        /// </summary>
        private void ValidateLength(ChangeEventArgs e)
        {
            TextEncryptionViewModel.InputText = e.Value?.ToString() ?? "";
            if (TextEncryptionViewModel.InputText.Length > TextEncryptionViewModel.MaxAllowedCharators)
            {
                TextEncryptionViewModel.ErrorMessage = string.Format(Resource.MaximumCharactersNotification, TextEncryptionViewModel.MaxAllowedCharators);
            }
        }
        /// <summary>
        /// Reads the online state from a new TypeResolve instance on each click. When offline it
        /// shows NoInternetErrorMessage and returns without touching TextShareModel.
        /// </summary>
        private void ShowShareTextDialog()
        {
            var CyveZoOnlineState = TypeResolve.New<CoreCyveZoOnlineState>();
            if (CyveZoOnlineState.IsOffline)
            {
                _statusAlertService.Error(Resource.NoInternetErrorMessage);
                return;
            }
            // Sends the plaintext and password, not the encrypted output, to the share model.
            TextShareModel.PlainText = TextEncryptionViewModel.InputText;
            // A null Password becomes an empty Passphrase.
            TextShareModel.Passphrase = new Passphrase(TextEncryptionViewModel.Password ?? "");
            // The receiver list and any earlier link are reset, so each share starts with no
            // recipients and no link left from a previous share.
            TextShareModel.ReceiverList = new System.Collections.Generic.List<EmailAddress>();
            TextShareModel.SharedLink = null;
            TextShareModel.ShowDialog();
        }
    }
}
