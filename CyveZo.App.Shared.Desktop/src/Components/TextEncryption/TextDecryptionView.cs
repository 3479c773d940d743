/*
 * Renders the decryption tab of the text encryption screen as a hand-built Blazor render tree,
 * with all shown values and actions taken from the injected TextEncryptionViewModel. On creation
 * the component marks "TextDecryption" as the selected tab and calls the view model's ResetBtn.
 * Each render then reads view-model properties to build an optional error banner, the encrypted
 * text box, the custom password section, the decrypt and reset buttons, the plain text box and the
 * copy and export actions. Text boxes write back through change binders and buttons call
 * view-model methods, so state lives in the view model rather than in the component.
 */
namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using CyveZo.App.Shared.Desktop.Code;
    using CyveZo.App.Shared.Desktop.Data;
    using CyveZo.App.Shared.ViewModels;
    using CyveZo.Content;

    /// <summary>
    /// Represents the text decryption task that shows a Blazor view.
    /// </summary>
    public class TextDecryptionView : ComponentBase
    {
         /// <summary>
         /// Filled by Blazor's injector before OnInitialized runs; the default! initializer only
         /// silences the nullable warning. Used only by the copy button.
         /// </summary>
         [Inject]
        private CopyToClipboardUtility CopyToClipboardUtility { get; set; } = default!;

        /// <summary>
        /// Every rendered value and every event handler in this view comes from this view model, so
        /// the component keeps no fields of its own.
        /// </summary>
        [Inject]
        private TextEncryptionViewModel TextEncryptionViewModel { get; set; } = default!;

        /// <summary>
        /// SelectedTap is set before ResetBtn is called, and ResetBtn is the same handler the Reset
        /// button uses. The view therefore starts from that reset state each time a new instance of
        /// the component is created.
        /// </summary>
        protected override void OnInitialized()
        {
            TextEncryptionViewModel.SelectedTap = "TextDecryption";
            TextEncryptionViewModel.ResetBtn();
            base.OnInitialized();
        }

        /// <summary>
        /// Sequence numbers are fixed per source location and ascend through the helpers in call
        /// order: input 4–14, password 15–59, buttons 61–71, output 73–85, actions 87–111. The
        /// numbers between the ranges (60, 72, 86) go to the separators in this method. Blazor's
        /// diff matches frames by these numbers, so reusing or reordering them would make it patch
        /// the wrong elements.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The banner is emitted only for a non-empty ErrorMessage. When it is skipped,
            // sequences 0–2 are absent and the diff treats the banner as removed rather than
            // shifting the later elements.
            if (!string.IsNullOrEmpty(TextEncryptionViewModel.ErrorMessage))
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "alert alert-danger");
                builder.AddContent(2, TextEncryptionViewModel.ErrorMessage);
                builder.CloseElement();
            }

            // This wrapper holds the encrypted input, the password section and the buttons. The
            // plain text output and the actions are rendered after it closes, as its siblings.
            builder.OpenElement(3, "div");
            RenderEncryptedTextInput(builder);
            RenderPasswordSection(builder);
            builder.AddMarkupContent(60, "\r\n\r\n\r\n    ");
            RenderDecryptAndResetButtons(builder);
            builder.CloseElement();

            builder.AddMarkupContent(72, "\r\n\r\n");
            RenderPlainTextOutput(builder);

            builder.AddMarkupContent(86, "\r\n\r\n");
            RenderOutputActions(builder);
        }

        private void RenderEncryptedTextInput(RenderTreeBuilder builder)
        {
            builder.OpenElement(4, "label");
            builder.AddAttribute(5, "style", "display: block;");
            builder.AddContent(6, Resource.EncryptedTextHead);
            builder.CloseElement();
            builder.AddMarkupContent(7, "\r\n    ");

            builder.OpenElement(8, "textarea");
            builder.AddAttribute(9, "class", "encrypt-txt-box");
            builder.AddAttribute(10, "rows", "7");
            builder.AddAttribute(11, "placeholder", Resource.EnterTextToEncryptPlaceHolder);
            // FormatValue turns the current EncryptedText into the value attribute. The binder on
            // the next line writes the changed text back when the browser fires onchange, which
            // happens on blur, not on each keystroke.
            builder.AddAttribute(12, "value", BindConverter.FormatValue(TextEncryptionViewModel.EncryptedText, culture: null));
            builder.AddAttribute(13, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.EncryptedText = value, TextEncryptionViewModel.EncryptedText, culture: null));
            // Tells the renderer that the onchange binder updates "value", so it keeps its record
            // of the attribute in line with what the user typed. Without this, the next diff could
            // overwrite the typed text.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(14, "<br>\r\n\r\n    ");
        }

        private void RenderPasswordSection(RenderTreeBuilder builder)
        {
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "cus-pass-section");

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "id", "custom-pwd-section");

            builder.OpenElement(19, "label");
            builder.OpenElement(20, "input");
            builder.AddAttribute(21, "class", "che-box");
            builder.AddAttribute(22, "type", "checkbox");
            builder.AddAttribute(23, "id", "userchoice");
            // The checked state is read from IsCustomPasswordMode on every render, and
            // ShowHideCustomPassword is the only handler wired to the checkbox. Because the
            // receiver is this, the component re-renders after the handler runs.
            builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ShowHideCustomPassword));
            builder.AddAttribute(25, "checked", TextEncryptionViewModel.IsCustomPasswordMode);
            builder.CloseElement();
            builder.AddMarkupContent(26, "\r\n                ");
            builder.OpenElement(27, "span");
            builder.AddContent(28, Resource.UseCustomPasswordHead);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(29, "\r\n            ");

            builder.OpenElement(30, "img");
            builder.AddAttribute(31, "src", "/images/premium/IcoInfOld.svg");
            builder.AddAttribute(32, "alt", "info icon");
            builder.AddAttribute(33, "width", "16");
            builder.AddAttribute(34, "height", "16");
            // The string "open" passed here is the key that the popup condition below compares
            // HoveredElement against. Both must change together.
            builder.AddAttribute(35, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.ShowPopup("open")));
            builder.AddAttribute(36, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.HidePopup()));
            builder.CloseElement();

            // The help popup appears only while the pointer is over the info icon: both IsHovered
            // and the matching "open" key must hold.
            if (TextEncryptionViewModel.IsHovered && TextEncryptionViewModel.HoveredElement == "open")
            {
                builder.OpenElement(37, "div");
                builder.AddAttribute(38, "class", "custom-password-help-hoverpopup text-center");
                builder.AddAttribute(39, "style", "background-color:#fff;");
                builder.OpenElement(40, "span");
                builder.AddAttribute(41, "class", "txt-clr font-medium");
                builder.AddContent(42, Resource.CustomPasswordHelpHoverText);
                builder.CloseElement();
                builder.CloseElement();
            }
            // Closes the custom-pwd-section div. The outer cus-pass-section div stays open, so the
            // password fields below render inside it.
            builder.CloseElement();

            // The label and password box exist only in custom password mode. Otherwise sequences
            // 43–59 are skipped and the section holds just the checkbox row.
            if (TextEncryptionViewModel.IsCustomPasswordMode)
            {
                builder.OpenElement(43, "label");
                builder.AddContent(44, Resource.SecurityPasswordText);
                builder.AddContent(45, ":");
                builder.CloseElement();

                builder.OpenElement(46, "div");
                builder.AddAttribute(47, "class", "password-container");
                builder.OpenElement(48, "i");
                // The icon class and the input type both come from the view model, so
                // TogglePassword changes the field's look only through those two properties on the
                // next render.
                builder.AddAttribute(49, "class", TextEncryptionViewModel.PasswordIconClass);
                builder.AddAttribute(50, "style", "top:40% !important;");
                builder.AddAttribute(51, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.TogglePassword));
                builder.CloseElement();
                builder.AddMarkupContent(52, "\r\n                ");
                builder.OpenElement(53, "input");
                builder.AddAttribute(54, "type", TextEncryptionViewModel.PasswordInputType);
                builder.AddAttribute(55, "id", "passwordbox");
                builder.AddAttribute(56, "autocomplete", "off");
                builder.AddAttribute(57, "value", BindConverter.FormatValue(TextEncryptionViewModel.Password, culture: null));
                builder.AddAttribute(58, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.Password = value, TextEncryptionViewModel.Password, culture: null));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.AddMarkupContent(59, "<br>");
                builder.CloseElement();
            }
            // Closes cus-pass-section, ending the block opened at the start of this method.
            builder.CloseElement();
        }

        private void RenderDecryptAndResetButtons(RenderTreeBuilder builder)
        {
            builder.OpenElement(61, "div");
            builder.AddAttribute(62, "class", "encryp-and-reset-btn");

            builder.OpenElement(63, "button");
            builder.AddAttribute(64, "class", "button success btn-large font-medium active");
            // DecryptText runs with whatever EncryptedText and Password the binders last wrote
            // back. An edit whose onchange has not fired yet is not seen.
            builder.AddAttribute(65, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.DecryptText));
            builder.AddContent(66, Resource.McInfMenuUnwrap);
            builder.CloseElement();
            builder.AddMarkupContent(67, "\r\n        ");

            builder.OpenElement(68, "button");
            builder.AddAttribute(69, "class", "button border btn-large font-medium btn-hide");
            // ResetBtn is the same method OnInitialized calls, so clicking Reset returns the view
            // to its opening state.
            builder.AddAttribute(70, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ResetBtn));
            builder.AddContent(71, Resource.ResetLabelText);
            builder.CloseElement();

            builder.CloseElement();
        }

        private void RenderPlainTextOutput(RenderTreeBuilder builder)
        {
            builder.OpenElement(73, "div");
            builder.OpenElement(74, "label");
            builder.AddAttribute(75, "style", "display: block;");
            builder.AddContent(76, Resource.PlainTextLabel);
            builder.CloseElement();
            builder.AddMarkupContent(77, "\r\n    ");

            builder.OpenElement(78, "textarea");
            builder.AddAttribute(79, "class", "encrypt-txt-box");
            builder.AddAttribute(80, "rows", "5");
            builder.AddAttribute(81, "placeholder", Resource.PlainTextPlaceHolder);
            // A value-less attribute is emitted as a boolean attribute, so the user cannot type in
            // this box. It only shows InputText.
            builder.AddAttribute(82, "readonly");
            builder.AddAttribute(83, "value", BindConverter.FormatValue(TextEncryptionViewModel.InputText, culture: null));
            builder.AddAttribute(84, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.InputText = value, TextEncryptionViewModel.InputText, culture: null));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(85, "<br>");
            builder.CloseElement();
        }

        private void RenderOutputActions(RenderTreeBuilder builder)
        {
            builder.OpenElement(87, "div");
            builder.AddAttribute(88, "class", "multi-btn");

            builder.OpenElement(89, "button");
            builder.AddAttribute(90, "class", "multi-actn-btn");
            // The lambda reads InputText when clicked, so it copies whatever the plain text box
            // currently shows. Awaiting the call lets the EventCallback re-render only after the
            // copy task completes.
            builder.AddAttribute(91, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(TextEncryptionViewModel.InputText)));
            builder.OpenElement(92, "img");
            builder.AddAttribute(93, "class", "copy-clipboard-ico");
            builder.AddAttribute(94, "alt", "copy to clipboard ico");
            builder.AddAttribute(95, "title", Resource.CopyPlainTextClipboardText);
            builder.AddAttribute(96, "width", "16");
            builder.AddAttribute(97, "height", "16");
            builder.CloseElement();
            builder.AddMarkupContent(98, "\r\n        ");
            builder.AddContent(99, Resource.SecretsCopytoClipboard);
            builder.CloseElement();
            builder.AddMarkupContent(100, "\r\n\r\n    ");

            builder.OpenElement(101, "button");
            builder.AddAttribute(102, "class", "multi-actn-btn");
            // The downloads folder path is looked up at click time and handed to ExportTextAsync.
            // The re-render waits for the export task to finish.
            builder.AddAttribute(103, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await TextEncryptionViewModel.ExportTextAsync(Utility.GetDownloadsFolderPath())));
            builder.OpenElement(104, "img");
            builder.AddAttribute(105, "class", "download-ico");
            builder.AddAttribute(106, "alt", "download ico");
            builder.AddAttribute(107, "title", Resource.TextEncryptionGuideshareHead2);
            builder.AddAttribute(108, "width", "16");
            builder.AddAttribute(109, "height", "16");
            builder.CloseElement();
            builder.AddMarkupContent(110, "\r\n        ");
            builder.AddContent(111, Resource.TextEncryptionGuideshareHead2);
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
