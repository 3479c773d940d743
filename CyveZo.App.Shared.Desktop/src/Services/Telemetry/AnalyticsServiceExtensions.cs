/*
 * Wraps a single parameter name and value into a one-entry dictionary and passes it to the
 * dictionary-based IAnalyticsService.LogEvent.
 */
using System.Globalization;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>Small call-site convenience; forwards to the existing <see cref="IAnalyticsService.LogEvent(string, IReadOnlyDictionary{string, string}?)"/>.</summary>
public static class AnalyticsServiceExtensions
{
    public static void LogEvent(this IAnalyticsService analytics, string eventName, string paramName, string value) =>
        analytics.LogEvent(eventName, new Dictionary<string, string> { [paramName] = value });

    /// <summary>
    /// The integer is formatted with the invariant culture, so for example -5 is always sent as
    /// "-5" whatever the user's locale.
    /// </summary>
    public static void LogEvent(this IAnalyticsService analytics, string eventName, string paramName, int value) =>
        analytics.LogEvent(eventName, new Dictionary<string, string>
        {
            [paramName] = value.ToString(CultureInfo.InvariantCulture),
        });
}
