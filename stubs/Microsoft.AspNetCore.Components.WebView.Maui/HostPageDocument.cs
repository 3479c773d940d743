// Stands in for the host page loading of BlazorWebView: the head's index.html, with its root components placed at their selectors.
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.FileProviders;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>
/// The host page cut into markup and the root components that go between it. The web view's script
/// (blazor.webview.js) is swapped for Blazor Server's (blazor.web.js), which starts by itself.
/// </summary>
internal sealed class HostPageDocument
{
    private static readonly Regex WebViewScript = new(@"<script[^>]*_framework/blazor\.webview\.js[^>]*>\s*</script>", RegexOptions.IgnoreCase);

    private readonly List<object> _parts = [];

    public required string Path { get; init; }

    /// <summary>Markup strings and <see cref="RootComponent"/>s, in page order.</summary>
    public IReadOnlyList<object> Parts => _parts;

    public static HostPageDocument Load(IFileProvider webRoot, string name, IEnumerable<RootComponent> rootComponents)
    {
        IFileInfo file = webRoot.GetFileInfo(name);
        if (!file.Exists)
        {
            throw new FileNotFoundException($"BlazorWebView host page not found in the web root: {name}");
        }
        using var reader = new StreamReader(file.CreateReadStream());
        string html = WebViewScript.Replace(reader.ReadToEnd(), "<script src=\"_framework/blazor.web.js\"></script>");
        var placed = new List<(int Start, int End, RootComponent Component)>();
        foreach (RootComponent component in rootComponents)
        {
            (int start, int end) = FindContent(html, component.Selector ?? "");
            placed.Add((start, end, component));
        }

        var document = new HostPageDocument { Path = file.PhysicalPath ?? name };
        int position = 0;
        foreach (var (start, end, component) in placed.OrderBy(p => p.Start))
        {
            document._parts.Add(html[position..start]);
            document._parts.Add(component);
            position = end;
        }
        document._parts.Add(html[position..]);
        return document;
    }

    /// <summary>
    /// The content (between the tags) of the element that a "#id" selector names.
    /// </summary>
    private static (int Start, int End) FindContent(string html, string selector)
    {
        if (!selector.StartsWith('#'))
        {
            throw new NotSupportedException($"BlazorWebView stand-in: only '#id' selectors are served, not '{selector}'.");
        }
        Match open = Regex.Match(html, $@"<(\w+)[^>]*\bid\s*=\s*[""']?{Regex.Escape(selector[1..])}[""']?[^>]*>", RegexOptions.IgnoreCase);
        if (!open.Success)
        {
            throw new InvalidOperationException($"BlazorWebView host page has no element for '{selector}'.");
        }
        string tag = open.Groups[1].Value;
        var tags = new Regex($@"<(/?){tag}\b[^>]*>", RegexOptions.IgnoreCase);
        int depth = 1;
        for (Match m = tags.Match(html, open.Index + open.Length); m.Success; m = m.NextMatch())
        {
            depth += m.Groups[1].Value == "/" ? -1 : 1;
            if (depth == 0)
            {
                return (open.Index + open.Length, m.Index);
            }
        }
        throw new InvalidOperationException($"BlazorWebView host page: element '{selector}' is not closed.");
    }
}

/// <summary>
/// Renders the host page for every address that is not a file; each root component runs as an
/// interactive server component without prerendering, as it would in the web view.
/// </summary>
[Route("/")]
[Route("/{*path:nonfile}")]
public sealed class BlazorWebViewHostDocument : ComponentBase
{
    private static readonly IComponentRenderMode InteractiveNoPrerender = new InteractiveServerRenderMode(prerender: false);

    [Inject]
    internal HostPageDocument Page { get; set; } = null!;

    [Parameter]
    public string? Path { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        foreach (object part in Page.Parts)
        {
            if (part is RootComponent component)
            {
                builder.OpenComponent(0, component.ComponentType!);
                foreach (KeyValuePair<string, object?> parameter in component.Parameters ?? new Dictionary<string, object?>())
                {
                    builder.AddComponentParameter(1, parameter.Key, parameter.Value);
                }
                builder.AddComponentRenderMode(InteractiveNoPrerender);
                builder.CloseComponent();
            }
            else
            {
                builder.AddMarkupContent(2, (string)part);
            }
        }
    }
}
