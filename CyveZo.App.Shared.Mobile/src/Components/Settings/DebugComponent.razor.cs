/*
 * Renders the debug page at /debug as a back link, a column of clickable rows separated by hr
 * markup, and an optional inline settings panel. On the first render IsWideScreen is still false,
 * so the narrow back link is drawn first. OnAfterRenderAsync then asks the JS runtime for the
 * screen width and renders again. On wide screens the back link calls ShowSetPopup instead of
 * navigating. That toggles ShowSetPop and hidesdebug together, so the debug list gets an extra
 * class while SettingsComponent is rendered below it. RESTAPIURL and TIMEOUT hold the user
 * settings as strings, and UpdateRestApiUrl parses them back into those settings.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using CyveZo.App.Shared.Mobile.UI.Utility;

namespace CyveZo.App.Shared.Mobile.Components.Settings;
/// <summary>
/// Represents a component that provides debug functionality in the application.
/// </summary>
[Route("/debug")]
public class DebugComponent : ComponentBase
{
    [Inject]
    private NavigationManager navigation { get; set; }
    private bool InactSgnOut = false;
    /// <summary>
    /// Flipped only by ShowSetPopup; while true, hidesdebug holds the hiding class and the settings
    /// component is rendered at the bottom of the tree.
    /// </summary>
    private bool ShowSetPop = false;
    [Inject]
    private IJSRuntime JSRuntime { get; set; }
    /// <summary>
    /// Extra CSS class for the outer div; it is null until the first toggle, and null concatenates
    /// as empty, so the first render's class is " padding-size".
    /// </summary>
    private string hidesdebug;
    /// <summary>
    /// Field initializers run once per component instance, so these strings are the settings as
    /// they stood when this page instance was created.
    /// </summary>
    public string RESTAPIURL = CyveZo.Core.Resolve.UserSettings.RestApiBaseUrl.ToString();
    public string TIMEOUT = CyveZo.Core.Resolve.UserSettings.ApiTimeout.ToString();

    /// <summary>
    /// Represents a component that provides debug functionality in the application.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The outer div's class combines the toggle-driven hidesdebug class with the fixed padding
        // class.
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", hidesdebug+" padding-size");

        __builder.OpenElement(2, "div");
        // Each branch uses its own fixed sequence numbers (3–8 and 9–15) so the renderer can diff
        // the two link variants without confusing them.
        if (IsWideScreen)
        {
            // This link has no href; clicking it toggles the inline settings panel through
            // ShowSetPopup instead of leaving the page.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(3);
            __builder.AddComponentParameter(4, "class", "mb-title blck-clr align-items");
            __builder.AddComponentParameter(5, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowSetPopup));
            __builder.AddAttribute(6, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.AddMarkupContent(7, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                __builder2.AddMarkupContent(8, "<span class=\"goback-text\">Debug</span>");
            })));
            __builder.CloseComponent();
        }
        else
        {
            // Narrow screens get a plain link that navigates to the settings route.
            __builder.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(9);
            __builder.AddComponentParameter(10, "class", "mb-title");
            __builder.AddComponentParameter(11, "href", "settings");
            __builder.AddComponentParameter(12, "style", "display: flex;");
            __builder.AddAttribute(13, "ChildContent", ((Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.AddMarkupContent(14, "<img class=\"back-arrow\" src alt=\"go-back-img\">\r\n                ");
                __builder2.AddMarkupContent(15, "<span class=\"goback-text\">Debug</span>");
            })));
            __builder.CloseComponent();
        }
        __builder.CloseElement();
        __builder.AddMarkupContent(16, "\r\n    ");
        __builder.OpenElement(17, "div");
        __builder.AddAttribute(18, "class", "manage-acc-sec left-align");

        // Each row is a div whose click handler is bound through EventCallback, so Blazor
        // re-renders this component after the handler returns.
        __builder.OpenElement(19, "div");
        __builder.AddAttribute(20, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {CheckCurrentVersion(); }));
        __builder.AddMarkupContent(21, "<img class src=\"images/default/IcoChckVrsn.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(22, "<span>Check version now</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(23, "\r\n        <hr>\r\n        ");

        __builder.OpenElement(24, "div");
        __builder.AddAttribute(25, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OpenOptions));
        __builder.AddMarkupContent(26, "<img class src=\"images/default/IcoExtrFtrs1.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(27, "<span>Options</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(28, "\r\n        <hr>\r\n        ");
        __builder.OpenElement(29, "div");
        __builder.AddAttribute(30, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnOpenLogViewerClicked));
        __builder.AddMarkupContent(31, "<img class src=\"images/default/IcoLgng.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(32, "<span>Logging</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(33, "\r\n        <hr>\r\n        ");


        __builder.OpenElement(34, "div");
        __builder.AddAttribute(35, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OpenManageCyveZoID));
        __builder.AddMarkupContent(36, "<img class src=\"images/default/IcoUsers.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(37, "<span>Manage CyveZo ID</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(38, "\r\n        <hr>\r\n        ");

        __builder.OpenElement(39, "div");
        __builder.AddAttribute(40, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {TryBrokenFilesValidation(); }));
        __builder.AddMarkupContent(41, "<img class src=\"images/default/IcoBrkFl.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(42, "<span>Try broken file</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(43, "\r\n        <hr>\r\n        ");

        __builder.OpenElement(44, "div");
        __builder.AddAttribute(45, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {CheckAndVerifyFilesValidation(); }));
        __builder.AddMarkupContent(46, "<img class src=\"images/default/IcoChckVrsn1.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(47, "<span>Check and verify file </span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(48, "\r\n        <hr>\r\n        ");
        __builder.OpenElement(49, "div");
        __builder.AddAttribute(50, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => { IntegrityCheckFiles(); }));
        __builder.AddMarkupContent(51, "<img class src=\"images/default/Frame1.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(52, "<span>Check file</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(53, "\r\n        <hr>\r\n        ");

        __builder.OpenElement(54, "div");
        // The handler resolves an IReport through TypeResolve and calls Open on it.
        __builder.AddAttribute(55, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OpenReportSnapshot));
        __builder.AddMarkupContent(56, "<img class src=\"images/default/XMLID_601.svg\" alt=\"go-back-img\">\r\n            ");
        __builder.AddMarkupContent(57, "<span>Open error report snapshot</span>");
        __builder.CloseElement();
        __builder.AddMarkupContent(58, "\r\n        <hr>");
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(59, "\r\n");

        __builder.OpenElement(60, "div");
        // The settings page is rendered inline only while ShowSetPop is set by the back link on
        // wide screens.
        if (ShowSetPop)
        {
            __builder.OpenElement(61, "div");
            __builder.OpenComponent<Header.SettingsComponent>(62);
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        __builder.CloseElement();
    }
    /// <summary>
    /// Flipping the flag and setting hidesdebug in the same call keeps them consistent: open gives
    /// "hide-dbug-popup", closed gives "". Blazor re-renders after the click callback, so both
    /// changes appear in one render.
    /// </summary>
    private void ShowSetPopup()
    {
        ShowSetPop = !ShowSetPop;
        hidesdebug = (ShowSetPop) ? "hide-dbug-popup" : "";
    }

    private bool IsWideScreen { get; set; }
    
    /// <summary>
    /// The JS query runs only after the first render, when JS interop is usable. If it throws, the
    /// message goes to the console and IsWideScreen stays false. The finally block always clears
    /// IsLoading and calls StateHasChanged, which causes exactly one more render. firstRender is
    /// false on that render, so the query does not repeat.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            try
            {
                IsWideScreen = await UI.Utility.Utility.IsWideScreenAsync(JSRuntime);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error determining screen width: {ex.Message}");
            }
            finally
            {
                IsLoading = false; // Stop the indicator after processing
                StateHasChanged();
            }
        }
    }
    private bool IsLoading { get; set; } = true; // Default to show the loading indicator initially

    /// <summary>
    /// Represents whether the API was reached successfully.
    /// </summary>
    public bool IsSuccess { get; set; } = false;

    /// <summary>
    /// Download version
    /// </summary>

    public Uri DownloadVersion { get; set; }

    /// <summary>
    /// Current version
    /// </summary>
    public string CurrentVersion { get; set; }

    /// <summary>
    /// Lastest version
    /// </summary>
    public string LatestVersion { get; set; }

    public bool ShowVersion { get; set; } = false;

    public bool ShowOptions { get; set; } = false;

    public bool ShowManageCyveZoID { get; set; } = false;

    private void RedirectToDownload()
    {
    }

    /// <summary>
    /// Both settings are written only when both strings are non-empty. new Uri throws
    /// UriFormatException unless RESTAPIURL is an absolute URI. TimeSpan.Parse throws
    /// FormatException unless TIMEOUT is in a form such as "00:00:30".
    /// TypeResolve.New&lt;UserSettings&gt;() is called once for each of the two assignments.
    /// </summary>
    private void UpdateRestApiUrl()
    {
        if (!string.IsNullOrEmpty(RESTAPIURL) && RESTAPIURL != "" && !string.IsNullOrEmpty(TIMEOUT) && TIMEOUT != "")
        {
            TypeResolve.New<UserSettings>().RestApiBaseUrl = new Uri(RESTAPIURL);
            TypeResolve.New<UserSettings>().ApiTimeout = TimeSpan.Parse(TIMEOUT);
        }
    }
    private void OpenOptions()
    {
    }

    private void CloseOptions()
    {
        
    }
    
    private void OpenManageCyveZoID()
    {
    }

    private void OpenReportSnapshot()
    {
        TypeResolve.New<IReport>().Open();
    }

    private void OnOpenLogViewerClicked()
    {
    }

    private async void CheckCurrentVersion()
    {
    }

    private async void TryBrokenFilesValidation()
    {
    }

    private async void CheckAndVerifyFilesValidation()
    {
    }


    private async void IntegrityCheckFiles()
    {
    }
}
