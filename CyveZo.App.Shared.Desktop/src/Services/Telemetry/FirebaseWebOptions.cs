/*
 * Reads Firebase web settings from an embedded JSON resource the first time any property is
 * accessed, and exposes each setting as a static string. If the resource is missing, cannot be
 * read or deserializes to null, Load logs a console line and returns a Config of empty strings.
 * IsConfigured then reports false, which callers can use to keep analytics off.
 */
using System.Reflection;
using System.Text.Json;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

public static class FirebaseWebOptions
{
    private const string ResourceName = "CyveZo.Desktop.firebase-desktop.json";

    public const string SdkVersion = "13.3.0";

    public static string ApiKey => Values.Value.ApiKey;
    public static string AuthDomain => Values.Value.AuthDomain;
    public static string ProjectId => Values.Value.ProjectId;
    public static string StorageBucket => Values.Value.StorageBucket;
    public static string MessagingSenderId => Values.Value.MessagingSenderId;
    public static string AppId => Values.Value.AppId;
    public static string MeasurementId => Values.Value.MeasurementId;

    /// <summary>
    /// Only four values are required here; AuthDomain, StorageBucket and MessagingSenderId may be
    /// empty.
    /// </summary>
    public static bool IsConfigured =>
        ApiKey.Length > 0 && AppId.Length > 0 && MeasurementId.Length > 0 && ProjectId.Length > 0;

    private sealed class Config
    {
        public string ApiKey { get; set; } = string.Empty;
        public string AuthDomain { get; set; } = string.Empty;
        public string ProjectId { get; set; } = string.Empty;
        public string StorageBucket { get; set; } = string.Empty;
        public string MessagingSenderId { get; set; } = string.Empty;
        public string AppId { get; set; } = string.Empty;
        public string MeasurementId { get; set; } = string.Empty;
    }

    private static Config Load()
    {
        try
        {
            using Stream? stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(ResourceName);
            if (stream is null)
            {
                Console.WriteLine("Firebase config not embedded (firebase-desktop.json missing); analytics off.");
                return new Config();
            }

            // Keys are matched case-insensitively, so "apiKey" fills ApiKey, and a document that
            // is just the JSON literal null falls back to an empty Config.
            return JsonSerializer.Deserialize<Config>(stream, new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                   ?? new Config();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Firebase config not read: " + ex.GetType().Name + "; analytics off.");
            return new Config();
        }
    }

    /// <summary>
    /// Lazy runs Load at most once, even on concurrent first access, so a failed read stays cached
    /// as an empty config for the life of the process.
    /// </summary>
    private static readonly Lazy<Config> Values = new Lazy<Config>(Load);
}
