/*
 * Renders a desktop popup panel in hand-written render-tree code that offers two mobile-app
 * download images and two upgrade plan cards. BuildRenderTree builds the outer containers and
 * hands each image or card to a helper. Each helper opens its own region, so its inner sequence
 * numbers can restart at zero. Both cards share one layout and differ only in style, badge,
 * audience, feature rows, button class, handler and text. Clicks go to public handlers that either
 * redirect to an account login page tagged with the chosen plan or open an app store page through
 * a resolved browser service.
 */
using CyveZo.Abstractions;
using CyveZo.Content;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
namespace CyveZo.App.Shared.Desktop.Components.PopupDialog;
public class Subscription : ComponentBase
{
    /// <summary>
    /// Each tuple pairs an icon path with its label, and AddPlan turns each tuple into one table
    /// row. The arrays are rebuilt on every render.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        (string Icon, string Text)[] premiumFeatures =
        {
            ("/images/default/IcoAPIKey16px.svg", Resource.PricingFeatureListAES256),
            ("/images/default/IcoScrdFldr16px.svg", Resource.PricingFeatureListSecuredFolders),
            ("/images/default/IcoShrKs16px.svg", Resource.PricingFeatureListKeySharing),
            ("/images/default/IcoCld16px.svg", "Secure Cloud"),
            ("/images/default/IcoMblEncrptn16px.svg", Resource.PricingFeatureListMobileApps),
        };
        (string Icon, string Text)[] businessFeatures =
        {
            ("/images/default/IcoPrfsnlUs16px.svg", Resource.PricingFeatureListProfessionalUse),
            ("/images/default/IcoBusSprt16px.svg", Resource.PricingFeatureListBusinessPrioritySupport),
            ("/images/default/IcoBusAdm16px.svg", Resource.PricingFeatureListBusinessAdmin),
            ("/images/default/IcoMstrKey16px.svg", Resource.MasterKeyTitle),
            ("/images/default/IcoMblEncrptn16px.svg", Resource.PricingFeatureListMobileApps),
        };

        // Sequence numbers in this method are unique and increasing. Each helper call takes one
        // number here and opens a region with it, so the helper's own numbers cannot clash with
        // these.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "free-sugtn");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "dwnld-sec");
        AddStoreImage(builder, 4, "gglplay-img ", DownloadAndroidApp);
        builder.AddMarkupContent(5, "\n        ");
        AddStoreImage(builder, 6, "appstre-img", DownloadiOsApp);
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "features");
        // Both cards go into the same features container. Only the premium card's style adds a
        // bottom margin, which separates it from the business card after it.
        AddPlan(builder, 9, "background-color: #48772C; margin-bottom:10px;", Resource.PremiumAccountLabel, "/images/default/IcoPremium.svg", Resource.ForIndividualsLabel, premiumFeatures, "text-size grn-clr whte-bg", OpenPremiumPage, Resource.UpgradeNowText);
        AddPlan(builder, 10, "background-color: #000;", Resource.BusinessAccountLabel, "/images/default/IcoBusiness.svg", Resource.ForOrganisationsLabel, businessFeatures, "text-size blck-clr whte-bg", OpenBusinessPage, "Upgrade now");
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Wraps one clickable image in a region keyed by the caller's sequence number. The Action is
    /// wrapped in an EventCallback with this component as receiver, so ComponentBase re-renders
    /// after the handler runs.
    /// </summary>
    private void AddStoreImage(RenderTreeBuilder builder, int sequence, string cssClass, Action onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "class", cssClass);
        builder.AddAttribute(2, "src", "");
        builder.AddAttribute(3, "alt", "hand-img");
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Builds one plan card: a header with title, badge and audience, a two-column feature table,
    /// and a button row. Everything sits inside a region, so the numbers 0 to 37 are local to this
    /// call, and the two calls with sequences 9 and 10 do not collide.
    /// </summary>
    private void AddPlan(RenderTreeBuilder builder, int sequence, string style, string title, string badgeIcon, string audience, (string Icon, string Text)[] features, string buttonClass, Action onClick, string buttonText)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "subs-feat");
        builder.AddAttribute(2, "style", style);

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "sub-head-sec");
        builder.OpenElement(5, "span");
        builder.AddAttribute(6, "style", "font-size: 20px; font-weight: 400;");
        builder.AddContent(7, title);
        builder.CloseElement();
        builder.AddMarkupContent(8, "\n                ");
        builder.OpenElement(9, "img");
        builder.AddAttribute(10, "class", "title-img");
        builder.AddAttribute(11, "src", badgeIcon);
        builder.AddAttribute(12, "alt", "Premium Badge Icon");
        builder.CloseElement();
        builder.AddMarkupContent(13, "\n                ");
        builder.OpenElement(14, "span");
        builder.AddAttribute(15, "class", "text-center");
        builder.AddAttribute(16, "style", "font-weight: 700; font-size: 12px; padding:0 5px;");
        builder.AddContent(17, audience);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(18, "table");
        builder.AddAttribute(19, "class", "feat-tab");
        builder.AddAttribute(20, "style", "width: 96%; margin: 0px 15px;");
        // Every row reuses sequence numbers 21 to 29, and rows are matched by position when
        // diffing. A five-item array yields five tr elements with identical numbering, and an
        // empty array leaves an empty table.
        foreach (var feature in features)
        {
            builder.OpenElement(21, "tr");
            builder.OpenElement(22, "td");
            builder.OpenElement(23, "img");
            builder.AddAttribute(24, "class", "featured-img");
            builder.AddAttribute(25, "src", feature.Icon);
            builder.AddAttribute(26, "alt", "img");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(27, "td");
            builder.AddAttribute(28, "class", "feature-item");
            builder.AddContent(29, feature.Text);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(30, "div");
        builder.AddAttribute(31, "class", "text-center");
        builder.AddAttribute(32, "style", "margin-top:10px;");
        // The NavLink gets no href parameter, so the click callback does the navigating. The
        // button label reaches it through a ChildContent fragment.
        builder.OpenComponent<NavLink>(33);
        builder.AddComponentParameter(34, "class", buttonClass);
        builder.AddComponentParameter(35, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddComponentParameter(36, "style", "text-decoration:none; padding: 10px 31px;border-radius: 8px;");
        builder.AddComponentParameter(37, "ChildContent", (RenderFragment)(content => content.AddContent(0, buttonText)));
        builder.CloseComponent();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseRegion();
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();
    }

    /// <summary>
    /// The path is a format pattern whose {0} is not filled here. The business and premium handlers
    /// differ only in the reqFrom value.
    /// </summary>
    public void OpenBusinessPage()
    {
        BrowseUtility.RedirectToAccountWebUrl("{0}HomeUser/Login?eff=1&reqFrom=Business");
    }

    public void OpenPremiumPage()
    {
        BrowseUtility.RedirectToAccountWebUrl("{0}HomeUser/Login?eff=1&reqFrom=Premium");
    }

    public void DownloadAndroidApp()
    {
        // An IBrowser is resolved through TypeResolve on each click rather than held in a field.
        // The iOS handler follows the same pattern with a different store address.
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://play.google.com/store/apps/details?id=net.cyvezo.cyvezo2x"));
    }

    public void DownloadiOsApp()
    {
        TypeResolve.New<IBrowser>().OpenUri(new Uri("https://apps.apple.com/us/app/cyvezo-file-encryption-new/id6746769422"));
    }
}
