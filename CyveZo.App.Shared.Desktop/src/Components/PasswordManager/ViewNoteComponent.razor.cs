/*
 * Shows a read-only view of the note secret currently held by the secret service, with the render
 * tree built by hand. The note text stays masked behind a prompt until the textarea is clicked. A
 * JavaScript outside-click listener, registered after the first render, calls HideField to mask it
 * again. Initialization copies the user's email and the current secret into the view-secret view
 * model, or redirects to the error page when no secret is selected; rendering draws nothing in
 * that case. Footer actions go through the view model and the navigation manager; delete is gated
 * on a paid subscription, and edit also on ownership.
 */
namespace CyveZo.App.Shared.Desktop.Components.PasswordManager;
using System;
using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Api.Model.Secret;
using CyveZo.App.Shared.Desktop.Code;
using CyveZo.App.Shared.Desktop.Components.Shared;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Models.Secret;
using CyveZo.App.Shared.Services.Interface;
using CyveZo.App.Shared.ViewModels.Secret;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

/// <summary>
/// Implements IDisposable so the .NET object reference handed to JavaScript is released when the
/// component is torn down.
/// </summary>
public class ViewNoteComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// These SVG fragments go through AddMarkupContent, so they are inserted as raw markup rather
    /// than encoded text, and they carry no secret data.
    /// </summary>
    private const string BackIconMarkup = "<svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.5\"><polyline points=\"15 18 9 12 15 6\"></polyline></svg>";

    private const string NoteBadgeMarkup = "<span class=\"pm-type-badge pm-type-badge--note\" aria-hidden=\"true\"><svg width=\"16\" height=\"16\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M14 2H6a2 2 0 00-2 2v16a2 2 0 002 2h12a2 2 0 002-2V8z\"></path>\n                    <polyline points=\"14 2 14 8 20 8\"></polyline></svg></span>";

    private const string CopyIconMarkup = "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><rect x=\"9\" y=\"9\" width=\"13\" height=\"13\" rx=\"2\"></rect>\n                            <path d=\"M5 15H4a2 2 0 01-2-2V4a2 2 0 012-2h9a2 2 0 012 2v1\"></path></svg>";

    private const string DeleteIconMarkup = "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><polyline points=\"3 6 5 6 21 6\"></polyline>\n                        <path d=\"M19 6l-2 14a2 2 0 01-2 2H9a2 2 0 01-2-2L5 6\"></path></svg>\n                    ";

    private const string EditButtonMarkup = "<svg width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\"><path d=\"M11 4H4a2 2 0 00-2 2v14a2 2 0 002 2h14a2 2 0 002-2v-7\"></path>\n                        <path d=\"M18.5 2.5a2.12 2.12 0 013 3L12 15l-4 1 1-4 9.5-9.5z\"></path></svg>\n                    Edit\n                ";

    /// <summary>
    /// Used once, after the first render, to register the outside-click listener.
    /// </summary>
    [Inject]
    private IJSRuntime jsRuntime { get; set; }

    /// <summary>
    /// Besides copying, its CopiedInfoText is read during rendering to show a copy confirmation
    /// under the note.
    /// </summary>
    [Inject]
    private CopyToClipboardUtility CopyToClipboardUtility { get; set; }

    /// <summary>
    /// Holds UserEmail and Secret, which are set in OnInitialized. Rendering compares UserEmail
    /// with the secret's owner, and the delete action calls into this view model.
    /// </summary>
    [Inject]
    private ViewSecretViewModel viewSecretViewModel { get; set; }

    /// <summary>
    /// CurrentSecret is the only source of the rendered data; a null value suppresses rendering and
    /// triggers the error redirect.
    /// </summary>
    [Inject]
    private SecretService secretService { get; set; }

    [Inject]
    private NavigationManager navigationManager { get; set; }

    [Inject]
    private IStatusAlertService StatusAlertService { get; set; }

    /// <summary>
    /// Created in OnInitialized; its OnUpdateViewState event re-renders this component.
    /// </summary>
    private ShareSecretViewModel shareSecretViewModel;
    /// <summary>
    /// False keeps the note masked; a textarea click sets it to true, and HideField resets it.
    /// </summary>
    private bool isNoteVisible;
    /// <summary>
    /// Stays null until the first render completes, which is why Dispose uses a null-conditional
    /// call.
    /// </summary>
    private DotNetObjectReference<ViewNoteComponent> objectReference;

    /// <summary>
    /// Sequence numbers are fixed per source position, including inside conditional branches, so
    /// Blazor's diff can match elements between renders; keep them unique and constant when
    /// editing.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Covers the render that can happen after OnInitialized has started the error redirect but
        // before navigation completes.
        if (secretService.CurrentSecret is null)
        {
            return;
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "page-content-body-section");
        builder.OpenComponent<ProcessIndicatorComponent>(2);
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n\n    ");

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "pm-form-shell");

        // Header with back link, titles and type badge
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "pm-form-header");
        builder.OpenComponent<NavLink>(8);
        builder.AddComponentParameter(9, "class", "pm-form-back");
        builder.AddComponentParameter(10, "href", "passwordManager");
        builder.AddComponentParameter(11, "title", "Back to passwords");
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(child => child.AddMarkupContent(13, BackIconMarkup)));
        builder.CloseComponent();
        builder.AddMarkupContent(14, "\n            ");
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", "pm-form-titles");
        builder.OpenElement(17, "h2");
        builder.AddAttribute(18, "class", "pm-form-title");
        // Only null falls back to ViewNoteTitle; an empty SecretDesc "" yields an empty heading,
        // because ?? does not treat "" as missing.
        builder.AddContent(19, secretService.CurrentSecret?.Note?.SecretDesc ?? Resource.ViewNoteTitle);
        builder.CloseElement();
        builder.AddMarkupContent(20, "\n                ");
        builder.OpenElement(21, "p");
        builder.AddAttribute(22, "class", "pm-form-sub");
        builder.AddContent(23, Resource.NoteLabel);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(24, "\n            ");
        builder.AddMarkupContent(25, NoteBadgeMarkup);
        builder.CloseElement();
        builder.AddMarkupContent(26, "\n\n        ");

        // Body
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", "pm-form-body");
        // From here on Note is dereferenced without a null check, so the current secret must carry
        // a Note. The description row is rendered only when the description has text.
        if (!string.IsNullOrEmpty(secretService.CurrentSecret.Note.SecretDesc))
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "pm-form-row");
            builder.OpenElement(31, "label");
            builder.AddContent(32, Resource.DescriptionLabel);
            builder.CloseElement();
            builder.AddMarkupContent(33, "\n                    ");
            builder.OpenElement(34, "div");
            builder.AddAttribute(35, "class", "pm-form-display");
            builder.OpenElement(36, "span");
            builder.AddAttribute(37, "class", "pm-form-display-value");
            builder.AddContent(38, secretService.CurrentSecret.Note.SecretDesc);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(39, "div");
        builder.AddAttribute(40, "class", "pm-form-row");
        builder.OpenElement(41, "label");
        builder.AddContent(42, Resource.NoteLabel);
        builder.CloseElement();
        builder.AddMarkupContent(43, "\n                ");
        builder.OpenElement(44, "div");
        builder.AddAttribute(45, "class", "pm-form-input-wrap");
        // The id "noteInput" must match the id passed to addClickListenerOutside and checked in
        // HideField. Its content comes from GetValue, so it shows the prompt until revealed.
        builder.OpenElement(46, "textarea");
        builder.AddAttribute(47, "id", "noteInput");
        builder.AddAttribute(48, "class", "pm-form-textarea");
        builder.AddAttribute(49, "rows", "9");
        builder.AddAttribute(50, "readonly", "readonly");
        builder.AddAttribute(51, "style", "cursor: pointer; padding-right: 44px;");
        // Clicking the masked field reveals the note; a later click outside the field (via JS)
        // hides it again.
        builder.AddAttribute(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => VisibleReadOnlySecret(true)));
        builder.AddContent(53, GetValue(isNoteVisible, secretService.CurrentSecret.Note.Note));
        builder.CloseElement();
        builder.AddMarkupContent(54, "\n                    ");
        builder.OpenElement(55, "button");
        builder.AddAttribute(56, "type", "button");
        builder.AddAttribute(57, "class", "pm-form-input-action");
        builder.AddAttribute(58, "title", Resource.SecretsCopytoClipboard);
        builder.AddAttribute(59, "style", "top: 12px; transform: none;");
        // Copies the real note text even while the field shows the masked prompt.
        builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await CopyToClipboardUtility.CopyToClipboard(secretService.CurrentSecret.Note.Note)));
        builder.AddMarkupContent(61, CopyIconMarkup);
        builder.CloseElement();
        builder.CloseElement();
        // The confirmation appears only on a render that happens while the utility reports text.
        if (!string.IsNullOrEmpty(CopyToClipboardUtility.CopiedInfoText))
        {
            builder.OpenElement(62, "span");
            builder.AddAttribute(63, "style", "color:#48772C; font-size:11.5px; font-weight:600;");
            builder.AddContent(64, CopyToClipboardUtility.CopiedInfoText);
            builder.CloseElement();
        }
        builder.CloseElement();

        // Shown only for a shared secret owned by someone else. Example: with OwnerEmail "a",
        // UserEmail "b" and SharedWith set, the row shows "a"; when the user is the owner, it is
        // skipped.
        if (secretService.CurrentSecret.SharedWith != null && secretService.CurrentSecret.OwnerEmail != viewSecretViewModel.UserEmail)
        {
            builder.OpenElement(65, "div");
            builder.AddAttribute(66, "class", "pm-form-row");
            builder.OpenElement(67, "label");
            builder.AddContent(68, Resource.OwnerEmailText);
            builder.CloseElement();
            builder.AddMarkupContent(69, "\n                    ");
            builder.OpenElement(70, "div");
            builder.AddAttribute(71, "class", "pm-form-display");
            builder.OpenElement(72, "span");
            builder.AddAttribute(73, "class", "pm-form-display-value");
            builder.AddContent(74, secretService.CurrentSecret.OwnerEmail);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(75, "\n\n        ");

        // Footer with actions
        builder.OpenElement(76, "div");
        builder.AddAttribute(77, "class", "pm-form-footer");
        // Delete depends only on the subscription, so a paid user also sees it on secrets shared
        // with them.
        if (viewSecretViewModel.HasPaidSubscription)
        {
            builder.OpenElement(78, "button");
            builder.AddAttribute(79, "type", "button");
            builder.AddAttribute(80, "class", "pm-btn pm-btn--danger");
            builder.AddAttribute(81, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await DeleteSecret()));
            builder.AddMarkupContent(82, DeleteIconMarkup);
            builder.AddContent(83, Resource.ButtonDeleteText);
            builder.CloseElement();
        }
        // Edit additionally requires that the current user is the owner.
        if (viewSecretViewModel.HasPaidSubscription && secretService.CurrentSecret.OwnerEmail == viewSecretViewModel.UserEmail)
        {
            builder.OpenElement(84, "button");
            builder.AddAttribute(85, "type", "button");
            builder.AddAttribute(86, "class", "pm-btn pm-btn--primary");
            builder.AddAttribute(87, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToEdit));
            builder.AddMarkupContent(88, EditButtonMarkup);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(89, "\n\n        ");

        builder.OpenComponent<ShareSecretComponent>(90);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// UserEmail is set before the null check, so it is filled in even when the component
    /// redirects.
    /// </summary>
    protected override void OnInitialized()
    {
        viewSecretViewModel.UserEmail = Resolve.KnownIdentities.DefaultEncryptionIdentity.UserEmail.Address;

        if (secretService.CurrentSecret is null)
        {
            // Leaves shareSecretViewModel null and subscribes to nothing.
            navigationManager.NavigateTo("/error");
            return;
        }

        viewSecretViewModel.Secret = secretService.CurrentSecret;

        shareSecretViewModel = new ShareSecretViewModel(secretService: secretService);
        // Paired with UpdateStateChanged, which marshals the re-render onto the renderer.
        shareSecretViewModel.OnUpdateViewState += UpdateStateChanged;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Runs once, after the textarea exists in the DOM, so the listener is registered only a
        // single time.
        if (firstRender)
        {
            objectReference = DotNetObjectReference.Create(this);
            // Hands JavaScript the object reference and the field id so the listener can call
            // HideField for that field.
            await jsRuntime.InvokeVoidAsync("addClickListenerOutside", objectReference, "noteInput");
        }
    }

    public void Dispose()
    {
        // Null-conditional because disposal can occur before any render has created the reference.
        objectReference?.Dispose();
    }

    /// <summary>
    /// Asks for confirmation first. Any answer other than Ok aborts without deleting or navigating.
    /// Otherwise the deletion is attempted, a success or error alert is raised, and the user is
    /// sent back to the list.
    /// </summary>
    private async Task DeleteSecret()
    {
        PopupButtons warningResult = await TypeResolve.New<IPopup>().
                        ShowAsync(PopupButtons.OkCancel, Resource.AlertText, Resource.DeleteSecretText, DoNotShowAgainOptions.None);

        if (warningResult != PopupButtons.Ok)
        {
            return;
        }

        var deleted = await viewSecretViewModel.TryDeleteSecretAsync();
        if (deleted)
        {
            StatusAlertService.Success(Resource.SecretDeletedText);
        }
        else
        {
            StatusAlertService.Error(viewSecretViewModel.ErrorMessage);
        }

        // Reached on both outcomes, so a failed delete also leaves the page, with the error shown
        // as an alert.
        navigationManager.NavigateTo("/passwordManager");
    }

    /// <summary>
    /// Navigates only when the current secret is a note; for any other type, or none, the click
    /// does nothing.
    /// </summary>
    private void NavigateToEdit()
    {
        var secretViewModel = secretService.CurrentSecret;
        if (secretViewModel != null && secretViewModel.SecretType == SecretType.Note)
        {
            navigationManager.NavigateTo("/editnote");
        }
    }

    /// <summary>
    /// Called from JavaScript through the object reference. It masks the note only for "noteInput"
    /// while the note is visible, but always re-renders, even for other ids.
    /// </summary>
    [JSInvokable]
    public void HideField(string fieldId)
    {
        if (fieldId == "noteInput" && isNoteVisible)
        {
            isNoteVisible = false;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Called with true from the textarea click; StateHasChanged makes the reveal show immediately.
    /// </summary>
    private void VisibleReadOnlySecret(bool isVisible)
    {
        isNoteVisible = isVisible;
        StateHasChanged();
    }

    /// <summary>
    /// Example: with isVisible false, the result is ClickToShowText whatever the note holds; with
    /// true, it is the note text unchanged.
    /// </summary>
    private string GetValue(bool isVisible, string value)
    {
        if (!isVisible)
        {
            return Resource.ClickToShowText;
        }

        return value;
    }

    /// <summary>
    /// Handler for the share view model's OnUpdateViewState event, subscribed in OnInitialized.
    /// </summary>
    private void UpdateStateChanged()
    {
        // StateHasChanged() has to be invoked from UI thread - InvokeAsync() is used to schedule that.
        InvokeAsync(StateHasChanged);
    }
}
