/*
 * Renders the /fileencryptionproperty page as a back link to settings and two toggle rows, one for
 * date modified and one for file name, with labels taken from Resource. Each toggle is a checkbox
 * inside a label, bound both ways to a boolean on the injected AppSettingsViewModel. The checked
 * attribute is rendered from the property, onchange writes the new value back, and onclick also
 * hands the mouse event to a view-model method. The component holds no state of its own, so what
 * the toggles show on each render comes entirely from the view model.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using CyveZo.Content;
using CyveZo.App.Shared.Mobile.ViewModels;

namespace CyveZo.App.Shared.Mobile.Components.Settings;
/// <summary>
/// Represents a component that provides encryption file property functionality in the application.
/// </summary>
[Route("/fileencryptionproperty")]
public class EncryptionFilePropertyComponent : ComponentBase
{
    /// <summary>
    /// Both toggles read their state from and write it back to this view model.
    /// </summary>
    [Inject]
    private AppSettingsViewModel AppSettingsViewModel { get; set; }
    /// <summary>
    /// Represents a component that provides encryption file property functionality in the application.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "padding-size");
        __builder.OpenElement(2, "div");
        __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(3);
        __builder.AddComponentParameter(4, "class", "mb-title");
        __builder.AddComponentParameter(5, "href", "settings");
        __builder.AddComponentParameter(6, "style", "display: flex;");
        __builder.AddAttribute(7, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.AddMarkupContent(8, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n            ");
            __builder2.AddMarkupContent(9, "<span class=\"goback-text\">Encryption File Property</span>");
        })));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(10, "\r\n    ");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "manage-acc-sec left-align");

        __builder.OpenElement(13, "div");
        __builder.AddAttribute(14, "class", "center-column");
        __builder.AddAttribute(15, "style", "margin:-7px 0px;");

        __builder.OpenElement(16, "div");
        __builder.AddAttribute(17, "style", "margin:-7px 0px;");
        __builder.AddMarkupContent(18, "<img class src=\"images/default/Icodate.svg\" alt=\"date-img\">\r\n                ");
        __builder.OpenElement(19, "span");
        // The label text comes from the Resource class, so it follows whatever resource culture is
        // in effect.
        __builder.AddContent(20, Resource.FilePropertiesDateModifiedToolStripMenuItem);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(21, "\r\n            ");



        __builder.OpenElement(22, "div");
        __builder.AddAttribute(23, "style", "float:right");
        __builder.OpenElement(24, "label");
        __builder.AddAttribute(25, "class", "toggle");
        __builder.OpenElement(26, "input");
        __builder.AddAttribute(27, "type", "checkbox");
        // The browser raises click before change on a checkbox, so this handler runs before the
        // binder below assigns the new IsDateModifiedOn.
        __builder.AddAttribute(28, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs e) =>
        {
            AppSettingsViewModel.FilePropertiesDateModified(e);
        }));
        // FormatValue turns the bool into the value the checked attribute expects, so the box
        // matches the view model on every render.
        __builder.AddAttribute(29, "checked", Microsoft.AspNetCore.Components.BindConverter.FormatValue(AppSettingsViewModel.IsDateModifiedOn, null));
        // CreateBinder converts the change event's value back to bool and assigns it to the view
        // model. SetUpdatesAttributeName marks checked as changed by the browser itself, so the
        // renderer's diff does not treat the browser's toggle as out of date.
        __builder.AddAttribute(30, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IsDateModifiedOn = __value, AppSettingsViewModel.IsDateModifiedOn, null));
        __builder.SetUpdatesAttributeName("checked");
        __builder.CloseElement();
        __builder.AddMarkupContent(31, "\r\n                    ");
        // The slider and its ON/OFF text sit inside the same label as the input, so clicking
        // anywhere on them toggles the checkbox.
        __builder.AddMarkupContent(32, "<span class=\"slider round\"><span class=\"on-off-text on-text\">ON</span>\r\n                        <span class=\"on-off-text off-text\">OFF</span></span>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(33, "\r\n        <hr>\r\n        ");

        __builder.OpenElement(34, "div");
        __builder.AddAttribute(35, "class", "center-column");
        __builder.AddAttribute(36, "style", "margin:-7px 0px;");

        __builder.OpenElement(37, "div");
        __builder.AddAttribute(38, "style", "margin:-7px 0px;");
        __builder.AddMarkupContent(39, "<img class src=\"images/default/IcoBtnEdit.svg\" alt=\"btn-file-img\">\r\n                ");
        __builder.OpenElement(40, "span");
        __builder.AddContent(41, Resource.FilePropertiesFileNameToolStripMenuItem);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(42, "\r\n            ");



        __builder.OpenElement(43, "div");
        __builder.AddAttribute(44, "style", "float:right");
        __builder.OpenElement(45, "label");
        __builder.AddAttribute(46, "class", "toggle");
        __builder.OpenElement(47, "input");
        __builder.AddAttribute(48, "type", "checkbox");
        // This follows the same click-then-bind pattern as the date row, wired to
        // FilePropertiesFileName and IsFileNameOn.
        __builder.AddAttribute(49, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs e) =>
        {
            AppSettingsViewModel.FilePropertiesFileName(e);
        }));
        __builder.AddAttribute(50, "checked", Microsoft.AspNetCore.Components.BindConverter.FormatValue(AppSettingsViewModel.IsFileNameOn, null));
        __builder.AddAttribute(51, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => AppSettingsViewModel.IsFileNameOn = __value, AppSettingsViewModel.IsFileNameOn, null));
        __builder.SetUpdatesAttributeName("checked");
        __builder.CloseElement();
        __builder.AddMarkupContent(52, "\r\n                    ");
        __builder.AddMarkupContent(53, "<span class=\"slider round\"><span class=\"on-off-text on-text\">ON</span>\r\n                        <span class=\"on-off-text off-text\">OFF</span></span>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
        // These close the list div and then the outer padding div opened at the top.
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
