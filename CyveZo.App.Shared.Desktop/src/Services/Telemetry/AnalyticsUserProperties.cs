/*
 * Constant keys for user properties set through the analytics service, covering platform, version,
 * build type, plan and language.
 */
namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>User properties for <see cref="IAnalyticsService"/>.</summary>
public static class AnalyticsUserProperties
{
    public const string AppPlatform = "app_platform";
    public const string AppVersion = "app_version";
    public const string BuildType = "build_type";
    public const string Plan = "plan";
    public const string Language = "app_language";
}
