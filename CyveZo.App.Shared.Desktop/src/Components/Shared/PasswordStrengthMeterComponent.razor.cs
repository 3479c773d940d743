/*
 * Displays a password strength meter for the InputValue parameter. Each time parameters are set,
 * the value is copied into the injected PasswordStrengthMeterViewModel. BuildRenderTree then reads
 * the candidate, strength, percent and tip back from that view model. Nothing renders while the
 * candidate is null or empty. Hovering the info icon sets IsHovered and HoveredElement through
 * mouse events, and the resulting re-render shows or hides a popup listing the password rules.
 */
using CyveZo.Core.UI.ViewModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Shared
{
    public class PasswordStrengthMeterComponent : ComponentBase
    {
        [Inject]   
        private Core.UI.ViewModel.PasswordStrengthMeterViewModel passwordSterngthMeterViewModel { get; set; } = null!;
        [Parameter]
        public string InputValue { get; set; } = null!;
        protected override void OnParametersSet()
        {
            // This runs before every render triggered by new parameters, so the view model always
            // holds the current InputValue when BuildRenderTree reads from it.
            passwordSterngthMeterViewModel.PasswordCandidate = this.InputValue;
            base.OnParametersSet();
        }

        /// <summary>
        /// The rules popup appears only when IsHovered is true and HoveredElement equals "open".
        /// The mouse handlers set both values together.
        /// </summary>
        public bool IsHovered { get; set; } = false;
        public string HoveredElement { get; set; } = string.Empty;

        /// <summary>
        /// This is invoked through an EventCallback bound to this component, so Blazor re-renders
        /// automatically after it returns. No explicit StateHasChanged call is needed.
        /// </summary>
        public void ShowPopup(string element)
        {
            IsHovered = true;
            HoveredElement = element;
        }

        public void HidePopup()
        {
            IsHovered = false;
            HoveredElement = string.Empty;
        }

        /// <summary>
        /// Critical and VeryWeak map to red, Weak and Good to orange, and Strong to green. Any
        /// other value falls through to gray.
        /// </summary>
        private string GetColor(Core.UI.PasswordStrength strength)
        {
            switch (strength)
            {
                case Core.UI.PasswordStrength.Critical:
                case Core.UI.PasswordStrength.VeryWeak:
                    return "red";
                case Core.UI.PasswordStrength.Weak:
                case Core.UI.PasswordStrength.Good:
                    return "orange";
                case Core.UI.PasswordStrength.Strong:
                    return "green";
                default:
                    return "gray";
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            string candidate = passwordSterngthMeterViewModel.PasswordCandidate;
            // An empty or null candidate renders nothing at all, including the label, bar and tip.
            if (candidate == null || candidate.Length == 0)
            {
                return;
            }

            // The expression works out to PercentStrength as a double with a percent sign
            // appended. For example, 65 gives "65%". No clamping is applied, so the value is used
            // as given.
            string barWidth = (100d * (passwordSterngthMeterViewModel.PercentStrength / 100d)).ToString() + "%";
            string color = GetColor(passwordSterngthMeterViewModel.PasswordStrength);

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "password-strength-wrapper");
            builder.AddAttribute(2, "style", "margin-top:10px;");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "medium-7");
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "style", "font-weight: 700;");
            builder.AddContent(7, CyveZo.Content.Resource.PasswordStrengthText);
            builder.CloseElement();
            builder.AddContent(8, " ");
            builder.OpenElement(9, "span");
            builder.AddAttribute(10, "style", "font-weight: 700; color: " + color + "; float: right;");
            // The PasswordStrength enum is written out through its ToString name, such as "Weak".
            builder.AddContent(11, passwordSterngthMeterViewModel.PasswordStrength);
            builder.CloseElement();
            builder.AddMarkupContent(12, "\r\n            ");
            builder.OpenElement(13, "img");
            builder.AddAttribute(14, "src", "/images/premium/IcoInfOld.svg");
            builder.AddAttribute(15, "alt", "info icon");
            builder.AddAttribute(16, "width", "16");
            builder.AddAttribute(17, "height", "16");
            // The info icon's mouseover and mouseout handlers drive the hover state that controls
            // the rules popup.
            builder.AddAttribute(18, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowPopup("open")));
            builder.AddAttribute(19, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, () => HidePopup()));
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(20, "\r\n        ");

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "medium-7");
            builder.AddAttribute(23, "style", "height: 8px; background-color: #D9D9D9; border-radius: 64px; margin: 10px 0px;");
            // The popup is rendered inside the grey track div, ahead of the coloured fill bar.
            if (IsHovered && HoveredElement == "open")
            {
                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "custom-password-help-hoverpopup");
                builder.AddAttribute(26, "style", "background-color:#fff; width: 250px; margin-top:0px;");
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "txt-clr font-medium ");
                builder.AddAttribute(29, "style");
                builder.OpenElement(30, "label");
                builder.AddContent(31, CyveZo.Content.Resource.StrongPasswordAtleastText);
                builder.CloseElement();
                builder.AddMarkupContent(32, "\r\n                        ");
                builder.OpenElement(33, "ul");
                builder.AddAttribute(34, "style", "margin-top: 6px;");
                builder.OpenElement(35, "li");
                builder.AddContent(36, CyveZo.Content.Resource.PasswordCharactersText);
                builder.CloseElement();
                builder.AddMarkupContent(37, "\r\n                            ");
                builder.OpenElement(38, "li");
                builder.AddContent(39, CyveZo.Content.Resource.PasswordLowerCaseLetter);
                builder.CloseElement();
                builder.AddMarkupContent(40, "\r\n                            ");
                builder.OpenElement(41, "li");
                builder.AddContent(42, CyveZo.Content.Resource.PasswordUpperCaseLetter);
                builder.CloseElement();
                builder.AddMarkupContent(43, "\r\n                            ");
                builder.OpenElement(44, "li");
                builder.AddContent(45, CyveZo.Content.Resource.PasswordNumber);
                builder.CloseElement();
                builder.AddMarkupContent(46, "\r\n                            ");
                builder.OpenElement(47, "li");
                builder.AddContent(48, CyveZo.Content.Resource.PasswordSpecialCharacter);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.OpenElement(49, "div");
            // The fill bar's width and colour come from barWidth and GetColor. The CSS transition
            // animates width changes between renders.
            builder.AddAttribute(50, "style", "height: 8px;width:" + barWidth + ";background-color:" + color + ";border-radius: 64px;transition: width 0.3s;");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(51, "\r\n        ");

            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "style", "margin: 10px 0px;");
            builder.OpenElement(54, "span");
            // The tip text is taken unchanged from the view model and HTML-encoded by AddContent.
            builder.AddContent(55, passwordSterngthMeterViewModel.StrengthTip);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }
    }
}
