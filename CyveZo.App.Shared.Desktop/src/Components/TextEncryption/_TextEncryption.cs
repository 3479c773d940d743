/*
 * Renders the text-encryption screen and forwards its events to the injected
 * TextEncryptionViewModel, which holds nearly all of the screen's state. Each render reads that
 * state to choose what to show. The input box becomes read-only once EncryptedText is set. The
 * passphrase section appears only in custom-password mode. The copy, download, email and share
 * actions appear only when there is output. Clicks call view-model methods, and the component
 * re-renders after each one. OnInitialized resets the view model before the first render. The
 * share action copies the input and passphrase into TextShareViewModel and then opens the share
 * dialog that sits in the output section.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    /// <summary>
    /// A Blazor component built directly as a render tree. Each integer passed to the builder marks
    /// a fixed position in the tree that Blazor uses to diff renders, so a given element must keep
    /// the same number.
    /// </summary>
    public class _TextEncryption : Microsoft.AspNetCore.Components.ComponentBase
    {
        /// <summary>
        /// Used only by DownloadEncryptedText to call the browser-side download function.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private Microsoft.JSInterop.IJSRuntime JSRuntime { get; set; } = default!;
        /// <summary>
        /// Shows the no-internet error when ShowShareTextDialog finds the app offline.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private CyveZo.App.Shared.Services.Interface.IStatusAlertService _statusAlertService { get; set; } = default!;

        /// <summary>
        /// Copies the encrypted text. Its CopiedInfoText is shown under the action buttons.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private CyveZo.App.Shared.Desktop.Code.CopyToClipboardUtility CopyToClipboardUtility { get; set; } = default!;

        /// <summary>
        /// Filled in by ShowShareTextDialog just before the share dialog is opened.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private CyveZo.App.Shared.ViewModels.TextShareViewModel TextShareModel { get; set; } = default!;
        /// <summary>
        /// The single source of the screen's state. Every binding, condition and button handler
        /// below reads or calls it.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private CyveZo.App.Shared.ViewModels.TextEncryptionViewModel TextEncryptionViewModel { get; set; } = default!;
        bool IsValid = true;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
#pragma warning restore 1998
// The error banner appears whenever ErrorMessage holds text. ValidateLength sets it when the input
// passes the character limit.
if (!string.IsNullOrEmpty(TextEncryptionViewModel.ErrorMessage))
{
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "alert alert-danger");
            __builder.AddContent(2, TextEncryptionViewModel.ErrorMessage);
            __builder.CloseElement();
}
__builder.OpenElement(3, "div");
            __builder.OpenElement(4, "label");
            __builder.AddAttribute(5, "style", "display: block;");
            __builder.AddContent(6, 
CyveZo.Content.Resource.InputTextHeading
);
            __builder.CloseElement();
// Two variants of the same input box, with different sequence numbers so the diff treats them as
// separate elements. Once EncryptedText is non-empty, the read-only variant stops the shown
// plaintext from being edited away from its ciphertext.
if (string.IsNullOrEmpty(TextEncryptionViewModel.EncryptedText))
{
            __builder.OpenElement(7, "textarea");
            __builder.AddAttribute(8, "required");
            __builder.AddAttribute(9, "rows", "5");
            __builder.AddAttribute(10, "class", "entr-txt-box");
            __builder.AddAttribute(11, "placeholder", 
CyveZo.Content.Resource.EnterTextToEncryptPlaceHolder
);
            // The browser-side limit on typing. ValidateLength checks the same MaxAllowedCharators
            // value again on the server side of the binding.
            __builder.AddAttribute(12, "maxlength", 
TextEncryptionViewModel.MaxAllowedCharators
);
            // oninput runs ValidateLength on every keystroke and stores the text at once. The
            // onchange binder below writes InputText again when the change is committed.
            __builder.AddAttribute(13, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, ValidateLength));
            __builder.AddAttribute(14, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
TextEncryptionViewModel.InputText
));
            __builder.AddAttribute(15, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => TextEncryptionViewModel.InputText = __value, 
TextEncryptionViewModel.InputText
));
            // Tells the renderer that the browser itself updates "value", which two-way binding
            // requires.
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
}
else
{
            __builder.OpenElement(16, "textarea");
            __builder.AddAttribute(17, "required");
            __builder.AddAttribute(18, "rows", "5");
            __builder.AddAttribute(19, "class", "entr-txt-box");
            __builder.AddAttribute(20, "placeholder", 
CyveZo.Content.Resource.EnterTextToEncryptPlaceHolder
);
            __builder.AddAttribute(21, "maxlength", 
TextEncryptionViewModel.MaxAllowedCharators
);
            __builder.AddAttribute(22, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, ValidateLength));
            __builder.AddAttribute(23, "readonly");
            __builder.AddAttribute(24, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
TextEncryptionViewModel.InputText
));
            __builder.AddAttribute(25, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => TextEncryptionViewModel.InputText = __value, 
TextEncryptionViewModel.InputText
));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
}
            __builder.OpenElement(26, "div");
            __builder.AddAttribute(27, "id", "custom-pwd-section");
            __builder.OpenElement(28, "label");
            __builder.OpenElement(29, "input");
            __builder.AddAttribute(30, "class", "che-box");
            __builder.AddAttribute(31, "type", "checkbox");
            __builder.AddAttribute(32, "id", "userchoice");
            // The checkbox toggles custom-password mode through the view model. Its checked state
            // mirrors IsCustomPasswordMode, which also gates the passphrase section further down.
            __builder.AddAttribute(33, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
TextEncryptionViewModel.ShowHideCustomPassword
));
            __builder.AddAttribute(34, "checked", 
TextEncryptionViewModel.IsCustomPasswordMode
);
            __builder.CloseElement();
            __builder.AddMarkupContent(35, "\r\n            ");
            __builder.OpenElement(36, "span");
            __builder.AddContent(37, 
CyveZo.Content.Resource.UseCustomPasswordHead
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(38, "\r\n        ");
            __builder.OpenElement(39, "img");
            __builder.AddAttribute(40, "src", "/images/premium/IcoInfOld.svg");
            __builder.AddAttribute(41, "alt", "info icon");
            __builder.AddAttribute(42, "width", "16");
            __builder.AddAttribute(43, "height", "16");
            // Hovering passes the key "open" to ShowPopup. The popup below shows only when
            // HoveredElement equals that same key, so the two strings must match.
            __builder.AddAttribute(44, "onmouseover", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => {
TextEncryptionViewModel.ShowPopup("open");
}
));
            __builder.AddAttribute(45, "onmouseout", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => {TextEncryptionViewModel.HidePopup();}
));
            __builder.CloseElement();
// Both conditions are needed. IsHovered alone would also show this popup for any other element
// key.
if (TextEncryptionViewModel.IsHovered && TextEncryptionViewModel.HoveredElement == "open")
{
            __builder.OpenElement(46, "div");
            __builder.AddAttribute(47, "class", "custom-password-help-hoverpopup text-center");
            __builder.AddAttribute(48, "style", "background-color:#fff;");
            __builder.OpenElement(49, "span");
            __builder.AddAttribute(50, "class", "txt-clr font-medium");
            __builder.AddContent(51, 
CyveZo.Content.Resource.UseCustomPasswordHead1
);
            __builder.CloseElement();
            __builder.CloseElement();
}
if (TextEncryptionViewModel.IsCustomPasswordMode)
{
            __builder.AddMarkupContent(52, "\r\n                ");
            __builder.OpenElement(53, "label");
            __builder.AddContent(54, 
CyveZo.Content.Resource.PassphrasePrompt
);
            __builder.AddContent(55, ":");
            __builder.CloseElement();
            __builder.OpenElement(56, "div");
            __builder.AddAttribute(57, "class", "password-container");
            __builder.OpenElement(58, "i");
            // The eye icon's class and the input's type both come from the view model, so
            // TogglePassword's effect appears on the next render.
            __builder.AddAttribute(59, "class", 
TextEncryptionViewModel.PasswordIconClass
);
            __builder.AddAttribute(60, "style", "top:40% !important;");
            __builder.AddAttribute(61, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
TextEncryptionViewModel.TogglePassword
));
            __builder.CloseElement();
            __builder.AddMarkupContent(62, "\r\n                    ");
            __builder.OpenElement(63, "input");
            __builder.AddAttribute(64, "type", 
TextEncryptionViewModel.PasswordInputType
);
            __builder.AddAttribute(65, "id", "passwordbox");
            __builder.AddAttribute(66, "min", "8");
            __builder.AddAttribute(67, "autocomplete", "off");
            __builder.AddAttribute(68, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
TextEncryptionViewModel.Password
));
            // Password is bound on change, not on input, so it updates when the field is committed
            // rather than on every keystroke.
            __builder.AddAttribute(69, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => TextEncryptionViewModel.Password = __value, 
TextEncryptionViewModel.Password
));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(70, "\r\n                    ");
            // The strength meter receives the bound Password. It therefore reflects the last
            // committed value, and re-renders with this component.
            __builder.OpenComponent<global::CyveZo.App.Shared.Desktop.Components.Shared.PasswordStrengthMeterComponent>(71);
            __builder.AddComponentParameter(72, "InputValue", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
TextEncryptionViewModel.Password
));
            __builder.CloseComponent();
}
            __builder.CloseElement();
            __builder.AddMarkupContent(73, "\n\r\n    ");
            __builder.OpenElement(74, "div");
            __builder.AddAttribute(75, "class", "encryp-and-reset-btn");
            __builder.OpenElement(76, "button");
            __builder.AddAttribute(77, "class", "button success btn-large font-medium active");
            // The handler awaits EncryptText. The component re-renders after the task finishes, so
            // a newly set EncryptedText switches the input to read-only and shows the action
            // buttons.
            __builder.AddAttribute(78, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
await TextEncryptionViewModel.EncryptText();
}
));
            __builder.AddContent(79, 
CyveZo.Content.Resource.EncryptLabelText
);
            __builder.CloseElement();
            __builder.AddMarkupContent(80, "\r\n        ");
            __builder.OpenElement(81, "button");
            __builder.AddAttribute(82, "class", "button border btn-large font-medium btn-hide reset-border");
            // Reset is wired straight to the view model. OnInitialized calls the same method.
            __builder.AddAttribute(83, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
TextEncryptionViewModel.ResetBtn
));
            __builder.AddContent(84, 
CyveZo.Content.Resource.ResetLabelText
);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(85, "\r\n\r\n        ");
            __builder.OpenElement(86, "div");
            __builder.OpenElement(87, "label");
            __builder.AddAttribute(88, "style", "display: block;");
            __builder.AddContent(89, 
CyveZo.Content.Resource.EncryptedTextHead
);
            __builder.CloseElement();
            __builder.AddMarkupContent(90, "\r\n            ");
            // The output box is read-only and shows EncryptedText. The same value also drives the
            // branches above and below.
            __builder.OpenElement(91, "textarea");
            __builder.AddAttribute(92, "class", "encrypt-txt-box");
            __builder.AddAttribute(93, "rows", "7");
            __builder.AddAttribute(94, "placeholder", 
CyveZo.Content.Resource.EncryptedTextAppearsHerePlaceHolder
);
            __builder.AddAttribute(95, "readonly");
            __builder.AddAttribute(96, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(
TextEncryptionViewModel.EncryptedText
));
            __builder.AddAttribute(97, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => TextEncryptionViewModel.EncryptedText = __value, 
TextEncryptionViewModel.EncryptedText
));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
// The action bar, share dialog and copy message render only when there is encrypted text to act
// on.
if (!string.IsNullOrEmpty(TextEncryptionViewModel.EncryptedText))
{
            __builder.OpenElement(98, "div");
            __builder.AddAttribute(99, "class", "multi-btn");
            __builder.OpenElement(100, "button");
            __builder.AddAttribute(101, "class", "multi-actn-btn");
            __builder.AddAttribute(102, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
// Copies the current EncryptedText. The utility's CopiedInfoText is displayed in the copiedMessage
// span below.
await CopyToClipboardUtility.CopyToClipboard(TextEncryptionViewModel.EncryptedText);
}
));
            __builder.AddMarkupContent(103, "<img class=\"copy-clipboard-ico\" alt=\"copy to clipboard ico\" title=\"Copy encrypted text to the clipboard\" width=\"16\" height=\"16\">\n                    ");
            __builder.AddContent(104, 
CyveZo.Content.Resource.SecretsCopytoClipboard
);
            __builder.CloseElement();
            __builder.AddMarkupContent(105, "\r\n\r\n                ");
            __builder.OpenElement(106, "button");
            __builder.AddAttribute(107, "class", "multi-actn-btn");
            __builder.AddAttribute(108, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
// Exports through the view model and passes the path of the desktop Downloads folder from the
// shared Utility class.
await TextEncryptionViewModel.ExportTextAsync(CyveZo.App.Shared.Desktop.Data.Utility.GetDownloadsFolderPath());
}
));
            __builder.AddMarkupContent(109, "<img class=\"download-ico\" alt=\"download ico\" title=\"Download encrypted text as a .txt file\" width=\"16\" height=\"16\">\n                    ");
            __builder.AddContent(110, 
CyveZo.Content.Resource.DownloadAsTxtButton
);
            __builder.CloseElement();
            __builder.AddMarkupContent(111, "\r\n\r\n                ");
            __builder.OpenElement(112, "button");
            __builder.AddAttribute(113, "class", "multi-actn-btn");
            // The email action is handled entirely by the view model's EncryptSendEmailBtn.
            __builder.AddAttribute(114, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
TextEncryptionViewModel.EncryptSendEmailBtn
));
            __builder.AddMarkupContent(115, "<img class=\"email-ico\" alt=\"email ico\" title=\"Compose a new email with encrypted text\" width=\"16\" height=\"16\">\n                    ");
            __builder.AddContent(116, 
CyveZo.Content.Resource.SendViaEmailButton
);
            __builder.CloseElement();
            __builder.AddMarkupContent(117, "\r\n\r\n                ");
            __builder.OpenElement(118, "button");
            __builder.AddAttribute(119, "class", "multi-actn-btn");
            __builder.AddAttribute(120, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
ShowShareTextDialog
));
            __builder.AddMarkupContent(121, "<img class=\"sharelink-ico\" alt=\"share as link ico\" title=\"Share encrypted text via link\" width=\"16\" height=\"16\">\n                    ");
            __builder.AddContent(122, 
CyveZo.Content.Resource.ShareAsLinkActionText
);
            __builder.CloseElement();
            __builder.CloseElement();
            // The share dialog is rendered without parameters inside the output branch, so it
            // exists only while there is encrypted text.
            __builder.OpenComponent<global::CyveZo.App.Shared.Desktop.Components.TextEncryption._ShareEncryptedTextDialog>(123);
            __builder.CloseComponent();
            __builder.OpenElement(124, "div");
            __builder.OpenElement(125, "span");
            __builder.AddAttribute(126, "id", "copiedMessage");
            __builder.AddAttribute(127, "style", "color: #48772C; font-weight: bold;");
            __builder.AddContent(128, 
CopyToClipboardUtility.CopiedInfoText
);
            __builder.CloseElement();
            __builder.CloseElement();
}
        }
        #pragma warning restore 1998
        /// <summary>
        /// Runs once before the first render, so the first BuildRenderTree already sees the
        /// initialized and reset state. SelectedTap is set to "TextEncryption" between Initialize
        /// and ResetBtn.
        /// </summary>
        protected override void OnInitialized()
        {
            TextEncryptionViewModel.Initialize();
            TextEncryptionViewModel.SelectedTap = "TextEncryption";
            TextEncryptionViewModel.ResetBtn();
            base.OnInitialized();
        }
        /// <summary>
        /// Sends the encrypted text to the browser as a file named EncryptedText.txt. It returns at
        /// once for null, empty or whitespace text. The text is UTF-8 encoded; "abc", for example,
        /// becomes 3 bytes. Those bytes are wrapped in a MemoryStream and a DotNetStreamReference
        /// for the JavaScript function downloadFileFromStream. Both are disposed only after the
        /// awaited call returns, so the stream stays readable while the browser pulls it.
        /// </summary>
        private async Task DownloadEncryptedText()
        {
            if (string.IsNullOrWhiteSpace(TextEncryptionViewModel.EncryptedText))
                return;
            var content = TextEncryptionViewModel.EncryptedText;
            var bytes = System.Text.Encoding.UTF8.GetBytes(content);
            var fileName = "EncryptedText.txt";
            using var stream = new MemoryStream(bytes);
            using var streamRef = new Microsoft.JSInterop.DotNetStreamReference(stream);

            await JSRuntime.InvokeVoidAsync("downloadFileFromStream", fileName, streamRef);
        }
        /// <summary>
        /// Stores the raw input, turning a null value into an empty string. For example, with a
        /// limit of 1000 and 1001 characters, ErrorMessage is formatted with 1000. The text is
        /// stored either way. Within the limit this method does not touch ErrorMessage.
        /// </summary>
        private void ValidateLength(Microsoft.AspNetCore.Components.ChangeEventArgs e)
        {
            TextEncryptionViewModel.InputText = e.Value?.ToString()??"";

            if (TextEncryptionViewModel.InputText.Length > TextEncryptionViewModel.MaxAllowedCharators)
            {
                TextEncryptionViewModel.ErrorMessage = string.Format(CyveZo.Content.Resource.MaximumCharactersNotification, TextEncryptionViewModel.MaxAllowedCharators);
            }
        }

        private void ShowShareTextDialog()
        {
            // Resolves a fresh online-state object on each click. When it reports offline, an
            // error alert is shown and the share model is left unchanged.
            if(CyveZo.Abstractions.TypeResolve.New<CyveZo.Common.CyveZoOnlineState>().IsOffline)
            {
                _statusAlertService.Error(CyveZo.Content.Resource.NoInternetErrorMessage);
                return;
            }

            // The share model receives the plaintext input, not the encrypted output, together
            // with the current password wrapped in a Passphrase. A null password becomes an empty
            // string.
            TextShareModel.PlainText = TextEncryptionViewModel.InputText;
            TextShareModel.Passphrase = new CyveZo.Core.Crypto.Passphrase(TextEncryptionViewModel.Password??"");
            // Starts each share with an empty recipient list and clears any earlier SharedLink
            // before the dialog opens.
            TextShareModel.ReceiverList = new List<CyveZo.Core.UI.EmailAddress>();

            TextShareModel.SharedLink = null;

            // Called last, so the dialog opens only after every share field has been set.
            TextShareModel.ShowDialog();
        }
    }
}
