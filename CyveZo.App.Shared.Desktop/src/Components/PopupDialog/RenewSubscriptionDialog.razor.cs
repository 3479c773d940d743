/*
 * Shows a modal asking the user to renew a subscription, driven by the visibility event of the
 * injected view model's RenewSubscriptionDialog. OnInitialized subscribes UpdateRenewDialogState,
 * which sets IsVisible on the renderer's context and re-renders, and Dispose removes that handler.
 * The backdrop, the close button and the "not now" button all run UpdateDoNotShowAgainOptions. It
 * may record the don't-show-again flag in user settings, then asks the view model to close the
 * dialog. The renew button does the same and then starts the premium purchase.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;

///<inheritdoc/>
public class RenewSubscriptionDialog : ComponentBase, IDisposable
{
    /// <summary>
    /// Static markup added raw to the header through AddMarkupContent, so it is not HTML-encoded;
    /// the trailing line break and spaces keep the spacing of the rendered markup.
    /// </summary>
    private const string HeaderIconMarkup = "<div class=\"axd-header-icon axd-header-icon--warn\" aria-hidden=\"true\"><svg width=\"20\" height=\"20\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><path d=\"M12 2l2.39 5.46L20 8l-4.5 3.45L17 17l-5-2.7L7 17l1.5-5.55L4 8l5.61-.54L12 2z\"></path></svg></div>\r\n                ";

    /// <summary>
    /// Raw markup repeated in front of every feature item in the body list.
    /// </summary>
    private const string FeatureCheckMarkup = "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"#48772C\" stroke-width=\"2.5\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><polyline points=\"20 6 9 17 4 12\"></polyline></svg>\r\n                            ";

    [Inject]
    private LogOnViewModel viewModel { get; set; } = null!;
    private string DoNotShowAgain { get; set; } = Resource.DontShowAgainCheckBoxText;
    /// <summary>
    /// Starts hidden and only UpdateRenewDialogState changes it; while false, BuildRenderTree emits
    /// nothing.
    /// </summary>
    private bool IsVisible = false;
    public bool HideDialog { get; set; } = false;
    /// <summary>
    /// Bound one way to the checkbox's checked attribute and written back by ToggleCheckbox;
    /// UpdateDoNotShowAgainOptions reads it when the dialog is dismissed.
    /// </summary>
    public bool IsCheckboxDontShowThisAgain { get; set; } = false;
    /// <summary>
    /// Flag value ORed into UserSettings.DoNotShowAgain; the None check in
    /// UpdateDoNotShowAgainOptions means a None value would record nothing.
    /// </summary>
    private DoNotShowAgainOptions _dontShowAgainFlag = DoNotShowAgainOptions.RenewSubscriptionDialog;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning before any element is opened leaves the component rendering nothing at all.
        if (!IsVisible)
        {
            return;
        }

        // One callback shared by the backdrop, the header close button and the not-now button, so
        // every dismissal records the checkbox choice and closes the dialog the same way.
        EventCallback<MouseEventArgs> dismiss = EventCallback.Factory.Create<MouseEventArgs>(this, UpdateDoNotShowAgainOptions);

        // Backdrop
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "axd-backdrop");
        builder.AddAttribute(2, "onclick", dismiss);

        // Modal
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "axd-modal axd-modal--narrow");
        builder.AddAttribute(5, "role", "alertdialog");
        builder.AddAttribute(6, "aria-modal", "true");
        builder.AddAttribute(7, "aria-labelledby", "ren-title");
        // Stops clicks inside the modal from bubbling up to the backdrop, whose onclick would
        // otherwise dismiss the dialog on any click in its content.
        builder.AddEventStopPropagationAttribute(8, "onclick", true);

        // Header
        builder.OpenElement(9, "header");
        builder.AddAttribute(10, "class", "axd-header");
        builder.AddMarkupContent(11, HeaderIconMarkup);
        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "axd-header-text");
        builder.OpenElement(14, "h2");
        builder.AddAttribute(15, "id", "ren-title");
        builder.AddAttribute(16, "class", "axd-title");
        builder.AddContent(17, Resource.BusinessSubscriptionRenewMenu);
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n                    ");
        builder.OpenElement(19, "p");
        builder.AddAttribute(20, "class", "axd-sub");
        builder.AddContent(21, Resource.UpgradeSubscriptionPromptText);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(22, "\r\n                ");
        builder.OpenElement(23, "button");
        builder.AddAttribute(24, "type", "button");
        builder.AddAttribute(25, "class", "axd-close");
        builder.AddAttribute(26, "onclick", dismiss);
        builder.AddAttribute(27, "aria-label", "Close");
        builder.AddMarkupContent(28, "×");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(29, "\r\n\r\n            ");

        // Body with the list of features
        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "axd-body ren-body");
        builder.OpenElement(32, "ul");
        builder.AddAttribute(33, "class", "ren-feat-list");
        builder.AddAttribute(34, "aria-label", "Subscription features");
        // Splitting only on '\n' and dropping empty entries turns, for example, "A\nB\n\nC" into
        // three items. Every iteration reuses sequence numbers 35 to 38, which is how Blazor
        // expects repeated content in a loop to be numbered.
        foreach (string feature in Resource.RenewSubscriptionDialogFeaturesList.Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            builder.OpenElement(35, "li");
            builder.AddAttribute(36, "class", "ren-feat-item");
            builder.AddMarkupContent(37, FeatureCheckMarkup);
            builder.AddContent(38, feature);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(39, "\r\n\r\n                ");
        builder.OpenElement(40, "label");
        builder.AddAttribute(41, "class", "ren-dontshow");
        builder.OpenElement(42, "input");
        builder.AddAttribute(43, "type", "checkbox");
        builder.AddAttribute(44, "class", "ren-checkbox");
        // Blazor delivers a checkbox change as a bool in ChangeEventArgs.Value, which
        // ToggleCheckbox casts.
        builder.AddAttribute(45, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, (ChangeEventArgs e) => ToggleCheckbox(e)));
        builder.AddAttribute(46, "checked", IsCheckboxDontShowThisAgain);
        builder.CloseElement();
        builder.AddMarkupContent(47, "\r\n                    ");
        builder.OpenElement(48, "span");
        builder.AddContent(49, Resource.DontShowAgainCheckBoxText);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(50, "\r\n\r\n            ");

        // Footer
        builder.OpenElement(51, "footer");
        builder.AddAttribute(52, "class", "axd-footer");
        builder.OpenElement(53, "button");
        builder.AddAttribute(54, "type", "button");
        builder.AddAttribute(55, "class", "axd-btn axd-btn--ghost");
        builder.AddAttribute(56, "onclick", dismiss);
        builder.AddContent(57, Resource.ButtonNotNow);
        builder.CloseElement();
        builder.AddMarkupContent(58, "\r\n                ");
        builder.OpenElement(59, "button");
        builder.AddAttribute(60, "type", "button");
        builder.AddAttribute(61, "class", "axd-btn axd-btn--primary");
        // Purchase path; RenewSubscriptionAsync records the preference and closes the dialog
        // before buying.
        builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, RenewSubscriptionAsync));
        builder.AddContent(63, Resource.BusinessSubscriptionRenewMenu);
        builder.CloseElement();
        builder.CloseElement();

        // Closes the modal and then the backdrop opened at the top of the method.
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Pairs with the removal in Dispose; without that removal the view model would keep
        // calling back into a disposed component.
        viewModel.RenewSubscriptionDialog.OnDialogVisibilityChanged += UpdateRenewDialogState;
    }

    public void Dispose()
    {
        // Unsubscribe from the event when the component is disposed
        viewModel.RenewSubscriptionDialog.OnDialogVisibilityChanged -= UpdateRenewDialogState;
    }

    private string InitializeFeatureText()
    {
        string featuresText = Resource.UpgradeSubscriptionPromptText + "<br/>";
        featuresText += "<br/>";
        string[] features = Resource.RenewSubscriptionDialogFeaturesList.Split(new char[] { '\n' }, StringSplitOptions.None);

        // List of features
        featuresText += "<ul>";
        foreach (var feature in features)
        {
            featuresText += "<li>" + feature + "</li>";
        }
        featuresText += "</ul>";
        return featuresText;
    }

    private void ToggleCheckbox(ChangeEventArgs e)
    {
        // The cast throws if Value is not a boxed bool.
        IsCheckboxDontShowThisAgain = (bool)e.Value!;
    }

    private void UpdateDoNotShowAgainOptions()
    {
        // Both conditions must hold: an unchecked box or a None flag leaves settings untouched,
        // but the dialog is still closed below either way.
        if (_dontShowAgainFlag != DoNotShowAgainOptions.None && IsCheckboxDontShowThisAgain)
        {
            UserSettings settings = TypeResolve.New<UserSettings>();
            // Bitwise OR adds this dialog's flag while keeping any other flags already set.
            settings.DoNotShowAgain |= _dontShowAgainFlag;
        }

        viewModel.RenewSubscriptionDialog.Close();
    }

    /// <summary>
    /// Renew subscription
    /// </summary>
    /// <returns></returns>
    protected async Task RenewSubscriptionAsync()
    {
        // Runs first, so the preference is recorded and the dialog is asked to close before the
        // purchase is awaited.
        UpdateDoNotShowAgainOptions();

        // Requests the premium purchase for the default encryption identity, passing true as the
        // second argument; the dialog is closed again once this completes.
        await TypeResolve.New<PremiumManager>().BuyPremium(TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity, true);
        viewModel.RenewSubscriptionDialog.Close();
    }

    /// <summary>
    /// Update dialog state
    /// </summary>
    /// <param name="isVisible">true to show, false to hide</param>
    private void UpdateRenewDialogState(bool isVisible)
    {
        // The event may be raised off the renderer's synchronization context, so the field update
        // and StateHasChanged are marshalled through InvokeAsync; the returned task is not
        // awaited.
        InvokeAsync(() =>
        {
            IsVisible = isVisible;
            StateHasChanged();
        });
    }
}
