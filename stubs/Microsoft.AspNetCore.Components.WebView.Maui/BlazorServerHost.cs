// Stands in for the native web view of BlazorWebView: an ASP.NET Core Blazor Server (interactive server components) on 127.0.0.1.
using System.Reflection;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Server.Circuits;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Microsoft.AspNetCore.Components.WebView.Maui;

/// <summary>The MAUI app's service collection, kept by AddMauiBlazorWebView.</summary>
internal sealed record MauiServiceCollection(IServiceCollection Services);

/// <summary>Marks that AddBlazorWebViewDeveloperTools was called.</summary>
internal sealed class BlazorWebViewDeveloperTools;

/// <summary>One MAUI service scope for each circuit, so scoped MAUI services live as long as it.</summary>
internal sealed class MauiScope(IServiceProvider mauiServices) : IDisposable
{
    private readonly IServiceScope _scope = mauiServices.CreateScope();

    public IServiceProvider Services => _scope.ServiceProvider;

    public void Dispose() => _scope.Dispose();
}

/// <summary>
/// The server lives as long as the app: Ctrl+C and SIGTERM end the process as they would without it.
/// </summary>
internal sealed class AppLifetime : IHostLifetime
{
    public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

    public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
}

/// <summary>
/// Serves one BlazorWebView's host page and root components.
/// </summary>
internal sealed class BlazorServerHost(BlazorWebView view, IServiceProvider mauiServices)
{
    private WebApplication? _app;

    public void Start()
    {
        string urls = mauiServices.GetService<IConfiguration>()?["BlazorWebView:Urls"]
            ?? Environment.GetEnvironmentVariable("BLAZORWEBVIEW_URLS")
            ?? BlazorWebView.DefaultUrls;
        string hostPage = view.HostPage ?? "wwwroot/index.html";
        string contentRoot = FindContentRoot(hostPage);

        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            ApplicationName = Assembly.GetEntryAssembly()?.GetName().Name,
            ContentRootPath = contentRoot,
            WebRootPath = Path.Combine(contentRoot, Path.GetDirectoryName(hostPage) ?? ""),
        });
        builder.WebHost.UseUrls(urls);
        builder.WebHost.UseStaticWebAssets();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        bool detailedErrors = mauiServices.GetService<BlazorWebViewDeveloperTools>() != null;
        // A WebView is the app's one page for the app's life and always answers its scripts: a page
        // whose browser went away keeps waiting for it rather than cancelling the app's script calls.
        builder.Services.AddRazorComponents().AddInteractiveServerComponents(options =>
        {
            options.DetailedErrors = detailedErrors;
            options.JSInteropDefaultCallTimeout = Timeout.InfiniteTimeSpan;
            options.DisconnectedCircuitRetentionPeriod = TimeSpan.FromDays(24);
        });
        builder.Services.AddSingleton(services => HostPageDocument.Load(
            services.GetRequiredService<IWebHostEnvironment>().WebRootFileProvider, Path.GetFileName(hostPage), view.RootComponents));
        builder.Services.AddSingleton<IHostLifetime, AppLifetime>();
        builder.Services.AddScoped<CircuitHandler, BrowserDialogsCircuitHandler>();
        ForwardMauiServices(builder.Services);

        _app = builder.Build();
        HostPageDocument page = _app.Services.GetRequiredService<HostPageDocument>();
        _app.UseStaticFiles();
        _app.UseAntiforgery();
        _app.MapGet("/_framework/blazor.web.js", () => Results.Stream(
            typeof(BlazorServerHost).Assembly.GetManifestResourceStream("blazor.web.js")!, "text/javascript"));
        _app.MapRazorComponents<BlazorWebViewHostDocument>().AddInteractiveServerRenderMode();
        _app.StartAsync().GetAwaiter().GetResult();
        Console.WriteLine($"BlazorWebView: serving {page.Path} at {urls}");
    }

    /// <summary>
    /// The host page is looked for beside the app, then under the working folder; else it comes from
    /// the app's static web assets (its project's wwwroot, in a development build).
    /// </summary>
    private static string FindContentRoot(string hostPage) =>
        new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() }.FirstOrDefault(root => File.Exists(Path.Combine(root, hostPage)))
            ?? AppContext.BaseDirectory;

    /// <summary>
    /// Every service of the MAUI app that ASP.NET Core does not itself provide resolves from the MAUI
    /// app's provider: singletons and transients from its root, scoped ones from a MAUI scope kept for
    /// each circuit.
    /// </summary>
    private void ForwardMauiServices(IServiceCollection web)
    {
        IServiceCollection? maui = mauiServices.GetService<MauiServiceCollection>()?.Services;
        if (maui == null)
        {
            return;
        }
        HashSet<Type> known = web.Select(d => d.ServiceType).ToHashSet();
        IEnumerable<ServiceDescriptor> forwarded = maui
            .Where(d => !d.IsKeyedService && !d.ServiceType.ContainsGenericParameters && !known.Contains(d.ServiceType))
            .GroupBy(d => d.ServiceType)
            .Select(g => g.Last());
        foreach (ServiceDescriptor descriptor in forwarded.ToList())
        {
            Type type = descriptor.ServiceType;
            web.Add(descriptor.Lifetime == ServiceLifetime.Scoped
                ? new ServiceDescriptor(type, sp => sp.GetRequiredService<MauiScope>().Services.GetRequiredService(type), ServiceLifetime.Scoped)
                : new ServiceDescriptor(type, _ => mauiServices.GetRequiredService(type), descriptor.Lifetime));
        }
        web.AddScoped(_ => new MauiScope(mauiServices));
    }
}
