/*
 * Renders the home screen's secondary action panel: a vault button, a row of cloud provider
 * buttons with a file picker, and a "More actions" dropdown. The injected SubActionViewModel
 * drives both sides of the panel: its Enable flags decide which markup is built, and its methods
 * handle the clicks. The component subscribes to the view model's OnUpdateViewState in
 * OnInitialized and removes that handler in Dispose, so view model changes re-render the panel
 * only while the component is alive. Vault navigation is gated by an asynchronous path check, and
 * the shared FileDropService page is updated before the route changes.
 */
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.Components.FilePicker;
using CyveZo.App.Shared.Desktop.Components.PopupDialog;
using CyveZo.App.Shared.Desktop.ViewModels.Home;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Providers;
using CyveZo.App.Shared.Services;
using CyveZo.Content;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Home;

public class SubActionsComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Inline background colour for buttons of configured providers; unconfigured ones get a grey
    /// style with a grayscale filter instead.
    /// </summary>
    public const string _ENABLEDTOOLSTRIPBACKCOLOR = "#FFFFFF";

    /// <summary>
    /// Every Enable flag read during rendering comes from this instance, so a change to a flag only
    /// shows after a re-render, which UpdateState triggers.
    /// </summary>
    [Inject] private SubActionViewModel subActionModel { get; set; } = null!;

    [Inject] private FileDropService FileDropService { get; set; } = null!;

    [Inject] private NavigationManager Navigation { get; set; } = null!;

    [Inject] private AppSettingsViewModel AppSettingsViewModel { get; set; } = null!;

    public bool isHovered { get; set; }

    /// <summary>
    /// Empty string means no element is hovered; ShowPopup and HidePopup always change this
    /// together with isHovered.
    /// </summary>
    public string hoveredElement { get; set; } = string.Empty;

    /// <summary>
    /// Sequence numbers are fixed literals tied to their place in this method so Blazor's diff can
    /// match frames between renders; each branch of an if/else uses its own range, so flipping a
    /// flag swaps the element instead of patching it. Every OpenElement must be matched by a
    /// CloseElement in the same branch, or the tree nesting breaks.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "mre-act-sec");
        //Vault
        if (subActionModel.EnableVault)
        {
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "id", "help-vault");
            __builder.AddAttribute(4, "style", "display:block;");
            __builder.OpenElement(5, "h3");
            __builder.AddAttribute(6, "class", "fle-nme fnt-sze");
            __builder.AddContent(7, Resource.VaultText);
            __builder.CloseElement();
            __builder.AddMarkupContent(8, "\n            ");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "title", Resource.VaultText);
            __builder.OpenElement(11, "div");
            // The callback is created with this component as receiver, so Blazor re-renders the
            // component once the awaited validation finishes.
            __builder.AddAttribute(
                12,
                "onclick",
                EventCallback.Factory.Create<MouseEventArgs>(
                    this,
                    async () => await ValidateVaultNavigation()));
            __builder.AddAttribute(13, "class", "vlt-action-btn");
            __builder.AddMarkupContent(14, "<img class=\"vlt-icon\" alt=\"Vault\">");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        //Cloud Services
        if (subActionModel.EnableCloudServices)
        {
            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "id", "help-cloud-services");
            __builder.AddAttribute(17, "style", "display:block;");
            __builder.OpenElement(18, "h3");
            __builder.AddAttribute(19, "class", "fle-nme fnt-sze");
            __builder.AddContent(20, Resource.CloudServicesText);
            __builder.CloseElement();
            __builder.AddMarkupContent(21, "\n            ");
            __builder.OpenElement(22, "div");
            __builder.AddAttribute(23, "style", "display: flex;");

            // Each provider gets one button. In C# every foreach iteration has its own provider
            // variable, so each click lambda selects the provider of its own button. The sequence
            // numbers repeat per iteration and no key is set, so frames are matched by position in
            // the list.
            foreach (FileProviderItem provider in subActionModel.FileProviderViewModel.EncryptableFileProviders)
            {
                __builder.OpenElement(24, "div");
                __builder.AddAttribute(25, "title", provider.Name);

                // Example: Configured = true gives "background-color:#FFFFFF"; Configured = false
                // gives the grey background plus "filter: grayscale(1);".
                string bgColor = provider.Configured ? $"background-color:{_ENABLEDTOOLSTRIPBACKCOLOR}" : "background-color:#A4A4A4; filter: grayscale(1);";

                __builder.OpenElement(26, "button");
                __builder.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => subActionModel.FileProviderViewModel.SubActionSelectProvider(provider)));
                __builder.AddAttribute(28, "class", "assets-box");
                __builder.AddAttribute(29, "style", bgColor);
                __builder.OpenElement(30, "img");
                __builder.AddAttribute(31, "class", provider.Image);
                // The name-only overload adds src as a boolean attribute with value true, so the
                // img carries src with no URL.
                __builder.AddAttribute(32, "src");
                __builder.AddAttribute(33, "alt", provider.Name);
                __builder.AddAttribute(34, "title", provider.Name);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // The file picker is placed inside the flex row, after all provider buttons, and
            // receives no parameters.
            __builder.OpenComponent<FilePickerComponent>(35);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        __builder.OpenElement(36, "div");
        __builder.AddAttribute(37, "class", "medium-7");
        __builder.AddAttribute(38, "style", "display:block;");

        __builder.OpenElement(39, "div");
        __builder.AddAttribute(40, "class", "more-actions-section");
        __builder.OpenElement(41, "div");
        __builder.AddAttribute(42, "class", "dropdown");

        __builder.OpenElement(43, "div");
        __builder.AddAttribute(44, "class", "mre-actn-box");
        __builder.AddAttribute(45, "style", "text-align:center;");
        __builder.OpenElement(46, "h3");
        __builder.AddAttribute(47, "class", "fle-nme fnt-sze");
        __builder.AddAttribute(48, "style", "margin: 10px 0;display: inline-block;");
        __builder.AddContent(49, Resource.MoreActionsText);
        __builder.CloseElement();
        __builder.AddMarkupContent(50, "\n                    <img class=\"sub-action-next-arrow\">");
        __builder.CloseElement();
        __builder.AddMarkupContent(51, "\n                ");
        __builder.OpenElement(52, "div");
        __builder.AddAttribute(53, "class", "dropdown-content");
        __builder.AddAttribute(54, "style", "z-index: 100;");
        // When random rename is off, this slot is not left empty: it shows an offline toggle,
        // whose label is recomputed by SetInternetStateText on every render.
        if (subActionModel.EnableRandomRename)
        {
            __builder.OpenElement(55, "div");
            __builder.AddAttribute(56, "id", "help-anymous-rename");
            __builder.AddAttribute(57, "class", "mre-actn-box");
            // The mouse event args are passed straight to the view model, which receives the click
            // details.
            __builder.AddAttribute(58, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) =>
            {
                subActionModel.RandomRenameAsync(e);
            }
            ));
            __builder.AddAttribute(59, "title", Resource.AnonymousRenameToolTip);
            __builder.AddMarkupContent(60, "<img class=\"ico-eye-sml\" src alt=\"hand-img\">\n                            ");
            __builder.OpenElement(61, "span");
            __builder.AddAttribute(62, "class", "text-size text-style");
            __builder.AddContent(63, Resource.AnonymousRenameMenuText);
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(64, "div");
            __builder.AddAttribute(65, "class", "mre-actn-box atn-bgclr");
            // This branch takes no event args and calls AlwaysOfflineForFreeUser directly.
            __builder.AddAttribute(66, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => subActionModel.AlwaysOfflineForFreeUser()));
            __builder.AddAttribute(67, "title", Resource.AlwaysOfflineToolTip);
            __builder.AddMarkupContent(68, "<img class=\"ico-offln\" src alt=\"hand-img\">\n                            ");
            __builder.OpenElement(69, "span");
            __builder.AddAttribute(70, "class", "text-size text-style");
            __builder.AddContent(71, subActionModel.SetInternetStateText());
            __builder.CloseElement();
            __builder.CloseElement();
        }

        // Both branches render the same id and menu text, so anything that finds the entry by id
        // finds it in either state. Only styling, the upgrade badge and the click target differ.
        if (subActionModel.EnableSecureWipeFiles)
        {
            __builder.OpenElement(72, "div");
            __builder.AddAttribute(73, "id", "help-secure-dlt");
            __builder.AddAttribute(74, "class", "mre-actn-box");
            __builder.AddAttribute(75, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) =>
             {
                 subActionModel.SecureWipeFiles(e);
             }
            ));
            __builder.AddAttribute(76, "title", Resource.FeaturesFileWipeDescription);
            __builder.AddMarkupContent(77, "<img class=\"ico-dlt\" src alt=\"secured-delete-img\">\n                            ");
            __builder.OpenElement(78, "span");
            __builder.AddAttribute(79, "class", "text-size text-style");
            __builder.AddContent(80, Resource.SecureDeleteToolStripMenuItemText);
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(81, "div");
            __builder.AddAttribute(82, "id", "help-secure-dlt");
            __builder.AddAttribute(83, "class", "mre-actn-box atn-bgclr paid-plan-required");
            __builder.AddAttribute(84, "style", "background-color: #D9D9D9 !important;");
            // In the disabled state, clicking opens the upgrade dialog instead of starting a wipe.
            __builder.AddAttribute(85, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => subActionModel.UpgradeDialog()));
            __builder.AddMarkupContent(86, "<img class=\"ico-dlt\" src alt=\"secured-delete-img\" style=\"filter: brightness(2);\">\n                            ");
            __builder.OpenElement(87, "span");
            __builder.AddAttribute(88, "class", "text-size text-style");
            __builder.AddAttribute(89, "style", "color: white !important;");
            __builder.AddContent(90, Resource.SecureDeleteToolStripMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(91, "\n                            <img class=\"nav-subs-upg\" src alt=\"paid_required_img\" style=\"padding-right:0px !important;\">");
            __builder.CloseElement();
        }

        // Same enabled or upgrade-prompt pattern as secure wipe: the shared id and label stay, and
        // a click on the disabled entry goes to UpgradeDialog.
        if (subActionModel.EnableEncryptionUpgrade)
        {
            __builder.OpenElement(92, "div");
            __builder.AddAttribute(93, "id", "help-upgrade-files");
            __builder.AddAttribute(94, "class", "mre-actn-box");
            __builder.AddAttribute(95, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs e) =>
             {
                 subActionModel.EncryptionUpgrade(e);
             }));
            __builder.AddAttribute(96, "title", Resource.UpgradeLegacyFilesMenuToolTip);
            __builder.AddMarkupContent(97, "<img class=\"ico-apikey\" src alt=\"upgrade-enc-img\">\n                            ");
            __builder.OpenElement(98, "span");
            __builder.AddAttribute(99, "class", "text-size text-style");
            __builder.AddContent(100, Resource.UpgradeLegacyFilesMenuItemText);
            __builder.CloseElement();
            __builder.CloseElement();
        }
        else
        {
            __builder.OpenElement(101, "div");
            __builder.AddAttribute(102, "id", "help-upgrade-files");
            __builder.AddAttribute(103, "class", "mre-actn-box atn-bgclr paid-plan-required");
            __builder.AddAttribute(104, "style", "background-color: #D9D9D9 !important;");
            __builder.AddAttribute(105, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => subActionModel.UpgradeDialog()));
            __builder.AddMarkupContent(106, "<img class=\"ico-apikey\" src alt=\"upgrade-enc-img\" style=\"filter: brightness(2);\">\n                            ");
            __builder.OpenElement(107, "span");
            __builder.AddAttribute(108, "class", "text-size text-style");
            __builder.AddAttribute(109, "style", "color: white !important;");
            __builder.AddContent(110, Resource.UpgradeLegacyFilesMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(111, "\n                            <img class=\"nav-subs-upg\" src alt=\"paid_required_img\" style=\"padding-right:0px !important;\">");
            __builder.CloseElement();
        }

        // Closes dropdown-content, then the dropdown wrapper. The dialog below therefore sits
        // inside more-actions-section rather than in the dropdown list.
        __builder.CloseElement();
        __builder.CloseElement();

        __builder.AddMarkupContent(112, "\n\n            ");
        // The confirm dialog is rendered on every pass, whatever the wipe flag is.
        __builder.OpenComponent<ConfirmWipeDialog>(113);
        __builder.CloseComponent();
        // Closes, in order, more-actions-section, the medium-7 wrapper and the outer mre-act-sec
        // container opened at the start.
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }

    protected override void OnInitialized()
    {
        new SubActionViewModel();
        // The handler is attached once per component instance. Dispose removes it, so the view
        // model stops holding this component and no longer asks it to re-render after it leaves
        // the page.
        subActionModel.OnUpdateViewState += UpdateState;
        base.OnInitialized();
    }

    /// <summary>
    /// Must detach exactly the handler added in OnInitialized. A different delegate would leave the
    /// subscription in place.
    /// </summary>
    public void Dispose()
    {
        subActionModel.OnUpdateViewState -= UpdateState;
    }

    /// <summary>
    /// InvokeAsync runs StateHasChanged on the renderer's dispatcher, which it requires. This lets
    /// the view model raise OnUpdateViewState from any thread.
    /// </summary>
    private void UpdateState()
    {
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }

    /// <summary>
    /// If ValidateVaultPath returns false, the method does nothing: the page and the route stay as
    /// they were.
    /// </summary>
    private async Task ValidateVaultNavigation()
    {
        if (await subActionModel.ValidateVaultPath())
        {
            // The shared service is updated before NavigateTo, so it already reads "/vault" when
            // the route changes.
            FileDropService.CurrentPage = "/vault";
            Navigation.NavigateTo("/vault");
        }
    }

    /// <summary>
    /// This method will show the popup when mouse is over on particular element
    /// </summary>
    public void ShowPopup(string element)
    {
        isHovered = true;
        hoveredElement = element;
    }
    /// <summary>
    /// This method will hide the popup when mouse leaves the particular element
    /// </summary>
    private void HidePopup()
    {
        // Resets both hover fields to the no-hover state: false and an empty element name.
        isHovered = false;
        hoveredElement = string.Empty;
    }
}
