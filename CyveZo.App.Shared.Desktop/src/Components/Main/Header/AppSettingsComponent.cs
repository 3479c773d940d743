/*
 * Renders a settings dropdown, five hidden side popups and three conditional dialogs as a Blazor
 * render tree. Nearly every value it shows and most of its click actions come from an injected
 * AppSettingsViewModel. A view-model flag chooses each gated row's form: the enabled form acts,
 * while the locked form calls ShowUpgradePopup and records a hover key through ShowPopup and
 * HidePopup. OnInitialized initialises the view model, subscribes UpdatePageState to
 * OnUpdateViewState and preselects the saved culture, and Dispose removes the subscription, so
 * view-model changes re-render the menu in between. Theme and language changes also reach the page
 * through JavaScript calls, and a language change ends with a forced page reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.App.Shared.Models;
using CyveZo.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace CyveZo.App.Shared.Desktop.Components.Main.Header
{
    /// <summary>
    /// This is the settings dropdown together with its side popups (inactivity, language, file
    /// properties, debug, advanced) and the version, options and account dialogs. Most items have
    /// an enabled form and a locked form, where the locked form opens the upgrade prompt instead of
    /// acting.
    /// </summary>
    public class AppSettingsComponent : ComponentBase, IDisposable
    {
        /// <summary>
        /// For Add whatever the Html element with @__builder.
        /// </summary>
        /// <param name="__builder"></param>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The sequence numbers passed to the builder must stay fixed literals and unique per
            // position. Blazor diffs by them, so each branch of an if/else uses its own range, and
            // reusing a number across branches would mix up elements on re-render.
            __builder.AddMarkupContent(0, "<style>\n    .input-group {\n        display: flex;\n        align-items: center;\n        margin-bottom: 10px;\n    }\n\n        .input-group label {\n            min-width: 120px;\n            margin-right: 10px;\n        }\n\n        .input-group input {\n            flex-grow: 1;\n        }\n\n    .popup {\n        position: absolute;\n        left: -150px; /* Adjust as per your requirement */\n        top: 0;\n        background-color: #fff;\n        border: 1px solid #ccc;\n        padding: 8px;\n        z-index: 1000;\n        width: 200px;\n        box-shadow: 0px 4px 6px rgba(0, 0, 0, 0.1);\n        pointer-events: none; /* Prevent interfering with hover logic */\n    }\n\n    .dark-mode-switch-menu .slider:before {\n        height: 22px;\n        width: 22px;\n        background-image: url(/images/sun.svg);\n        background-repeat: no-repeat;\n    }\n\n    .dark-mode-switch-menu input:checked + .slider:before {\n        transform: translateX(30px) !important;\n        background: black url(/images/moon.svg) no-repeat;\n    }\n\n    .dark-mode-switch-menu .on-off-text {\n        padding: 0 0px;\n    }\n</style>\n\n");
            // The dropdown container opened here stays open until the CloseElement after the debug
            // row. Every menu row is therefore its child, while the side popups and dialogs that
            // follow are its siblings, so hiding this element through its display style leaves
            // them untouched.
            __builder.OpenElement(1, "div");
            __builder.AddAttribute(2, "class", "desk-stngs-popup manage-acc-sec model-popup font-medium");
            // The dropdown starts hidden. The id settings-dropdown-popup is the handle for showing
            // it.
            __builder.AddAttribute(3, "style", "display:none;");
            __builder.AddAttribute(4, "id", "settings-dropdown-popup");
            __builder.OpenElement(5, "span");
            // The title's inline padding applies only to this span; the rows below get their
            // spacing from their own container classes instead.
            __builder.AddAttribute(6, "style", "padding-left: 20px;");
            __builder.AddAttribute(7, "class", "font-bold");
            __builder.AddContent(8, CyveZo.Content.Resource.SettingsPageTitle);
            __builder.CloseElement();
            __builder.AddMarkupContent(9, "\n\n    ");
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "settings-menu-item-container");
            // Every main-menu row is a NavLink inside a settings-menu-item-container div, with the
            // row's visible content passed as ChildContent. Values NavLink does not declare as
            // parameters, such as id, class and onclick here, are captured into its additional
            // attributes and rendered on its anchor element.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(12);
            // The language and inactivity entries share NavLinkAttributes1. Each then sets its own
            // id, which names the side popup it pairs with.
            __builder.AddMultipleAttributes(13, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes1()));
            // The id is added after the shared attribute set, so the enabled language and
            // inactivity rows can share NavLinkAttributes1 and still carry distinct ids. The
            // prefix language-selection matches the language-selection-side-popup element further
            // down.
            __builder.AddComponentParameter(14, "id", "language-selection-button-action");
            // ChildContent is a RenderFragment lambda with its own builder, __builder2, yet its
            // sequence numbers continue the parent's numbering, so numbers stay unique across the
            // whole method. The lambda runs when NavLink renders its content, and it reads the
            // view model at that moment.
            __builder.AddAttribute(15, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(16, "img");
                __builder2.AddAttribute(17, "class", "flag-icon");
                // The flag, name and selection come from the view model. They are filled from the
                // saved culture in OnInitialized and updated by ChangeLanguageAsync.
                __builder2.AddAttribute(18, "src", AppSettingsViewModel.SelectedLanguageImageUrl);
                __builder2.AddAttribute(19, "alt", "flag-icon");
                __builder2.AddAttribute(20, "style", "padding-right: 10px;");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(21, "\n            ");
                __builder2.OpenElement(22, "span");
                // This part of the label is a fixed literal, unlike the resource strings used by
                // the other rows. Only the display name between the brackets changes with the
                // selected language.
                __builder2.AddContent(23, "App Language (");
                __builder2.AddContent(24, AppSettingsViewModel.SelectedLanguageDisplayName);
                __builder2.AddContent(25, ")");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(26, "\n            <img class=\"next-arrow\">");
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(27, "\n\n    ");
            __builder.OpenElement(28, "div");
            __builder.AddAttribute(29, "class", "settings-menu-item-container");
            // The hide-recent-files row gets no click handler from this code at row level. Only
            // the checkbox inside it reacts, so a click elsewhere on the row changes nothing here.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(30);
            __builder.AddComponentParameter(31, "class", "nav-link center-column");
            __builder.AddAttribute(32, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(33, "div");
                // The icon img carries no src, so what it shows comes only from its classes.
                // Changing an icon means changing the class name here, not adding an image path.
                __builder2.AddMarkupContent(34, "<img class=\"stngs-menu-icon IcoEye\" alt=\"IcoEye\">\n                ");
                __builder2.OpenElement(35, "span");
                __builder2.AddAttribute(36, "class", "grey-clr");
                // The label comes from the resource class, so it follows the culture the resources
                // resolve to while the markup around it stays the same.
                __builder2.AddContent(37, CyveZo.Content.Resource.OptionsHideRecentFilesToolStripMenuItemText);
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(38, "\n\n            ");
                __builder2.OpenElement(39, "div");
                __builder2.AddAttribute(40, "style", "float:right; padding-left:15px;");
                __builder2.OpenElement(41, "label");
                __builder2.AddAttribute(42, "class", "toggle");
                __builder2.OpenElement(43, "input");
                __builder2.AddAttribute(44, "type", "checkbox");
                // This uses a plain checked attribute with no bind, so only ToggleHideRecentFiles
                // changes HideRecentFiles. The box reflects the property on the next render.
                __builder2.AddAttribute(45, "checked", AppSettingsViewModel.HideRecentFiles);
                // The handler is wrapped in an Action, so the mouse event arguments are dropped.
                // Because the callback's receiver is this, the component re-renders once the
                // handler returns, which is how the checkbox and the ON/OFF text pick up the new
                // HideRecentFiles value.
                __builder2.AddAttribute(46, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ToggleHideRecentFiles)));
                __builder2.CloseElement();
                __builder2.AddMarkupContent(47, "\n                    ");
                __builder2.OpenElement(48, "span");
                // The slider span holds the ON/OFF text spans as its children, so the text sits
                // inside the track drawn by the slider round classes.
                __builder2.AddAttribute(49, "class", "slider round");
                // Both ON and OFF spans are always rendered, and the current value decides which
                // one gets display:none.
                if (AppSettingsViewModel.HideRecentFiles)
                {
                    // With HideRecentFiles true, this branch leaves the ON text visible and hides
                    // OFF. The else branch hides ON instead, so exactly one of the two labels
                    // shows for any value.
                    __builder2.OpenElement(50, "span");
                    __builder2.AddAttribute(51, "class", "on-off-text on-text");
                    __builder2.AddContent(52, CyveZo.Content.Resource.ONText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(53, "\n                            ");
                    __builder2.OpenElement(54, "span");
                    __builder2.AddAttribute(55, "class", "on-off-text off-text");
                    __builder2.AddAttribute(56, "style", "display:none;");
                    __builder2.AddContent(57, CyveZo.Content.Resource.OFFText);
                    __builder2.CloseElement();
                }
                else
                {
                    __builder2.OpenElement(58, "span");
                    __builder2.AddAttribute(59, "class", "on-off-text on-text");
                    __builder2.AddAttribute(60, "style", "display:none;");
                    __builder2.AddContent(61, CyveZo.Content.Resource.ONText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(62, "\n                            ");
                    __builder2.OpenElement(63, "span");
                    __builder2.AddAttribute(64, "class", "on-off-text off-text");
                    __builder2.AddContent(65, CyveZo.Content.Resource.OFFText);
                    __builder2.CloseElement();
                }
                // These three closes end the slider span, the toggle label and the float:right
                // div, in that order. Each OpenElement inside the fragment needs its CloseElement
                // before the fragment returns, or the NavLink's content would be left unbalanced.
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            // When auto-upgrade is not enabled, the same setting is shown locked. The checkbox is
            // disabled and clicking the entry opens the upgrade prompt.
            if (AppSettingsViewModel.EnableAutoUpgrade)
            {
                // The enabled auto-upgrade row shows its icon and a live switch. Its NavLink has
                // no click handler, so only the checkbox acts on this setting.
                __builder.OpenElement(66, "div");
                __builder.AddAttribute(67, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(68);
                __builder.AddComponentParameter(69, "class", "nav-link center-column");
                __builder.AddAttribute(70, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(71, "div");
                    __builder2.AddMarkupContent(72, "<img class=\"stngs-menu-icon Ico256\" alt=\"Ico256\">\n                    ");
                    __builder2.OpenElement(73, "span");
                    __builder2.AddAttribute(74, "class", "grey-clr");
                    // The enabled and locked forms read the same resource string, so renaming this
                    // entry means changing one resource rather than two branches.
                    __builder2.AddContent(75, CyveZo.Content.Resource.OptionsConvertMenuItemText);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(76, "\n                ");
                    __builder2.OpenElement(77, "div");
                    __builder2.AddAttribute(78, "style", "float:right; padding-left:15px;");
                    __builder2.OpenElement(79, "label");
                    __builder2.AddAttribute(80, "class", "toggle");
                    __builder2.OpenElement(81, "input");
                    __builder2.AddAttribute(82, "type", "checkbox");
                    // ToggleEncryptionUpgradeMode runs on click, while the change binder
                    // separately writes AutoUpgradeToAES256 from the checkbox state.
                    __builder2.AddAttribute(83, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => await AppSettingsViewModel.ToggleEncryptionUpgradeMode()));
                    // For a bool, FormatValue hands back the bool itself. The renderer then writes
                    // checked as a bare attribute when the value is true and omits it when it is
                    // false.
                    __builder2.AddAttribute(84, "checked", BindConverter.FormatValue(AppSettingsViewModel.AutoUpgradeToAES256));
                    // Browsers raise click before change on a checkbox, so
                    // ToggleEncryptionUpgradeMode starts while AutoUpgradeToAES256 still holds its
                    // value from before the click. This binder then converts the change value to
                    // bool and assigns the new checked state, so code inside the click handler
                    // that reads the property sees the old value at its start.
                    __builder2.AddAttribute(85, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.AutoUpgradeToAES256 = __value, AppSettingsViewModel.AutoUpgradeToAES256));
                    // This tells the renderer that the browser changes "checked" itself, so the
                    // binder's value stays in step with the DOM.
                    __builder2.SetUpdatesAttributeName("checked");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(86, "\n                        ");
                    __builder2.OpenElement(87, "span");
                    __builder2.AddAttribute(88, "class", "slider round");
                    // The ON/OFF text follows AutoUpgradeToAES256 as it was when this render
                    // began. After a click the visible text changes only once the component
                    // re-renders.
                    if (AppSettingsViewModel.AutoUpgradeToAES256)
                    {
                        __builder2.OpenElement(89, "span");
                        __builder2.AddAttribute(90, "class", "on-off-text on-text");
                        __builder2.AddContent(91, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(92, "\n                                ");
                        __builder2.OpenElement(93, "span");
                        __builder2.AddAttribute(94, "class", "on-off-text off-text");
                        __builder2.AddAttribute(95, "style", "display:none;");
                        __builder2.AddContent(96, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    else
                    {
                        __builder2.OpenElement(97, "span");
                        __builder2.AddAttribute(98, "class", "on-off-text on-text");
                        __builder2.AddAttribute(99, "style", "display:none;");
                        __builder2.AddContent(100, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(101, "\n                                ");
                        __builder2.OpenElement(102, "span");
                        __builder2.AddAttribute(103, "class", "on-off-text off-text");
                        __builder2.AddContent(104, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                // In the locked form of the same row, the container div carries the hover handlers
                // and the NavLink carries the upgrade click. The checkbox still shows the stored
                // value.
                __builder.OpenElement(105, "div");
                __builder.AddAttribute(106, "class", "settings-menu-item-container");
                // The hover key "autoupgrade" identifies this entry in hoveredElement.
                __builder.AddAttribute(107, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("autoupgrade"))));
                // mouseover and mouseout bubble, and they also fire when the pointer crosses
                // between the div's children. Moving within the row can therefore run HidePopup
                // and then ShowPopup again in quick succession, and the last event decides the
                // final hover state.
                __builder.AddAttribute(108, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(109);
                __builder.AddComponentParameter(110, "class", "nav-link center-column");
                // The onclick is passed to NavLink, which captures it with its other unmatched
                // values and attaches it to its anchor. A click on the row's anchor content
                // therefore reaches ShowUpgradePopup.
                __builder.AddComponentParameter(111, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(112, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(113, "div");
                    __builder2.OpenElement(114, "span");
                    // The locked label has no icon and adds the subs-required class. In this
                    // markup, that class is what sets a locked row's text apart from the enabled
                    // form.
                    __builder2.AddAttribute(115, "class", "grey-clr subs-required");
                    __builder2.AddContent(116, CyveZo.Content.Resource.OptionsConvertMenuItemText);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(117, "\n                ");
                    __builder2.OpenElement(118, "div");
                    __builder2.AddAttribute(119, "style", "float:right; padding-left:15px;");
                    __builder2.OpenElement(120, "label");
                    __builder2.AddAttribute(121, "class", "toggle");
                    __builder2.OpenElement(122, "input");
                    __builder2.AddAttribute(123, "type", "checkbox");
                    // A disabled input raises no click, so in the locked state only the NavLink's
                    // onclick (the upgrade prompt) responds.
                    __builder2.AddAttribute(124, "disabled", "disabled");
                    // The disabled switch keeps its checked value and its binder, so it still
                    // reflects AutoUpgradeToAES256 even though the user cannot change it from this
                    // row.
                    __builder2.AddAttribute(125, "checked", BindConverter.FormatValue(AppSettingsViewModel.AutoUpgradeToAES256));
                    __builder2.AddAttribute(126, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.AutoUpgradeToAES256 = __value, AppSettingsViewModel.AutoUpgradeToAES256));
                    // The locked checkbox declares the same updated attribute as the enabled one,
                    // so both branches bind checked in the same way.
                    __builder2.SetUpdatesAttributeName("checked");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(127, "\n                        ");
                    __builder2.OpenElement(128, "span");
                    __builder2.AddAttribute(129, "class", "slider round");
                    // The locked switch still renders the ON/OFF pair from the stored value, so
                    // the user can see the setting's state without being able to change it.
                    if (AppSettingsViewModel.AutoUpgradeToAES256)
                    {
                        __builder2.OpenElement(130, "span");
                        __builder2.AddAttribute(131, "class", "on-off-text on-text");
                        __builder2.AddContent(132, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(133, "\n                                ");
                        __builder2.OpenElement(134, "span");
                        __builder2.AddAttribute(135, "class", "on-off-text off-text");
                        __builder2.AddAttribute(136, "style", "display:none;");
                        __builder2.AddContent(137, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    else
                    {
                        __builder2.OpenElement(138, "span");
                        __builder2.AddAttribute(139, "class", "on-off-text on-text");
                        __builder2.AddAttribute(140, "style", "display:none;");
                        __builder2.AddContent(141, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(142, "\n                                ");
                        __builder2.OpenElement(143, "span");
                        __builder2.AddAttribute(144, "class", "on-off-text off-text");
                        __builder2.AddContent(145, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            // When subfolder handling is not enabled, it is shown locked under the key "include".
            if (AppSettingsViewModel.EnableIncludeSubfolders)
            {
                // The enabled subfolder row has the same layout as the enabled auto-upgrade row,
                // with its own sequence range so the two rows never share numbers.
                __builder.OpenElement(146, "div");
                __builder.AddAttribute(147, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(148);
                __builder.AddComponentParameter(149, "class", "nav-link center-column");
                __builder.AddAttribute(150, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(151, "div");
                    __builder2.AddMarkupContent(152, "<img class=\"stngs-menu-icon IcoIncldFldrs24px\" alt=\"IcoIncldFldrs24px\">\n                    ");
                    __builder2.OpenElement(153, "span");
                    __builder2.AddAttribute(154, "class", "grey-clr");
                    // The enabled and locked subfolder rows share this resource string, just as
                    // the auto-upgrade rows do.
                    __builder2.AddContent(155, CyveZo.Content.Resource.OptionsIncludeSubfoldersToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(156, "\n                ");
                    __builder2.OpenElement(157, "div");
                    __builder2.AddAttribute(158, "style", "float:right; padding-left:15px;");
                    __builder2.OpenElement(159, "label");
                    __builder2.AddAttribute(160, "class", "toggle");
                    __builder2.OpenElement(161, "input");
                    __builder2.AddAttribute(162, "type", "checkbox");
                    // The lambda is async only to fit the callback shape. ToggleIncludeSubfolders
                    // is called without await.
                    __builder2.AddAttribute(163, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.ToggleIncludeSubfolders(e)));
                    // As with the other switches, click fires before change.
                    // ToggleIncludeSubfolders therefore receives the click event before the binder
                    // writes IncludeSubfolders from the checkbox.
                    __builder2.AddAttribute(164, "checked", BindConverter.FormatValue(AppSettingsViewModel.IncludeSubfolders));
                    __builder2.AddAttribute(165, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IncludeSubfolders = __value, AppSettingsViewModel.IncludeSubfolders));
                    __builder2.SetUpdatesAttributeName("checked");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(166, "\n                        ");
                    __builder2.OpenElement(167, "span");
                    __builder2.AddAttribute(168, "class", "slider round");
                    // The ON/OFF pair reads IncludeSubfolders from this render, so it shows the
                    // value from before the click until the next render runs.
                    if (AppSettingsViewModel.IncludeSubfolders)
                    {
                        __builder2.OpenElement(169, "span");
                        __builder2.AddAttribute(170, "class", "on-off-text on-text");
                        __builder2.AddContent(171, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(172, "\n                                ");
                        __builder2.OpenElement(173, "span");
                        __builder2.AddAttribute(174, "class", "on-off-text off-text");
                        __builder2.AddAttribute(175, "style", "display:none;");
                        __builder2.AddContent(176, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    else
                    {
                        __builder2.OpenElement(177, "span");
                        __builder2.AddAttribute(178, "class", "on-off-text on-text");
                        __builder2.AddAttribute(179, "style", "display:none;");
                        __builder2.AddContent(180, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(181, "\n                                ");
                        __builder2.OpenElement(182, "span");
                        __builder2.AddAttribute(183, "class", "on-off-text off-text");
                        __builder2.AddContent(184, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                // The locked subfolder row uses the hover key include. Its container handlers and
                // its NavLink upgrade click follow the same split as the locked auto-upgrade row.
                __builder.OpenElement(185, "div");
                __builder.AddAttribute(186, "class", "settings-menu-item-container");
                __builder.AddAttribute(187, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("include"))));
                __builder.AddAttribute(188, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(189);
                __builder.AddComponentParameter(190, "class", "nav-link center-column");
                // ShowUpgradePopup is the click action of every locked row, both in this menu and
                // in the advanced popup further down.
                __builder.AddComponentParameter(191, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(192, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(193, "div");
                    __builder2.OpenElement(194, "span");
                    __builder2.AddAttribute(195, "class", "grey-clr subs-required");
                    __builder2.AddContent(196, CyveZo.Content.Resource.OptionsIncludeSubfoldersToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(197, "\n                ");
                    __builder2.OpenElement(198, "div");
                    __builder2.AddAttribute(199, "style", "float:right; padding-left:15px;");
                    __builder2.OpenElement(200, "label");
                    __builder2.AddAttribute(201, "class", "toggle");
                    __builder2.OpenElement(202, "input");
                    __builder2.AddAttribute(203, "type", "checkbox");
                    // A disabled checkbox with a binder never raises change from user input, so
                    // IncludeSubfolders stays as it is while this row is locked.
                    __builder2.AddAttribute(204, "disabled", "disabled");
                    __builder2.AddAttribute(205, "checked", BindConverter.FormatValue(AppSettingsViewModel.IncludeSubfolders));
                    __builder2.AddAttribute(206, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IncludeSubfolders = __value, AppSettingsViewModel.IncludeSubfolders));
                    __builder2.SetUpdatesAttributeName("checked");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(207, "\n                        ");
                    __builder2.OpenElement(208, "span");
                    __builder2.AddAttribute(209, "class", "slider round");
                    if (AppSettingsViewModel.IncludeSubfolders)
                    {
                        __builder2.OpenElement(210, "span");
                        __builder2.AddAttribute(211, "class", "on-off-text on-text");
                        __builder2.AddContent(212, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(213, "\n                                ");
                        __builder2.OpenElement(214, "span");
                        __builder2.AddAttribute(215, "class", "on-off-text off-text");
                        __builder2.AddAttribute(216, "style", "display:none;");
                        __builder2.AddContent(217, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    else
                    {
                        __builder2.OpenElement(218, "span");
                        __builder2.AddAttribute(219, "class", "on-off-text on-text");
                        __builder2.AddAttribute(220, "style", "display:none;");
                        __builder2.AddContent(221, CyveZo.Content.Resource.ONText);
                        __builder2.CloseElement();
                        __builder2.AddMarkupContent(222, "\n                                ");
                        __builder2.OpenElement(223, "span");
                        __builder2.AddAttribute(224, "class", "on-off-text off-text");
                        __builder2.AddContent(225, CyveZo.Content.Resource.OFFText);
                        __builder2.CloseElement();
                    }
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // The enabled inactivity entry opens the inactivity side popup through its id. The
            // locked one shows the upgrade prompt instead.
            if (AppSettingsViewModel.EnableInActivitySignOut)
            {
                // The enabled inactivity row has no click handler of its own in this code. It gets
                // its behaviour from the NavLinkAttributes1 set and from the id below.
                __builder.OpenElement(226, "div");
                __builder.AddAttribute(227, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(228);
                __builder.AddMultipleAttributes(229, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes1()));
                // The prefix inactivity-signout matches the inactivity-signout-side-popup element
                // that holds the timeout radios.
                __builder.AddComponentParameter(230, "id", "inactivity-signout-button-action");
                __builder.AddAttribute(231, "ChildContent", (RenderFragment)((__builder2) => {
                    // The icon and label sit directly in the NavLink, with no wrapping div as in
                    // the toggle rows, followed by the arrow image.
                    __builder2.AddMarkupContent(232, "<img class=\"stngs-menu-icon Icoinactsign\" alt=\"Icoinactsign\">\n                ");
                    __builder2.OpenElement(233, "span");
                    __builder2.AddContent(234, CyveZo.Content.Resource.IdleSignOutToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(235, "\n                <img class=\"next-arrow\">");
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(236, "div");
                __builder.AddAttribute(237, "class", "settings-menu-item-container");
                __builder.AddAttribute(238, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("inactivity"))));
                __builder.AddAttribute(239, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(240);
                // The locked row reuses NavLinkAttributes1 but adds no id, so it lacks the id that
                // pairs the enabled row with the inactivity side popup. Its click goes to
                // ShowUpgradePopup instead.
                __builder.AddMultipleAttributes(241, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes1()));
                __builder.AddComponentParameter(242, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(243, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(244, "div");
                    __builder2.OpenElement(245, "span");
                    __builder2.AddAttribute(246, "class", "subs-required");
                    __builder2.AddContent(247, CyveZo.Content.Resource.IdleSignOutToolStripMenuItemText);
                    __builder2.CloseElement();
                    // The locked inactivity row keeps its next-arrow image, placed inside the
                    // label's div rather than beside it.
                    __builder2.AddMarkupContent(248, "\n                    <img class=\"next-arrow\">");
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            // The restore entry acts directly on click; there is no toggle.
            if (AppSettingsViewModel.EnableRestoreRename)
            {
                // The enabled restore row acts on click through RestoreRename. It has no switch
                // and no side popup, so there is no state to show.
                __builder.OpenElement(249, "div");
                __builder.AddAttribute(250, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(251);
                __builder.AddComponentParameter(252, "class", "nav-link");
                // The lambda forwards the MouseEventArgs to RestoreRename. Because the receiver is
                // this, the menu re-renders after the call completes.
                __builder.AddComponentParameter(253, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.RestoreRename(e)));
                __builder.AddAttribute(254, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(255, "<img class=\"stngs-menu-icon IcoRstr\" alt=\"IcoRstr\">\n                ");
                    __builder2.OpenElement(256, "span");
                    __builder2.AddContent(257, CyveZo.Content.Resource.RestoreAnonymousNamesMenuText);
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(258, "div");
                __builder.AddAttribute(259, "class", "settings-menu-item-container");
                // The hover key for this locked row is rename, which is lower case like every key
                // except Vault.
                __builder.AddAttribute(260, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("rename"))));
                __builder.AddAttribute(261, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(262);
                __builder.AddComponentParameter(263, "class", "nav-link");
                __builder.AddComponentParameter(264, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(265, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(266, "div");
                    __builder2.OpenElement(267, "span");
                    __builder2.AddAttribute(268, "class", "subs-required");
                    __builder2.AddContent(269, CyveZo.Content.Resource.RestoreAnonymousNamesMenuText);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // The advanced row has no enabled or locked form. It is always rendered and carries
            // both a class parameter and the NavLinkAttributes2 set.
            __builder.OpenElement(270, "div");
            __builder.AddAttribute(271, "class", "settings-menu-item-container");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(272);
            __builder.AddComponentParameter(273, "class", "nav-link");
            // The advanced and debug entries share NavLinkAttributes2.
            __builder.AddMultipleAttributes(274, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes2()));
            // The prefix advanced-options matches the advanced-options-side-popup element rendered
            // after the dialogs.
            __builder.AddComponentParameter(275, "id", "advanced-options-button-action");
            __builder.AddAttribute(276, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(277, "<img class=\"stngs-menu-icon IcoAdvsSttns\" alt=\"IcoAdvsSttns\">\n            ");
                __builder2.OpenElement(278, "span");
                __builder2.AddContent(279, CyveZo.Content.Resource.AdvancedSettingsText);
                __builder2.CloseElement();
                __builder2.AddMarkupContent(280, "\n            <img class=\"next-arrow\">");
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(281, "\n\n    ");
            // The always-offline row is also rendered without any gating flag, with a switch bound
            // to AlwaysOffline.
            __builder.OpenElement(282, "div");
            __builder.AddAttribute(283, "class", "settings-menu-item-container");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(284);
            __builder.AddComponentParameter(285, "class", "nav-link center-column");
            __builder.AddAttribute(286, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(287, "div");
                // As in the other rows, the icon comes from the img's classes alone.
                __builder2.AddMarkupContent(288, "<img class=\"stngs-menu-icon IcoOffln\" alt=\"IcoOffln\">\n                ");
                __builder2.OpenElement(289, "span");
                __builder2.AddAttribute(290, "class", "grey-clr");
                __builder2.AddContent(291, CyveZo.Content.Resource.AlwaysOffline);
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(292, "\n            ");
                __builder2.OpenElement(293, "div");
                __builder2.AddAttribute(294, "style", "float:right; padding-left:15px;");
                __builder2.OpenElement(295, "label");
                __builder2.AddAttribute(296, "class", "toggle");
                __builder2.OpenElement(297, "input");
                __builder2.AddAttribute(298, "type", "checkbox");
                // AlwaysOffline is written by the binder and also handled by ToggleAlwaysOffline
                // on click.
                __builder2.AddAttribute(299, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.ToggleAlwaysOffline(e)));
                // The checkbox state here is AlwaysOffline from this render. ToggleAlwaysOffline
                // runs on the click, before the binder writes the new checked state on change.
                __builder2.AddAttribute(300, "checked", BindConverter.FormatValue(AppSettingsViewModel.AlwaysOffline));
                __builder2.AddAttribute(301, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.AlwaysOffline = __value, AppSettingsViewModel.AlwaysOffline));
                __builder2.SetUpdatesAttributeName("checked");
                __builder2.CloseElement();
                __builder2.AddMarkupContent(302, "\n                    ");
                __builder2.OpenElement(303, "span");
                __builder2.AddAttribute(304, "class", "slider round");
                // The ON/OFF pair reads AlwaysOffline in the same way as the other switches.
                if (AppSettingsViewModel.AlwaysOffline)
                {
                    __builder2.OpenElement(305, "span");
                    __builder2.AddAttribute(306, "class", "on-off-text on-text");
                    __builder2.AddContent(307, CyveZo.Content.Resource.ONText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(308, "\n                            ");
                    __builder2.OpenElement(309, "span");
                    __builder2.AddAttribute(310, "class", "on-off-text off-text");
                    __builder2.AddAttribute(311, "style", "display:none;");
                    __builder2.AddContent(312, CyveZo.Content.Resource.OFFText);
                    __builder2.CloseElement();
                }
                else
                {
                    __builder2.OpenElement(313, "span");
                    __builder2.AddAttribute(314, "class", "on-off-text on-text");
                    __builder2.AddAttribute(315, "style", "display:none;");
                    __builder2.AddContent(316, CyveZo.Content.Resource.ONText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(317, "\n                            ");
                    __builder2.OpenElement(318, "span");
                    __builder2.AddAttribute(319, "class", "on-off-text off-text");
                    __builder2.AddContent(320, CyveZo.Content.Resource.OFFText);
                    __builder2.CloseElement();
                }
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            // EnableEncryptionFileProperties chooses between the two file-properties rows. The
            // enabled one relies on the NavLinkAttributes3 set and its id. The locked one shows
            // the upgrade prompt and records the hover key encryptfileproperties.
            if (AppSettingsViewModel.EnableEncryptionFileProperties)
            {
                __builder.OpenElement(321, "div");
                __builder.AddAttribute(322, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(323);
                // The file-properties and invite entries share NavLinkAttributes3.
                __builder.AddMultipleAttributes(324, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes3()));
                // The prefix encryption-file-property matches encryption-file-property-side-popup,
                // which holds the date-modified and file-name switches.
                __builder.AddComponentParameter(325, "id", "encryption-file-property-button-action");
                __builder.AddAttribute(326, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(327, "<img class=\"stngs-menu-icon IcoEncrptSttgs\" alt=\"IcoEncrptSttgs\">\n                ");
                    __builder2.OpenElement(328, "span");
                    __builder2.AddContent(329, CyveZo.Content.Resource.FilePropertiesToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(330, "\n                <img class=\"next-arrow\">");
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(331, "div");
                __builder.AddAttribute(332, "class", "settings-menu-item-container");
                __builder.AddAttribute(333, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("encryptfileproperties"))));
                __builder.AddAttribute(334, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(335);
                __builder.AddMultipleAttributes(336, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes3()));
                __builder.AddComponentParameter(337, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(338, "ChildContent", (RenderFragment)((__builder2) => {
                    // The locked file-properties row places its label span directly in the
                    // NavLink, without an icon or wrapping div, and then the arrow.
                    __builder2.OpenElement(339, "span");
                    __builder2.AddAttribute(340, "class", "subs-required");
                    __builder2.AddContent(341, CyveZo.Content.Resource.FilePropertiesToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(342, "\n                <img class=\"next-arrow\">");
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            // In the invite row, the enabled form calls InviteUser directly. The locked form
            // instead uses the NavLinkAttributes3 set, an arrow image and the upgrade prompt.
            if (AppSettingsViewModel.EnableInviteFriend)
            {
                __builder.OpenElement(343, "div");
                __builder.AddAttribute(344, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(345);
                __builder.AddComponentParameter(346, "class", "nav-link");
                // The mouse event is forwarded to InviteUser, and the receiver this makes the menu
                // re-render when the call finishes.
                __builder.AddComponentParameter(347, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.InviteUser(e)));
                __builder.AddAttribute(348, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(349, "<img class=\"stngs-menu-icon IcoInvtFrnd\" alt=\"IcoInvtFrnd\">\n                ");
                    __builder2.OpenElement(350, "span");
                    __builder2.AddContent(351, CyveZo.Content.Resource.InviteUserToolStripMenuItemText);
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(352, "div");
                __builder.AddAttribute(353, "class", "settings-menu-item-container");
                // The hover key for the locked invite row is invitefriend.
                __builder.AddAttribute(354, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("invitefriend"))));
                __builder.AddAttribute(355, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(356);
                __builder.AddMultipleAttributes(357, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes3()));
                __builder.AddComponentParameter(358, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.AddAttribute(359, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(360, "span");
                    __builder2.AddAttribute(361, "class", "subs-required");
                    __builder2.AddContent(362, CyveZo.Content.Resource.InviteUserToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(363, "\n                <img class=\"next-arrow\">");
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            // The dark-mode-switch-menu class ties this row to the rules at the end of the style
            // block. Those rules paint a sun image on the knob and, when the box is checked, a
            // moon image on a black knob moved 30px to the right.
            __builder.OpenElement(364, "div");
            __builder.AddAttribute(365, "class", "settings-menu-item-container dark-mode-switch-menu");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(366);
            __builder.AddComponentParameter(367, "class", "nav-link center-column");
            __builder.AddAttribute(368, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.OpenElement(369, "div");
                // The icon is the only content before the label inside this div. The label text is
                // computed first so it can be passed as plain content.
                __builder2.AddMarkupContent(370, "<img class=\"stngs-menu-icon IcoDkMd\" alt=\"IcoDkMd\">");
                // The label names the action, not the state: in dark mode it offers "switch to
                // light".
                var switchThemeText = AppSettingsViewModel.DarkTheme ? CyveZo.Content.Resource.SwitchToLightActionText : CyveZo.Content.Resource.SwitchToDarkActionText;
                __builder2.OpenElement(371, "span");
                __builder2.AddAttribute(372, "class", "grey-clr");
                __builder2.AddContent(373, switchThemeText);
                __builder2.CloseElement();
                __builder2.CloseElement();
                __builder2.AddMarkupContent(374, "\n            ");
                __builder2.OpenElement(375, "div");
                __builder2.AddAttribute(376, "style", "float:right; padding-left:15px;");
                __builder2.OpenElement(377, "label");
                // Every switch in the component uses the toggle class on its label. This is the
                // only one with an inline size.
                __builder2.AddAttribute(378, "class", "toggle");
                // The toggle is widened to 60x30 here to fit the dark-mode knob. In the style
                // block, the 22px knob is moved by translateX(30px) when checked, which lands it
                // near the right edge (22 + 30 = 52 of 60 px wide).
                __builder2.AddAttribute(379, "style", "width: 60px;height: 30px;");
                __builder2.OpenElement(380, "input");
                __builder2.AddAttribute(381, "type", "checkbox");
                // The click runs ToggleTheme, and the bound change also writes DarkTheme. Both
                // happen on one toggle, so SwitchDarkMode and the binder both affect the value.
                __builder2.AddAttribute(382, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToggleTheme));
                // The checkbox shows DarkTheme from this render. Because click precedes change,
                // ToggleTheme's SwitchDarkMode and its theme choice run before the binder writes
                // DarkTheme, while the JavaScript call may still be pending when that write
                // happens.
                __builder2.AddAttribute(383, "checked", BindConverter.FormatValue(AppSettingsViewModel.DarkTheme));
                __builder2.AddAttribute(384, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.DarkTheme = __value, AppSettingsViewModel.DarkTheme));
                __builder2.SetUpdatesAttributeName("checked");
                __builder2.CloseElement();
                // This slider has no ON/OFF text spans. The knob images from the style block show
                // the state instead.
                __builder2.AddMarkupContent(385, "\n                    <span class=\"slider round\"></span>");
                __builder2.CloseElement();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            // EnableDebugPopup is the same flag the Debug switch in the advanced popup binds to.
            // Turning it on there adds this entry on the next render.
            if (AppSettingsViewModel.EnableDebugPopup)
            {
                // The debug row exists only while EnableDebugPopup is true. It adds the debug
                // class to the NavLinkAttributes2 set that the advanced row also uses.
                __builder.OpenElement(386, "div");
                __builder.AddAttribute(387, "class", "settings-menu-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(388);
                __builder.AddComponentParameter(389, "class", "debug");
                __builder.AddMultipleAttributes(390, RuntimeHelpers.TypeCheck<IEnumerable<KeyValuePair<string, object>>>(AppSettingsViewModel.NavLinkAttributes2()));
                // The prefix debug matches debug-side-popup, which lists the version check,
                // options, logging, account, broken-file, verify, format-check and report actions.
                __builder.AddComponentParameter(391, "id", "debug-button-action");
                __builder.AddAttribute(392, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(393, "<img class=\"stngs-menu-icon IcoDbg\" alt=\"IcoDbg\">\n                ");
                    __builder2.OpenElement(394, "span");
                    __builder2.AddContent(395, CyveZo.Content.Resource.DebugToolStripMenuItemText);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(396, "\n                <img class=\"next-arrow\">");
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            // This closes the dropdown container opened at the top, so the elements below are
            // outside it.
            __builder.CloseElement();
            __builder.AddMarkupContent(397, "\n\n");
            // The inactivity side popup is always in the tree but starts hidden by its inline
            // style. Its radios are rebuilt on every render from InactivityTimeoutOptions.
            __builder.OpenElement(398, "div");
            __builder.AddAttribute(399, "class", "model-popup sub-pop2");
            __builder.AddAttribute(400, "style", "display:none;");
            __builder.AddAttribute(401, "id", "inactivity-signout-side-popup");
            __builder.OpenElement(402, "div");
            // The form has no submit handler or submit button. Choosing a radio submits nothing,
            // and each radio's onclick is the only action.
            __builder.AddAttribute(403, "id", "inactivity");
            __builder.OpenElement(404, "form");
            __builder.AddAttribute(405, "id", "inactivityForm");

            // All radios share the name "inactivity", so the browser keeps exactly one checked.
            // The option matching InactivitySignOut starts checked.
            foreach (var timeout in AppSettingsViewModel.InactivityTimeoutOptions)
            {
                // Every iteration reuses sequence numbers 406 to 417, so the diff matches radios
                // by position. Adding an option at the front updates each later radio in place
                // instead of inserting a new one.
                __builder.OpenElement(406, "input");
                __builder.AddAttribute(407, "type", "radio");
                // The id is derived from the value, such as "timeout-15". The label's for points
                // to it, so duplicate values in the options would give duplicate ids.
                __builder.AddAttribute(408, "id", "timeout-" + timeout);
                // The shared name inactivity is also the id of the enclosing div, but names and
                // ids are separate in HTML, so the two do not clash.
                __builder.AddAttribute(409, "name", "inactivity");
                // Each timeout is a number of minutes.
                __builder.AddAttribute(410, "value", timeout);
                // checked is a bool and is rendered only when true. If InactivitySignOut equals
                // none of the options, no radio starts checked; with options 0, 15 and 30 and a
                // stored 15, only timeout-15 gets the attribute.
                __builder.AddAttribute(411, "checked", timeout == AppSettingsViewModel.InactivitySignOut);
                // The foreach variable is captured per iteration, so each radio passes its own
                // timeout.
                __builder.AddAttribute(412, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.OnInactivityContextMenu(timeout, e)));
                __builder.CloseElement();
                __builder.AddMarkupContent(413, "\n                ");
                __builder.OpenElement(414, "label");
                // The label's for repeats the radio's id, so a click on the text selects the radio
                // and also raises that radio's click handler.
                __builder.AddAttribute(415, "for", "timeout-" + timeout);
                // A timeout of 0 is labelled "Disable" rather than "0 minutes". For example, 15
                // shows as "15 minutes".
                __builder.AddContent(416, timeout == 0 ? "Disable" : $"{timeout} minutes");
                __builder.CloseElement();
                // Each option ends with a line break, so the radios stack one per line in option
                // order.
                __builder.AddMarkupContent(417, "\n                <br>");
            }

            // These closes end the form, the inactivity div and the side popup, in that order.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(418, "\n\n");
            // The language side popup also starts hidden, and its inline style offsets it to
            // top:18%.
            __builder.OpenElement(419, "div");
            __builder.AddAttribute(420, "class", "model-popup sub-pop2");
            __builder.AddAttribute(421, "style", "display:none;top:18%;");
            __builder.AddAttribute(422, "id", "language-selection-side-popup");
            __builder.OpenElement(423, "div");
            __builder.AddAttribute(424, "id", "language-popup");
            __builder.OpenElement(425, "form");
            // Like the inactivity form, this form has no submit path, so only the NavLink clicks
            // act.
            __builder.AddAttribute(426, "id", "language-popup-form");

            // One entry is shown per supported culture, in list order.
            foreach (var culture in localizationOptions.SupportedCultures)
            {
                // Each entry is matched by position between renders, because every iteration
                // shares sequence numbers 427 to 440, just like the radios.
                __builder.OpenElement(427, "div");
                __builder.AddAttribute(428, "class", "dropdown-item-container");
                __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(429);
                // The entries pass only a class and a click handler to NavLink, with no attribute
                // set from the view model, unlike the main-menu rows.
                __builder.AddComponentParameter(430, "class", "language-item font-high");
                // The name, flag and display name are passed together so the header matches the
                // chosen entry.
                __builder.AddComponentParameter(431, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => await ChangeLanguageAsync(culture.Name, culture.ImageUrl, culture.DisplayName)));
                __builder.AddAttribute(432, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.OpenElement(433, "img");
                    __builder2.AddAttribute(434, "class", "flag-icon");
                    // ImageUrl and DisplayName are used here and are also passed to
                    // ChangeLanguageAsync, so the list entry and the header flag show the same
                    // image and name.
                    __builder2.AddAttribute(435, "src", culture.ImageUrl);
                    __builder2.AddAttribute(436, "alt", culture.DisplayName);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(437, "\n                        ");
                    __builder2.OpenElement(438, "span");
                    __builder2.AddContent(439, culture.DisplayName);
                    __builder2.CloseElement();
                    // The tick is shown only on the entry whose Name equals SelectedLanguage
                    // exactly.
                    if (culture.Name == AppSettingsViewModel.SelectedLanguage)
                    {
                        // The tick img carries an empty src, so its look can come only from the
                        // tick-icon class. It is added only inside the matching entry's content.
                        __builder2.AddMarkupContent(440, "<img class=\"tick-icon\" src alt=\"tick\">");
                    }
                }));
                __builder.CloseComponent();
                __builder.CloseElement();
            }

            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(441, "\n\n");
            // The file-properties side popup holds two rows, date modified and file name, each
            // using the click-plus-bind pattern.
            __builder.OpenElement(442, "div");
            __builder.AddAttribute(443, "class", "model-popup sub-pop2 encrypt-pop");
            __builder.AddAttribute(444, "style", "display:none;");
            __builder.AddAttribute(445, "id", "encryption-file-property-side-popup");
            __builder.OpenElement(446, "div");
            __builder.AddAttribute(447, "id", "date-modified-toggle");
            __builder.OpenElement(448, "dl");
            __builder.OpenElement(449, "dd");
            __builder.AddAttribute(450, "class", "center-column");
            __builder.OpenElement(451, "div");
            // Icons in this popup use fixed image paths rather than the icon classes of the main
            // menu, so they are changed by editing the path.
            __builder.AddMarkupContent(452, "<img class src=\"images/default/Icodate.svg\" alt=\"date-img\">\n                    ");
            __builder.OpenElement(453, "span");
            __builder.AddAttribute(454, "class", "font-medium grey-clr");
            __builder.AddContent(455, CyveZo.Content.Resource.FilePropertiesDateModifiedToolStripMenuItem);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(456, "\n                ");
            __builder.OpenElement(457, "div");
            __builder.AddAttribute(458, "style", "float:right; padding-left:15px;");
            __builder.OpenElement(459, "label");
            __builder.AddAttribute(460, "class", "toggle");
            __builder.OpenElement(461, "input");
            __builder.AddAttribute(462, "type", "checkbox");
            // The date-modified option is toggled by FilePropertiesDateModified on click, and
            // IsDateModifiedOn is also bound.
            __builder.AddAttribute(463, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.FilePropertiesDateModified(e)));
            // FormatValue returns IsDateModifiedOn unchanged, so checked is present only while the
            // option is on.
            __builder.AddAttribute(464, "checked", BindConverter.FormatValue(AppSettingsViewModel.IsDateModifiedOn));
            __builder.AddAttribute(465, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IsDateModifiedOn = __value, AppSettingsViewModel.IsDateModifiedOn));
            __builder.SetUpdatesAttributeName("checked");
            __builder.CloseElement();
            __builder.AddMarkupContent(466, "\n\n                        ");
            __builder.OpenElement(467, "span");
            __builder.AddAttribute(468, "class", "slider round");
            // The ON/OFF pair reads IsDateModifiedOn from this render, so after a click it updates
            // on the following render.
            if (AppSettingsViewModel.IsDateModifiedOn)
            {
                __builder.OpenElement(469, "span");
                __builder.AddAttribute(470, "class", "on-off-text on-text");
                __builder.AddContent(471, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(472, "\n                                ");
                __builder.OpenElement(473, "span");
                __builder.AddAttribute(474, "class", "on-off-text off-text");
                __builder.AddAttribute(475, "style", "display:none;");
                __builder.AddContent(476, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(477, "span");
                __builder.AddAttribute(478, "class", "on-off-text on-text");
                __builder.AddAttribute(479, "style", "display:none;");
                __builder.AddContent(480, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(481, "\n                                ");
                __builder.OpenElement(482, "span");
                __builder.AddAttribute(483, "class", "on-off-text off-text");
                __builder.AddContent(484, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The last two closes end the dd and the first dl. The file-name row below is a
            // separate dl in the same wrapper div.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(485, "\n        ");
            __builder.OpenElement(486, "dl");
            __builder.OpenElement(487, "dd");
            __builder.AddAttribute(488, "class", "center-column");
            // Unlike the date-modified row, the icon and label here sit directly in the dd,
            // without a wrapping div.
            __builder.AddMarkupContent(489, "<img class src=\"images/default/IcoBtnEdit.svg\" alt=\"btn-file-img\">\n                ");
            __builder.OpenElement(490, "span");
            __builder.AddAttribute(491, "class", "font-medium grey-clr");
            __builder.AddContent(492, CyveZo.Content.Resource.FilePropertiesFileNameToolStripMenuItem);
            __builder.CloseElement();
            __builder.AddMarkupContent(493, "\n                ");
            __builder.OpenElement(494, "div");
            __builder.AddAttribute(495, "style", "float:right; padding-left:15px;");
            __builder.OpenElement(496, "label");
            __builder.AddAttribute(497, "class", "toggle");
            __builder.OpenElement(498, "input");
            __builder.AddAttribute(499, "type", "checkbox");
            // The file-name option follows the same click-plus-bind pattern as date modified.
            __builder.AddAttribute(500, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.FilePropertiesFileName(e)));
            // IsFileNameOn drives the checkbox. FilePropertiesFileName runs first on click, then
            // the binder writes the new checked state on change.
            __builder.AddAttribute(501, "checked", BindConverter.FormatValue(AppSettingsViewModel.IsFileNameOn));
            __builder.AddAttribute(502, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IsFileNameOn = __value, AppSettingsViewModel.IsFileNameOn));
            __builder.SetUpdatesAttributeName("checked");
            __builder.CloseElement();
            __builder.AddMarkupContent(503, "\n\n                        ");
            __builder.OpenElement(504, "span");
            __builder.AddAttribute(505, "class", "slider round");
            // The ON/OFF pair reads IsFileNameOn from this render.
            if (AppSettingsViewModel.IsFileNameOn)
            {
                __builder.OpenElement(506, "span");
                __builder.AddAttribute(507, "class", "on-off-text on-text");
                __builder.AddContent(508, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(509, "\n                                ");
                __builder.OpenElement(510, "span");
                __builder.AddAttribute(511, "class", "on-off-text off-text");
                __builder.AddAttribute(512, "style", "display:none;");
                __builder.AddContent(513, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(514, "span");
                __builder.AddAttribute(515, "class", "on-off-text on-text");
                __builder.AddAttribute(516, "style", "display:none;");
                __builder.AddContent(517, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(518, "\n                                ");
                __builder.OpenElement(519, "span");
                __builder.AddAttribute(520, "class", "on-off-text off-text");
                __builder.AddContent(521, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // These closes end the date-modified-toggle div and then the side popup itself.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(522, "\n\n");
            // The debug side popup is a plain list of action links with no switches. Each of its
            // eight clicks goes straight to a view-model method.
            __builder.OpenElement(523, "div");
            __builder.AddAttribute(524, "class", "model-popup sub-pop2 font-medium");
            __builder.AddAttribute(525, "style", "display:none;");
            __builder.AddAttribute(526, "id", "debug-side-popup");
            __builder.OpenElement(527, "div");
            __builder.AddAttribute(528, "class", "manage-acc-sec");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(529);
            // These links carry the settings-menu-item-container class on the NavLink itself. In
            // the main menu, that class sits on a wrapping div instead.
            __builder.AddComponentParameter(530, "class", "nav-link settings-menu-item-container");
            // This call is not awaited from the handler's point of view. It is wrapped in an
            // Action, so completion and errors are not observed here.
            __builder.AddComponentParameter(531, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.CheckCyveZoVersionAsync)));
            __builder.AddAttribute(532, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(533, "<img class=\"stngs-menu-icon IcoChckVrsn\" alt=\"IcoChckVrsn\">\n            ");
                __builder2.OpenElement(534, "span");
                __builder2.AddContent(535, CyveZo.Content.Resource.DebugCheckVersionNowToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(536, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(537);
            __builder.AddComponentParameter(538, "class", "nav-link settings-menu-item-container");
            // The options dialog further down is rendered only while ShowOptions is true. This
            // click runs OpenOptions, and the component then re-renders.
            __builder.AddComponentParameter(539, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.OpenOptions)));
            __builder.AddAttribute(540, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(541, "<img class=\"stngs-menu-icon IcoOptns\" alt=\"IcoOptns\">\n            ");
                __builder2.OpenElement(542, "span");
                __builder2.AddContent(543, CyveZo.Content.Resource.DebugOptionsToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(544, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(545);
            __builder.AddComponentParameter(546, "class", "nav-link settings-menu-item-container");
            // Only the Normal log type is opened from this menu.
            __builder.AddComponentParameter(547, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => AppSettingsViewModel.OnOpenLogViewerClicked(CyveZo.App.Shared.Utility.LogType.Normal))));
            __builder.AddAttribute(548, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(549, "<img class=\"stngs-menu-icon IcoLgng\" alt=\"IcoLgng\">\n            ");
                __builder2.OpenElement(550, "span");
                __builder2.AddContent(551, CyveZo.Content.Resource.DebugLoggingToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(552, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(553);
            __builder.AddComponentParameter(554, "class", "nav-link settings-menu-item-container");
            // Because the lambda awaits the call, the component renders once when the call first
            // yields and again when it completes. The account dialog therefore appears as soon as
            // its visibility flag is set, even before the call finishes.
            __builder.AddComponentParameter(555, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => await AppSettingsViewModel.OpenManageCyveZoID()));
            __builder.AddAttribute(556, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(557, "<img class=\"stngs-menu-icon IcoUsers\" alt=\"IcoUsers\">\n            ");
                __builder2.OpenElement(558, "span");
                __builder2.AddContent(559, CyveZo.Content.Resource.DebugManageAccountToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(560, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(561);
            __builder.AddComponentParameter(562, "class", "nav-link settings-menu-item-container");
            // The lambda is async without an await, so OpenBrokenFiles runs synchronously inside
            // it.
            __builder.AddComponentParameter(563, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => AppSettingsViewModel.OpenBrokenFiles()));
            __builder.AddAttribute(564, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(565, "<img class=\"stngs-menu-icon IcoBrkFl\" alt=\"IcoBrkFl\">\n            ");
                __builder2.OpenElement(566, "span");
                __builder2.AddContent(567, CyveZo.Content.Resource.TryBrokenFileToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(568, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(569);
            __builder.AddComponentParameter(570, "class", "nav-link settings-menu-item-container");
            // This has the same shape as the broken-files link. Any task the verify call returns
            // is not awaited by this lambda.
            __builder.AddComponentParameter(571, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => AppSettingsViewModel.VerifyCyveZoFiles()));
            __builder.AddAttribute(572, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(573, "<img class=\"stngs-menu-icon IcoChckVer\" alt=\"IcoChckVer\">\n            ");
                __builder2.OpenElement(574, "span");
                __builder2.AddContent(575, CyveZo.Content.Resource.VerifyFileToolStripMenuItem);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(576, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(577);
            __builder.AddComponentParameter(578, "class", "nav-link settings-menu-item-container");
            // This is the same pattern again for the file-format check.
            __builder.AddComponentParameter(579, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => AppSettingsViewModel.CyveZoFileFormatCheck()));
            __builder.AddAttribute(580, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(581, "<img class=\"stngs-menu-icon IcoChckFl\" alt=\"IcoChckFl\">\n            ");
                __builder2.OpenElement(582, "span");
                __builder2.AddContent(583, CyveZo.Content.Resource.DebugFileFormatCheckToolStripMenuItemText);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(584, "\n        ");
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(585);
            __builder.AddComponentParameter(586, "class", "nav-link settings-menu-item-container");
            // OpenReport runs as an Action, so any result is discarded, and the menu re-renders
            // after it returns.
            __builder.AddComponentParameter(587, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.OpenReport)));
            __builder.AddAttribute(588, "ChildContent", (RenderFragment)((__builder2) => {
                __builder2.AddMarkupContent(589, "<img class=\"stngs-menu-icon IcoErrRprt\" style=\"width:28px;height:28px;\" alt=\"IcoErrRprt\">\n            ");
                __builder2.OpenElement(590, "span");
                __builder2.AddContent(591, CyveZo.Content.Resource.ReportSnapshotOpenMenuItem);
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
            // These closes end the link list and the debug side popup.
            __builder.CloseElement();
            __builder.CloseElement();
            // The version dialog is rendered only while ShowVersion is true. Its content and
            // buttons are both driven by IsNewerVersionAvailable, so the text and the Update or OK
            // button always agree.
            if (AppSettingsViewModel.ShowVersion)
            {
                __builder.OpenElement(592, "div");
                __builder.AddAttribute(593, "id", "modal-dialog1");
                __builder.AddAttribute(594, "class", "modalDialog");
                // The dialog is shown simply by being in the tree, with an inline display:block.
                // The side popups instead stay in the tree with a hidden style.
                __builder.AddAttribute(595, "style", "display: block;");
                __builder.OpenElement(596, "div");
                __builder.AddAttribute(597, "class", "invite-popup text-center");
                __builder.OpenElement(598, "div");
                __builder.AddAttribute(599, "class", "center-column");
                __builder.OpenElement(600, "div");
                __builder.AddAttribute(601, "tyle", "display: flex; justify-content: center; gap: 20px; margin-top: 20px;");
                // The header image is static markup shared in look with the other two dialogs.
                __builder.AddMarkupContent(602, "<img src=\"images/default/ImgInvFrnds.svg\" alt=\"ImgInvFrnds-img\" style=\"height: 100%;\"><br><br>\n                    ");
                __builder.OpenElement(603, "div");
                __builder.AddAttribute(604, "style", "display: flex; justify-content: center; gap: 20px; margin-top: 20px;");
                // IsNewerVersionAvailable runs here and again for the buttons. Both calls read the
                // same two strings during one render, so they return the same result.
                if (IsNewerVersionAvailable())
                {
                    __builder.OpenElement(605, "span");
                    __builder.AddAttribute(606, "class", "text-center");
                    __builder.AddAttribute(607, "style", "font-size: 20px; color: green;");
                    __builder.AddContent(608, CyveZo.Content.Resource.NewVersionAvailableText);
                    __builder.CloseElement();
                    // Only the newer-version text is followed by a line break.
                    __builder.AddMarkupContent(609, "<br>");
                }
                else
                {
                    __builder.OpenElement(610, "span");
                    __builder.AddAttribute(611, "class", "text-center");
                    __builder.AddAttribute(612, "style", "font-size: 20px; color: green;");
                    __builder.AddContent(613, CyveZo.Content.Resource.UpToDateText);
                    __builder.CloseElement();
                }

                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(614, "\n                ");
                __builder.OpenElement(615, "div");
                __builder.AddAttribute(616, "style", "display: flex; justify-content: center; gap: 20px; margin-top: 20px;");

                // A newer version offers Update, which navigates to the download. Otherwise the OK
                // button just closes.
                if (IsNewerVersionAvailable())
                {
                    __builder.OpenElement(617, "button");
                    __builder.AddAttribute(618, "class", "button font-medium success btn-large");
                    // RedirectToDownload is passed as a method group, and the receiver this
                    // re-renders the component afterwards. Because ShowVersion is then false, that
                    // render removes the dialog.
                    __builder.AddAttribute(619, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, RedirectToDownload));
                    __builder.AddContent(620, CyveZo.Content.Resource.UpdateText);
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(621, "button");
                    __builder.AddAttribute(622, "class", "button font-medium success btn-large");
                    // In the up-to-date case, OK and Close both call CloseSuccessPopup.
                    __builder.AddAttribute(623, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AppSettingsViewModel.CloseSuccessPopup));
                    __builder.AddContent(624, CyveZo.Content.Resource.ButtonOkText);
                    __builder.CloseElement();
                }

                // The Close button is rendered in both cases, next to either Update or OK.
                __builder.OpenElement(625, "button");
                __builder.AddAttribute(626, "class", "button font-medium success btn-large");
                __builder.AddAttribute(627, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AppSettingsViewModel.CloseSuccessPopup));
                __builder.AddContent(628, CyveZo.Content.Resource.ButtonCloseText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // The options dialog edits RestApiBaseUrlInput and TimeoutInput as text. The values
            // are written on change (blur), not on each keystroke.
            if (AppSettingsViewModel.ShowOptions)
            {
                __builder.OpenElement(629, "div");
                __builder.AddAttribute(630, "id", "modal-dialog1");
                __builder.AddAttribute(631, "class", "modalDialog");
                __builder.AddAttribute(632, "style", "display: block;");
                __builder.OpenElement(633, "div");
                __builder.AddAttribute(634, "class", "invite-popup text-center");
                __builder.OpenElement(635, "div");
                __builder.AddAttribute(636, "class", "center-column");
                // The header image sits in static markup, so it has no sequence numbers of its own
                // beyond this one.
                __builder.AddMarkupContent(637, "<div><img src=\"images/default/ImgInvFrnds.svg\" alt=\"ImgInvFrnds-img\" style=\"height: 100%;\"><br><br></div>");
                // The error line appears only for a non-empty message.
                if (!string.IsNullOrEmpty(AppSettingsViewModel.ErrorMessage))
                {
                    __builder.OpenElement(638, "div");
                    __builder.AddAttribute(639, "class", "error-message");
                    // The message is shown exactly as the view model holds it. Nothing here clears
                    // it, so it stays until ErrorMessage becomes empty.
                    __builder.AddContent(640, AppSettingsViewModel.ErrorMessage);
                    __builder.CloseElement();
                }
                __builder.OpenElement(641, "div");
                __builder.AddAttribute(642, "class", "input-group");
                __builder.OpenElement(643, "label");
                __builder.AddAttribute(644, "for", "restApiUrl");
                __builder.AddContent(645, CyveZo.Content.Resource.DialogDebugOptionsRestApiUrlPrompt);
                __builder.CloseElement();
                __builder.AddMarkupContent(646, "\n                    ");
                // Nothing in this markup checks the entered text. The ErrorMessage line above is
                // where a problem reported by the view model appears.
                __builder.OpenElement(647, "input");
                __builder.AddAttribute(648, "type", "text");
                __builder.AddAttribute(649, "id", "restApiUrl");
                __builder.AddAttribute(650, "class", "form-control");
                __builder.AddAttribute(651, "style", "text-indent: 0px;");
                __builder.AddAttribute(652, "value", BindConverter.FormatValue(AppSettingsViewModel.RestApiBaseUrlInput));
                // On change, which a text box raises on blur or Enter, the binder assigns the
                // box's text to RestApiBaseUrlInput, and the component re-renders afterwards.
                __builder.AddAttribute(653, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.RestApiBaseUrlInput = __value, AppSettingsViewModel.RestApiBaseUrlInput));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(654, "\n                ");
                __builder.OpenElement(655, "div");
                __builder.AddAttribute(656, "class", "input-group");
                __builder.OpenElement(657, "label");
                __builder.AddAttribute(658, "for", "timeout");
                __builder.AddContent(659, CyveZo.Content.Resource.DialogDebugOptionsRestApiTimeoutPrompt);
                __builder.CloseElement();
                __builder.AddMarkupContent(660, "\n                    ");
                __builder.OpenElement(661, "input");
                __builder.AddAttribute(662, "type", "text");
                __builder.AddAttribute(663, "id", "timeout");
                __builder.AddAttribute(664, "class", "form-control");
                __builder.AddAttribute(665, "style", "text-indent: 0px;");
                // TimeoutInput gets the same change-only binding as the URL box, so typing alone
                // does not update it.
                __builder.AddAttribute(666, "value", BindConverter.FormatValue(AppSettingsViewModel.TimeoutInput));
                __builder.AddAttribute(667, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.TimeoutInput = __value, AppSettingsViewModel.TimeoutInput));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(668, "\n\n                ");
                __builder.OpenElement(669, "div");
                __builder.AddAttribute(670, "style", "display: flex; justify-content: center; gap: 20px; margin-top: 20px;");
                __builder.OpenElement(671, "button");
                __builder.AddAttribute(672, "class", "button font-medium success btn-large");
                // OK hands the entered values to SetOptionsToolStripMenuItem_Click. Close calls
                // CloseOptions.
                __builder.AddAttribute(673, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.SetOptionsToolStripMenuItem_Click(e)));
                __builder.AddContent(674, CyveZo.Content.Resource.ButtonOkText);
                __builder.CloseElement();
                __builder.AddMarkupContent(675, "\n                    ");
                __builder.OpenElement(676, "button");
                __builder.AddAttribute(677, "class", "button font-medium success btn-large");
                // CloseOptions is passed as a method group. The re-render that follows it decides
                // whether the dialog is still shown.
                __builder.AddAttribute(678, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AppSettingsViewModel.CloseOptions));
                __builder.AddContent(679, CyveZo.Content.Resource.ButtonCloseText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // The account dialog is read-only apart from the passphrase button.
            if (AppSettingsViewModel.ShowManageCyveZoID)
            {
                __builder.OpenElement(680, "div");
                __builder.AddAttribute(681, "id", "modal-dialog1");
                __builder.AddAttribute(682, "class", "modalDialog");
                __builder.AddAttribute(683, "style", "display: block;");
                __builder.OpenElement(684, "div");
                __builder.AddAttribute(685, "class", "invite-popup text-center");
                __builder.OpenElement(686, "label");
                __builder.AddAttribute(687, "for", "title");
                __builder.AddContent(688, CyveZo.Content.Resource.DebugManageAccountToolStripMenuItemText);
                __builder.CloseElement();
                __builder.AddMarkupContent(689, "\n            ");
                __builder.OpenElement(690, "div");
                __builder.AddAttribute(691, "class", "modal-body");
                __builder.AddMarkupContent(692, "<img src=\"images/default/ImgInvFrnds.svg\" alt=\"ImgInvFrnds-img\" style=\"height: 100%;\"><br><br>\n                ");
                __builder.OpenElement(693, "label");
                __builder.AddAttribute(694, "for", "userEmail");
                // The label text comes from EmailLabel rather than from a resource string, and no
                // input is bound to it.
                __builder.AddContent(695, AppSettingsViewModel.EmailLabel);
                __builder.CloseElement();
                __builder.AddMarkupContent(696, "\n                ");
                __builder.OpenElement(697, "input");
                __builder.AddAttribute(698, "type", "text");
                __builder.AddAttribute(699, "id", "timeout");
                __builder.AddAttribute(700, "class", "form-control");
                // This overload adds a bool attribute set to true, so readonly is rendered bare
                // and the box cannot be edited.
                __builder.AddAttribute(701, "readonly");
                // CreatedTime is formatted with the current culture's default ToString.
                __builder.AddAttribute(702, "value", "Timestamp: " + AppSettingsViewModel.CreatedTime.ToString());
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(703, "\n            ");
                __builder.OpenElement(704, "div");
                __builder.AddAttribute(705, "class", "modal-footer");
                __builder.OpenElement(706, "button");
                __builder.AddAttribute(707, "class", "button font-medium success btn-large");
                // The passphrase button forwards the mouse event. It and Close are the dialog's
                // only interactive elements.
                __builder.AddAttribute(708, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.ChangePassphraseButton_Click(e)));
                __builder.AddAttribute(709, "style", "width: max-content; max-width: 165px;");
                __builder.AddContent(710, CyveZo.Content.Resource.ChangePassphraseDialogTitle);
                __builder.CloseElement();
                __builder.AddMarkupContent(711, "\n                ");
                __builder.OpenElement(712, "button");
                __builder.AddAttribute(713, "class", "button font-medium success btn-large");
                // Close runs the account dialog's close handler. The dialog disappears on the
                // following render only if that handler clears its visibility flag.
                __builder.AddAttribute(714, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, AppSettingsViewModel.CloseManageCyveZoID));
                __builder.AddContent(715, CyveZo.Content.Resource.ButtonCloseText);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // The advanced side popup is the last of the five hidden side popups. Its rows are
            // dl/dd items with the settings-sub-menu-item class rather than NavLinks.
            __builder.OpenElement(716, "div");
            __builder.AddAttribute(717, "class", "model-popup sub-pop2 advanced-popup");
            __builder.AddAttribute(718, "style", "display:none;");
            __builder.AddAttribute(719, "id", "advanced-options-side-popup");
            __builder.OpenElement(720, "div");
            __builder.AddAttribute(721, "id", "toggle");
            __builder.OpenElement(722, "dl");
            __builder.OpenElement(723, "dd");
            __builder.AddAttribute(724, "class", "settings-sub-menu-item");
            __builder.AddAttribute(725, "style", "cursor:pointer");
            __builder.OpenElement(726, "div");
            // The click handler sits on the inner div that holds the icon and label, so only that
            // area runs ToggleAdvancedOption, not the whole dd.
            __builder.AddAttribute(727, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.ToggleAdvancedOption()));
            __builder.AddMarkupContent(728, "<img class src=\"/images/default/IcoAdvsSttns.svg\" alt=\"IcoAdvsSttns\">\n                    ");
            __builder.OpenElement(729, "span");
            __builder.AddAttribute(730, "class", "font-medium grey-clr");
            __builder.AddContent(731, CyveZo.Content.Resource.AppConfigurationText);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // When the vault option is not enabled, the vault item is shown locked under the hover
            // key "Vault" and opens the upgrade prompt.
            if (AppSettingsViewModel.EnableVaultMenuOption)
            {
                __builder.OpenElement(732, "dl");
                __builder.OpenElement(733, "dd");
                __builder.AddAttribute(734, "class", "settings-sub-menu-item");
                __builder.AddAttribute(735, "style", "cursor:pointer");
                // Here the click handler sits on the dd itself, so anywhere in the row runs
                // ToggleVaultSettings.
                __builder.AddAttribute(736, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => AppSettingsViewModel.ToggleVaultSettings()));
                __builder.OpenElement(737, "div");
                __builder.AddMarkupContent(738, "<img class src=\"/images/vltsett.svg\" alt=\"vault_settings_icon\">\n                        ");
                __builder.OpenElement(739, "span");
                __builder.AddAttribute(740, "class", "font-medium grey-clr");
                __builder.AddContent(741, CyveZo.Content.Resource.VaultSettingsTitle);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(742, "dl");
                __builder.AddAttribute(743, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("Vault"))));
                __builder.AddAttribute(744, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenElement(745, "dd");
                __builder.AddAttribute(746, "class", "settings-sub-menu-item");
                // The locked vault row puts its hover handlers on the dl and its upgrade click on
                // the dd. This mirrors the container and NavLink split of the main menu's locked
                // rows.
                __builder.AddAttribute(747, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                __builder.OpenElement(748, "div");
                __builder.AddMarkupContent(749, "<img class src=\"/images/vltsett.svg\" alt=\"vault_settings_icon\">\n                        ");
                __builder.OpenElement(750, "span");
                __builder.AddAttribute(751, "class", "font-medium grey-clr subs-required");
                __builder.AddContent(752, CyveZo.Content.Resource.VaultSettingsTitle);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // The user-activity row has no gating flag, so it is always rendered with its switch.
            __builder.OpenElement(753, "dl");
            __builder.OpenElement(754, "dd");
            __builder.AddAttribute(755, "class", "settings-sub-menu-item");
            __builder.AddMarkupContent(756, "<img class src=\"images/default/IcoFileLgng.svg\" alt=\"IcoFileLgng\" style=\"margin-right:5px;\">\n\n                ");
            __builder.OpenElement(757, "span");
            __builder.AddAttribute(758, "class", "font-medium grey-clr");
            __builder.AddContent(759, CyveZo.Content.Resource.UserActivityTitle);
            __builder.CloseElement();
            __builder.AddMarkupContent(760, "\n                ");
            __builder.OpenElement(761, "div");
            // In the advanced popup, switches sit in an on-off-toggle-switch div rather than the
            // float:right inline style used in the main menu.
            __builder.AddAttribute(762, "class", "on-off-toggle-switch");
            __builder.OpenElement(763, "label");
            __builder.AddAttribute(764, "class", "toggle");
            __builder.OpenElement(765, "input");
            __builder.AddAttribute(766, "type", "checkbox");
            // User activity is toggled on click and also bound through EnableUserActivity.
            __builder.AddAttribute(767, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ToggleUserActivity)));
            // EnableUserActivity is shown as it was at render time. ToggleUserActivity runs on
            // click, before the binder writes the new state on change.
            __builder.AddAttribute(768, "checked", BindConverter.FormatValue(AppSettingsViewModel.EnableUserActivity));
            __builder.AddAttribute(769, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.EnableUserActivity = __value, AppSettingsViewModel.EnableUserActivity));
            __builder.SetUpdatesAttributeName("checked");
            __builder.CloseElement();
            __builder.AddMarkupContent(770, "\n\n                        ");
            __builder.OpenElement(771, "span");
            __builder.AddAttribute(772, "class", "slider round");
            // The ON/OFF pair reads EnableUserActivity from this render.
            if (AppSettingsViewModel.EnableUserActivity)
            {
                __builder.OpenElement(773, "span");
                __builder.AddAttribute(774, "class", "on-off-text on-text");
                __builder.AddContent(775, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(776, "\n                                ");
                __builder.OpenElement(777, "span");
                __builder.AddAttribute(778, "class", "on-off-text off-text");
                __builder.AddAttribute(779, "style", "display:none;");
                __builder.AddContent(780, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(781, "span");
                __builder.AddAttribute(782, "class", "on-off-text on-text");
                __builder.AddAttribute(783, "style", "display:none;");
                __builder.AddContent(784, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(785, "\n                                ");
                __builder.OpenElement(786, "span");
                __builder.AddAttribute(787, "class", "on-off-text off-text");
                __builder.AddContent(788, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // When find-files is not enabled, its switch is rendered disabled, and clicks on the
            // row open the upgrade prompt.
            if (AppSettingsViewModel.EnableFindFilesMenuOption)
            {
                // The enabled find-files row has an icon and a live switch, in the same dl/dd
                // layout as the user-activity row.
                __builder.OpenElement(789, "dl");
                __builder.OpenElement(790, "dd");
                __builder.AddAttribute(791, "class", "settings-sub-menu-item");
                __builder.AddMarkupContent(792, "<img class src=\"images/default/IcoFileLgng.svg\" alt=\"IcoFileLgng\" style=\"margin-right:5px;\">\n\n                    ");
                __builder.OpenElement(793, "span");
                __builder.AddAttribute(794, "class", "font-medium grey-clr");
                __builder.AddContent(795, CyveZo.Content.Resource.FindFileFeatureTitle);
                __builder.CloseElement();
                __builder.AddMarkupContent(796, "\n                    ");
                __builder.OpenElement(797, "div");
                __builder.AddAttribute(798, "class", "on-off-toggle-switch");
                __builder.OpenElement(799, "label");
                __builder.AddAttribute(800, "class", "toggle");
                __builder.OpenElement(801, "input");
                __builder.AddAttribute(802, "type", "checkbox");
                // As with the other switches, ToggleFindFiles runs on click, before the binder
                // writes EnableFindFiles on change.
                __builder.AddAttribute(803, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ToggleFindFiles)));
                __builder.AddAttribute(804, "checked", BindConverter.FormatValue(AppSettingsViewModel.EnableFindFiles));
                __builder.AddAttribute(805, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.EnableFindFiles = __value, AppSettingsViewModel.EnableFindFiles));
                __builder.SetUpdatesAttributeName("checked");
                __builder.CloseElement();
                __builder.AddMarkupContent(806, "\n\n                            ");
                __builder.OpenElement(807, "span");
                __builder.AddAttribute(808, "class", "slider round");
                if (AppSettingsViewModel.EnableFindFiles)
                {
                    __builder.OpenElement(809, "span");
                    __builder.AddAttribute(810, "class", "on-off-text on-text");
                    __builder.AddContent(811, CyveZo.Content.Resource.ONText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(812, "\n                                    ");
                    __builder.OpenElement(813, "span");
                    __builder.AddAttribute(814, "class", "on-off-text off-text");
                    __builder.AddAttribute(815, "style", "display:none;");
                    __builder.AddContent(816, CyveZo.Content.Resource.OFFText);
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(817, "span");
                    __builder.AddAttribute(818, "class", "on-off-text on-text");
                    __builder.AddAttribute(819, "style", "display:none;");
                    __builder.AddContent(820, CyveZo.Content.Resource.ONText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(821, "\n                                    ");
                    __builder.OpenElement(822, "span");
                    __builder.AddAttribute(823, "class", "on-off-text off-text");
                    __builder.AddContent(824, CyveZo.Content.Resource.OFFText);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(825, "dl");
                // The hover key for the locked find-files row is findfiles.
                __builder.AddAttribute(826, "onmouseover", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(() => ShowPopup("findfiles"))));
                __builder.AddAttribute(827, "onmouseout", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(HidePopup)));
                __builder.OpenElement(828, "dd");
                __builder.AddAttribute(829, "class", "settings-sub-menu-item");
                __builder.AddAttribute(830, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ShowUpgradePopup)));
                // The locked label has no icon, only the subs-required class.
                __builder.OpenElement(831, "span");
                __builder.AddAttribute(832, "class", "font-medium grey-clr subs-required");
                __builder.AddContent(833, CyveZo.Content.Resource.FindFileFeatureTitle);
                __builder.CloseElement();
                __builder.AddMarkupContent(834, "\n                    ");
                __builder.OpenElement(835, "div");
                __builder.AddAttribute(836, "class", "on-off-toggle-switch");
                __builder.OpenElement(837, "label");
                __builder.AddAttribute(838, "class", "toggle");
                __builder.OpenElement(839, "input");
                __builder.AddAttribute(840, "type", "checkbox");
                // The locked switch still wires ToggleFindFiles, but the disabled attribute on the
                // next line keeps the browser from dispatching the click to it.
                __builder.AddAttribute(841, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ToggleFindFiles)));
                __builder.AddAttribute(842, "disabled", "disabled");
                __builder.AddAttribute(843, "checked", BindConverter.FormatValue(AppSettingsViewModel.EnableFindFiles));
                __builder.AddAttribute(844, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.EnableFindFiles = __value, AppSettingsViewModel.EnableFindFiles));
                __builder.SetUpdatesAttributeName("checked");
                __builder.CloseElement();
                __builder.AddMarkupContent(845, "\n\n                            ");
                __builder.OpenElement(846, "span");
                __builder.AddAttribute(847, "class", "slider round");
                // The locked ON/OFF pair still reads EnableFindFiles, so the stored value stays
                // visible.
                if (AppSettingsViewModel.EnableFindFiles)
                {
                    __builder.OpenElement(848, "span");
                    __builder.AddAttribute(849, "class", "on-off-text on-text");
                    __builder.AddContent(850, CyveZo.Content.Resource.ONText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(851, "\n                                    ");
                    __builder.OpenElement(852, "span");
                    __builder.AddAttribute(853, "class", "on-off-text off-text");
                    __builder.AddAttribute(854, "style", "display:none;");
                    __builder.AddContent(855, CyveZo.Content.Resource.OFFText);
                    __builder.CloseElement();
                }
                else
                {
                    __builder.OpenElement(856, "span");
                    __builder.AddAttribute(857, "class", "on-off-text on-text");
                    __builder.AddAttribute(858, "style", "display:none;");
                    __builder.AddContent(859, CyveZo.Content.Resource.ONText);
                    __builder.CloseElement();
                    __builder.AddMarkupContent(860, "\n                                    ");
                    __builder.OpenElement(861, "span");
                    __builder.AddAttribute(862, "class", "on-off-text off-text");
                    __builder.AddContent(863, CyveZo.Content.Resource.OFFText);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // The debug switch row is always rendered, whatever the current value of
            // EnableDebugPopup.
            __builder.OpenElement(864, "dl");
            __builder.OpenElement(865, "dd");
            __builder.AddAttribute(866, "class", "settings-sub-menu-item");
            // The debug icon here uses a fixed path, while the main menu's debug row draws it
            // through the IcoDbg class.
            __builder.AddMarkupContent(867, "<img class src=\"/images/default/IcoDbg.svg\" alt=\"IcoDbg\" style=\"margin-right:5px;\">\n                ");
            __builder.OpenElement(868, "span");
            __builder.AddAttribute(869, "class", "font-medium grey-clr");
            __builder.AddContent(870, CyveZo.Content.Resource.DebugToolStripMenuItemText);
            __builder.CloseElement();
            __builder.AddMarkupContent(871, "\n                ");
            __builder.OpenElement(872, "div");
            __builder.AddAttribute(873, "class", "on-off-toggle-switch");
            __builder.OpenElement(874, "label");
            __builder.AddAttribute(875, "class", "toggle");
            __builder.OpenElement(876, "input");
            __builder.AddAttribute(877, "type", "checkbox");
            // This switch controls EnableDebugPopup, which decides whether the Debug entry appears
            // in the main menu.
            __builder.AddAttribute(878, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Action(AppSettingsViewModel.ToggleDebug)));
            __builder.AddAttribute(879, "checked", BindConverter.FormatValue(AppSettingsViewModel.EnableDebugPopup));
            __builder.AddAttribute(880, "onchange", EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.EnableDebugPopup = __value, AppSettingsViewModel.EnableDebugPopup));
            __builder.SetUpdatesAttributeName("checked");
            __builder.CloseElement();
            __builder.AddMarkupContent(881, "\n\n                        ");
            __builder.OpenElement(882, "span");
            __builder.AddAttribute(883, "class", "slider round");
            // The ON/OFF pair reads EnableDebugPopup from this render, the same value that decides
            // whether the Debug row appears in the main menu.
            if (AppSettingsViewModel.EnableDebugPopup)
            {
                __builder.OpenElement(884, "span");
                __builder.AddAttribute(885, "class", "on-off-text on-text");
                __builder.AddContent(886, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(887, "\n                                ");
                __builder.OpenElement(888, "span");
                __builder.AddAttribute(889, "class", "on-off-text off-text");
                __builder.AddAttribute(890, "style", "display:none;");
                __builder.AddContent(891, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(892, "span");
                __builder.AddAttribute(893, "class", "on-off-text on-text");
                __builder.AddAttribute(894, "style", "display:none;");
                __builder.AddContent(895, CyveZo.Content.Resource.ONText);
                __builder.CloseElement();
                __builder.AddMarkupContent(896, "\n                                ");
                __builder.OpenElement(897, "span");
                __builder.AddAttribute(898, "class", "on-off-text off-text");
                __builder.AddContent(899, CyveZo.Content.Resource.OFFText);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            // The last three closes end the debug dl, the toggle div and the advanced side popup.
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(900, "\n\n");
            // These dialogs are always part of the tree; their own state decides whether they
            // show.
            __builder.OpenComponent<CyveZo.App.Shared.Desktop.Components.PopupDialog.InvitePopup>(901);
            __builder.CloseComponent();
            __builder.AddMarkupContent(902, "\n");
            // These dialog components receive no parameters from this component. They are opened
            // and closed only as empty components here.
            __builder.OpenComponent<CyveZo.App.Shared.Desktop.Components.PopupDialog.VaultSettingsPopup>(903);
            __builder.CloseComponent();
            __builder.AddMarkupContent(904, "\n");
            __builder.OpenComponent<CyveZo.App.Shared.Desktop.Components.PopupDialog.AdvancedOptionsDialog>(905);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Initializes the view model, subscribes to its view-state event, and preselects the saved
        /// language when it is supported.
        /// </summary>
        protected override void OnInitialized()
        {
            // Initialized runs before the culture lookup. When the saved culture matches, the
            // three fields set below replace whatever Initialized put there.
            AppSettingsViewModel.Initialized();
            // Subscribing after Initialized() means any view-state change raised during
            // initialization does not trigger a re-render here. The first render already reflects
            // that state.
            AppSettingsViewModel.OnUpdateViewState += UpdatePageState;

            // The saved culture is applied only when it matches one of the supported cultures by
            // exact Name. Otherwise the selected language fields keep the view model's existing
            // values.
            var currentCulture = Resolve.UserSettings.CultureName;
            // A null localizationOptions makes this null, so the block below is skipped.
            var currentCultureOption = localizationOptions?.SupportedCultures
                .FirstOrDefault(c => c.Name == currentCulture);

            // For example, with CultureName "de-DE" and a supported culture whose Name is "de-DE",
            // all three fields are copied. A saved "de" matches nothing, because == is an exact,
            // case-sensitive comparison.
            if (currentCultureOption != null)
            {
                AppSettingsViewModel.SelectedLanguage = currentCultureOption.Name;
                AppSettingsViewModel.SelectedLanguageImageUrl = currentCultureOption.ImageUrl;
                AppSettingsViewModel.SelectedLanguageDisplayName = currentCultureOption.DisplayName;
            }

            // ComponentBase.OnInitialized has no body of its own, so calling it last changes
            // nothing about the steps above.
            base.OnInitialized();
        }

        /// <summary>
        /// Removing UpdatePageState stops the view model from calling into this component after
        /// disposal. If the view model outlives the component, the handler would otherwise keep the
        /// component reachable and request renders on it.
        /// </summary>
        public void Dispose()
        {
            AppSettingsViewModel.OnUpdateViewState -= UpdatePageState;
        }
        /// <summary>
        /// NavigateTo with forceLoad and replace both false routes a URI inside the app's base
        /// address in place and adds a history entry, while a URI outside it makes the browser
        /// navigate away. If DownloadVersion is null, ToString throws before ShowVersion is
        /// cleared, so the dialog stays.
        /// </summary>
        private void RedirectToDownload()
        {
            // DownloadVersion's ToString() is used as the target URI. The dialog is closed only
            // after the navigation call returns.
            navigation.NavigateTo(AppSettingsViewModel.DownloadVersion.ToString(), false, false);
            // Clearing ShowVersion removes the version dialog on the next render.
            AppSettingsViewModel.ShowVersion = false;
        }

        /// <summary>
        /// Compares LatestVersion with CurrentVersion; true means an update is offered.
        /// </summary>
        private bool IsNewerVersionAvailable()
        {
            // Both strings must parse for the numeric comparison to be used. Version compares each
            // component as a number, so 2.10.0 > 2.9.5 is true.
            if (Version.TryParse(AppSettingsViewModel.LatestVersion, out Version latest) && Version.TryParse(AppSettingsViewModel.CurrentVersion, out Version current))
            {
                // An equal version counts as up to date, so the dialog then offers OK instead of
                // Update.
                return latest > current;
            }
            // If either string fails to parse as a Version, such as "2.0-beta", the check falls
            // back to a plain string comparison. That comparison is culture-sensitive and not
            // numeric, so "1.10" ranks below "1.9" here, whereas Version.TryParse correctly treats
            // 1.10 as newer than 1.9.
            return String.Compare(AppSettingsViewModel.LatestVersion, AppSettingsViewModel.CurrentVersion) > 0;
        }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback CloseSettingsPopup { get; set; }
        /// <summary>
        /// SupportedCultures supplies entries whose Name, ImageUrl and DisplayName feed both the
        /// language popup and the preselection in OnInitialized.
        /// </summary>
        [Inject]
        private AppLocalizationOptions localizationOptions { get; set; }
        /// <summary>
        /// The view model holds every flag and value the markup reads and most of its click
        /// actions. The component keeps only the two hover fields.
        /// </summary>
        [Inject]
        AppSettingsViewModel AppSettingsViewModel { get; set; }
        /// <summary>
        /// JSRuntime is used for two page calls: setTheme from ToggleTheme and setHtmlLang from
        /// ChangeLanguageAsync.
        /// </summary>
        [Inject]
        IJSRuntime JSRuntime { get; set; }
        /// <summary>
        /// navigation serves two steps: the download redirect and the forced reload after a
        /// language change.
        /// </summary>
        [Inject]
        NavigationManager navigation { get; set; }

        /// <summary>
        /// This is true from mouseover until mouseout on a locked entry.
        /// </summary>
        public bool isHovered { get; set; }

        /// <summary>
        /// hoveredElement starts as the empty string, the same value HidePopup restores. It holds a
        /// hover key only between a locked row's mouseover and mouseout.
        /// </summary>
        public string hoveredElement { get; set; } = string.Empty;
        /// <summary>
        /// The hover handlers record which locked entry is under the pointer. The keys are
        /// "autoupgrade", "include", "inactivity", "rename", "encryptfileproperties",
        /// "invitefriend", "Vault" and "findfiles", and the match is case-sensitive.
        /// </summary>
        public void ShowPopup(string element)
        {
            // Both fields are set together. With the non-empty keys passed by every caller in this
            // component, isHovered is true exactly when hoveredElement holds a key.
            isHovered = true;
            hoveredElement = element;
        }
        /// <summary>
        /// This resets to the empty string, not null, so hoveredElement is never null after this
        /// call.
        /// </summary>
        private void HidePopup()
        {
            // HidePopup takes no key, so leaving any locked row clears the state, whichever row
            // set it.
            isHovered = false;
            hoveredElement = string.Empty;
        }

        /// <summary>
        /// ToggleTheme is passed as a method group returning Task, and the EventCallback awaits it.
        /// The component renders once when the JavaScript call yields and again when it completes.
        /// </summary>
        private async Task ToggleTheme()
        {
            // The mode is switched first, so DarkTheme already holds the new value when the theme
            // name is picked. Swapping these lines would send the old theme.
            AppSettingsViewModel.SwitchDarkMode();
            // Only "dark" and "light" are ever passed.
            var theme = AppSettingsViewModel.DarkTheme ? "dark" : "light";
            // This needs a global JavaScript function named setTheme taking "dark" or "light".
            await JSRuntime.InvokeVoidAsync("setTheme", theme);
        }

        /// <summary>
        /// Stores the chosen language, applies it, sets the page's lang attribute, and reloads the
        /// page.
        /// </summary>
        public async Task ChangeLanguageAsync(string cultureName, string imageUrl, string displayName)
        {
            // Set the selected language and associated properties
            AppSettingsViewModel.SelectedLanguage = cultureName;
            // The flag, image and display name are set before the reload, so the menu header shows
            // the chosen language.
            AppSettingsViewModel.SelectedLanguageImageUrl = imageUrl;
            AppSettingsViewModel.SelectedLanguageDisplayName = displayName;

            // SetLanguage runs after the three display fields are set and before the JavaScript
            // call. setHtmlLang is given the culture read back from user settings, not
            // cultureName, so the page's lang matches the choice only if SetLanguage has stored it
            // by then. The forced reload then rebuilds the page, including this menu.
            AppSettingsViewModel.SetLanguage(cultureName);
            // Update the page's HTML language with the new language
            await JSRuntime.InvokeVoidAsync("setHtmlLang", Resolve.UserSettings.CultureName);

            // Reload the current page to apply the new language
            navigation.NavigateTo(navigation.Uri, forceLoad: true);
        }
        /// <summary>
        /// Re-renders the component when the view model reports a change.
        /// </summary>
        private void UpdatePageState()
        {
            // The view-model event can be raised off the renderer's sync context, so
            // StateHasChanged is marshalled through InvokeAsync. Calling it directly from another
            // thread throws.
            InvokeAsync(() =>
            {
                // The task InvokeAsync returns is not awaited, so UpdatePageState may return
                // before the render request runs, and an exception thrown inside would not reach
                // the code that raised the event.
                StateHasChanged();
            });
        }
    }
}
