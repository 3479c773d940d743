/*
 * Renders the decryption tab of the text-encryption screen as a hand-written Blazor render tree:
 * an encrypted-text box, an optional custom password, Decrypt and Reset buttons, and a read-only
 * plain-text box with copy and download actions. The component keeps no state of its own. Every
 * value it shows or edits lives on the injected TextEncryptionViewModel: inputs write back through
 * onchange binders, and buttons call view-model methods. Initialization marks this tab as selected
 * and resets the view model before the first render. The clipboard utility does the copying and
 * supplies the confirmation text shown at the bottom.
 */
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Data;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.TextEncryption
{
    /// <summary>
    /// Builds its markup in BuildRenderTree instead of a .razor template, so every element,
    /// attribute and event binding is written out by hand below.
    /// </summary>
    public class _TextDecryption : ComponentBase
    {
        /// <summary>
        /// Blazor assigns injected properties before OnInitialized runs; the default! initializer
        /// only silences the nullable warning until then.
        /// </summary>
        [Inject]
        private TextEncryptionViewModel TextEncryptionViewModel { get; set; } = default!;

        [Inject] private CopyToClipboardUtility CopyToClipboardUtility { get; set; } = default!;

        #region Methods: 
        /// <summary>
        /// Sets the selected tab first and then calls ResetBtn, the same method the Reset button
        /// uses, so the tab opens as if Reset had just been pressed.
        /// </summary>
        protected override void OnInitialized()
        {
            TextEncryptionViewModel.SelectedTap = "TextDecryption";
            TextEncryptionViewModel.ResetBtn();
            base.OnInitialized();
        }

        /// <summary>
        /// The sequence numbers, 0 through 116, are fixed per source position rather than per
        /// emitted element. Blazor's diffing matches frames by these numbers, so numbers inside the
        /// conditional blocks stay reserved even when those blocks are skipped. A new element needs
        /// its own unused number, and existing numbers must not be reordered or reused.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The alert appears only when ErrorMessage is neither null nor empty; otherwise
            // nothing is emitted for sequences 0 to 2.
            if (!string.IsNullOrEmpty(TextEncryptionViewModel.ErrorMessage))
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "alert alert-danger");
                builder.AddContent(2, TextEncryptionViewModel.ErrorMessage);
                builder.CloseElement();
            }

            builder.OpenElement(3, "div");

            builder.OpenElement(4, "label");
            builder.AddAttribute(5, "style", "display: block;");
            builder.AddContent(6, Resource.EncryptedTextHead);
            builder.CloseElement();
            builder.AddMarkupContent(7, "\n    ");

            builder.OpenElement(8, "textarea");
            builder.AddAttribute(9, "class", "encrypt-txt-box");
            builder.AddAttribute(10, "rows", "7");
            builder.AddAttribute(11, "placeholder", Resource.EnterTextToEncryptPlaceHolder);
            // Two-way binding written out by hand: the value comes from EncryptedText through
            // BindConverter. The binder writes the new string back on the change event, which
            // fires on commit such as blur, not on each keystroke. SetUpdatesAttributeName lets
            // the renderer keep the DOM value in sync.
            builder.AddAttribute(12, "value", BindConverter.FormatValue(TextEncryptionViewModel.EncryptedText));
            builder.AddAttribute(13, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.EncryptedText = value, TextEncryptionViewModel.EncryptedText));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(14, "<br>\n\n    ");

            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "id", "custom-pwd-section");

            builder.OpenElement(17, "label");
            builder.OpenElement(18, "input");
            builder.AddAttribute(19, "class", "che-box");
            builder.AddAttribute(20, "type", "checkbox");
            builder.AddAttribute(21, "id", "userchoice");
            // The checkbox has no binder. Clicking runs ShowHideCustomPassword, and the
            // EventCallback created with this as receiver re-renders the component, so the checked
            // state at 64 reflects IsCustomPasswordMode after the handler runs.
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ShowHideCustomPassword));
            builder.AddAttribute(23, "checked", TextEncryptionViewModel.IsCustomPasswordMode);
            builder.CloseElement();
            builder.AddMarkupContent(24, "\n            ");
            builder.OpenElement(25, "span");
            builder.AddContent(26, Resource.UseCustomPasswordHead);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(27, "\n        ");

            builder.OpenElement(28, "img");
            builder.AddAttribute(29, "src", "/images/premium/IcoInfOld.svg");
            builder.AddAttribute(30, "alt", "info icon");
            builder.AddAttribute(31, "width", "16");
            builder.AddAttribute(32, "height", "16");
            // Hovering passes the key "open", which the condition at 82 checks. Leaving the icon
            // calls HidePopup, and the re-render removes the popup.
            builder.AddAttribute(33, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.ShowPopup("open")));
            builder.AddAttribute(34, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => TextEncryptionViewModel.HidePopup()));
            builder.CloseElement();

            // The popup needs both conditions: IsHovered alone is not enough if HoveredElement
            // holds a different key.
            if (TextEncryptionViewModel.IsHovered && TextEncryptionViewModel.HoveredElement == "open")
            {
                builder.OpenElement(35, "div");
                builder.AddAttribute(36, "class", "custom-password-help-hoverpopup text-center");
                builder.AddAttribute(37, "style", "background-color:#fff;");
                builder.OpenElement(38, "span");
                builder.AddAttribute(39, "class", "txt-clr font-medium");
                builder.AddContent(40, Resource.CustomPasswordHelpHoverText);
                builder.CloseElement();
                builder.CloseElement();
            }

            // The password label and field exist in the DOM only in custom-password mode.
            // Unchecking the box removes them from the page, while the Password value stays on the
            // view model.
            if (TextEncryptionViewModel.IsCustomPasswordMode)
            {
                builder.AddMarkupContent(41, "<br>\n                ");
                builder.OpenElement(42, "label");
                builder.AddContent(43, Resource.SecurityPasswordText);
                builder.AddContent(44, ":");
                builder.CloseElement();

                builder.OpenElement(45, "div");
                builder.AddAttribute(46, "class", "password-container");
                builder.OpenElement(47, "i");
                // The icon class and the input type at 111 are read from the view model on every
                // render. After TogglePassword runs and the component re-renders, both change
                // together.
                builder.AddAttribute(48, "class", TextEncryptionViewModel.PasswordIconClass);
                builder.AddAttribute(49, "style", "top:40% !important;");
                builder.AddAttribute(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.TogglePassword));
                builder.CloseElement();
                builder.AddMarkupContent(51, "\n                    ");
                builder.OpenElement(52, "input");
                builder.AddAttribute(53, "type", TextEncryptionViewModel.PasswordInputType);
                builder.AddAttribute(54, "id", "passwordbox");
                builder.AddAttribute(55, "autocomplete", "off");
                builder.AddAttribute(56, "value", BindConverter.FormatValue(TextEncryptionViewModel.Password));
                builder.AddAttribute(57, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.Password = value, TextEncryptionViewModel.Password));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.AddMarkupContent(58, "<br>");
                builder.CloseElement();
            }

            // Closes the custom-pwd-section div. The button row that follows still sits inside the
            // outer div opened with sequence 3, which is closed after the buttons.
            builder.CloseElement();
            builder.AddMarkupContent(59, "\n\n\n            ");

            builder.OpenElement(60, "div");
            builder.AddAttribute(61, "class", "encryp-and-reset-btn");
            builder.OpenElement(62, "button");
            builder.AddAttribute(63, "class", "button success btn-large font-medium active");
            // Decrypt calls DecryptText on the view model. The plain-text box below shows
            // InputText, and any ErrorMessage set there appears as the alert at the top on the
            // next render.
            builder.AddAttribute(64, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.DecryptText));
            builder.AddContent(65, Resource.McInfMenuUnwrap);
            builder.CloseElement();
            builder.AddMarkupContent(66, "\n                ");
            builder.OpenElement(67, "button");
            builder.AddAttribute(68, "class", "button border btn-large font-medium btn-hide");
            builder.AddAttribute(69, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, TextEncryptionViewModel.ResetBtn));
            builder.AddContent(70, Resource.ResetLabelText);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(71, "\n\n        ");

            builder.OpenElement(72, "div");
            builder.OpenElement(73, "label");
            builder.AddAttribute(74, "style", "display: block;");
            builder.AddContent(75, Resource.PlainTextLabel);
            builder.CloseElement();
            builder.AddMarkupContent(76, "\n            ");
            // The readonly attribute is added with no value, which renders as a boolean attribute.
            // The user cannot type here, so the box mainly displays InputText, though the binder
            // is still attached.
            builder.OpenElement(77, "textarea");
            builder.AddAttribute(78, "class", "encrypt-txt-box");
            builder.AddAttribute(79, "rows", "5");
            builder.AddAttribute(80, "placeholder", Resource.PlainTextPlaceHolder);
            builder.AddAttribute(81, "readonly");
            builder.AddAttribute(82, "value", BindConverter.FormatValue(TextEncryptionViewModel.InputText));
            builder.AddAttribute(83, "onchange", EventCallback.Factory.CreateBinder(this, value => TextEncryptionViewModel.InputText = value, TextEncryptionViewModel.InputText));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.AddMarkupContent(84, "<br>");
            builder.CloseElement();
            builder.AddMarkupContent(85, "\n\n        ");

            builder.OpenElement(86, "div");
            builder.AddAttribute(87, "class", "multi-btn");

            builder.OpenElement(88, "button");
            builder.AddAttribute(89, "class", "multi-actn-btn");
            // Copies whatever InputText holds at click time. Because the handler returns an
            // awaited task, Blazor re-renders after the copy finishes, which lets the
            // CopiedInfoText span at the bottom show the updated message.
            builder.AddAttribute(90, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(TextEncryptionViewModel.InputText)));
            builder.OpenElement(91, "img");
            builder.AddAttribute(92, "class", "copy-clipboard-ico");
            builder.AddAttribute(93, "alt", "copy to clipboard ico");
            builder.AddAttribute(94, "title", Resource.CopyPlainTextClipboardText);
            builder.AddAttribute(95, "width", "16");
            builder.AddAttribute(96, "height", "16");
            builder.CloseElement();
            builder.AddMarkupContent(97, "\n                ");
            builder.AddContent(98, Resource.SecretsCopytoClipboard);
            builder.CloseElement();
            builder.AddMarkupContent(99, "\n\n            ");

            builder.OpenElement(100, "button");
            builder.AddAttribute(101, "class", "multi-actn-btn");
            // The downloads folder path is looked up on each click rather than once, and
            // ExportTextAsync receives it as the target location.
            builder.AddAttribute(102, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await TextEncryptionViewModel.ExportTextAsync(Data.Utility.GetDownloadsFolderPath())));
            builder.OpenElement(103, "img");
            builder.AddAttribute(104, "class", "download-ico");
            builder.AddAttribute(105, "alt", "download ico");
            builder.AddAttribute(106, "title", Resource.DownloadPlainText);
            builder.AddAttribute(107, "width", "16");
            builder.AddAttribute(108, "height", "16");
            builder.CloseElement();
            builder.AddMarkupContent(109, "\n                ");
            builder.AddContent(110, Resource.DownloadAsTxtButton);
            builder.CloseElement();

            builder.CloseElement();
            builder.AddMarkupContent(111, "\n\n        ");

            // Shows CopiedInfoText from the clipboard utility. The text only changes on screen
            // when this component re-renders, for example after the copy handler completes.
            builder.OpenElement(112, "div");
            builder.OpenElement(113, "span");
            builder.AddAttribute(114, "id", "copiedMessage");
            builder.AddAttribute(115, "style", "color: #48772C; font-weight: bold;");
            builder.AddContent(116, CopyToClipboardUtility.CopiedInfoText);
            builder.CloseElement();
            builder.CloseElement();
        }
        #endregion
    }
}
