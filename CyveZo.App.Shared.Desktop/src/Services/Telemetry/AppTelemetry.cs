/*
 * Gives instrumented code one static gateway to analytics: every call goes through the current
 * IAnalyticsService, which starts as a do-nothing backend until Initialize installs a real one.
 * The forwarding methods catch any exception the backend throws and print only the exception type
 * name to the console. A broken backend therefore never reaches the caller's own work.
 */
using System;
using System.Collections.Generic;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>Vocabulary for instrumentation. Only low-cardinality values are ever attached.</summary>
public static class AnalyticsParams
{
    public const string ItemCount = "item_count";
    public const string Storage = "storage";
    public const string Plan = "plan";
    public const string Feature = "feature";
    public const string Outcome = "outcome";
    public const string Source = "source";

    /// <summary>
    /// Holds the six parameter names above as one array, in declaration order.
    /// </summary>
    internal static readonly string[] All =
    [
        ItemCount, Storage, Plan, Feature, Outcome, Source,
    ];
}

/// <summary>
/// Application telemetry entry point. A null-object default makes every call safe, so instrumented code
/// never depends on the analytics backend being present.
/// </summary>
public static class AppTelemetry
{
    /// <summary>
    /// Replaced by Initialize. Until then every call lands in NullAnalytics and is discarded.
    /// </summary>
    public static IAnalyticsService Analytics { get; private set; } = new NullAnalytics();

    public static void Initialize(IAnalyticsService analytics)
    {
        // A null backend is rejected rather than stored, so Analytics is never null and the
        // forwarding calls below need no null check.
        Analytics = analytics ?? throw new ArgumentNullException(nameof(analytics));
    }

    public static void LogEvent(string eventName, IReadOnlyDictionary<string, string>? parameters = null)
    {
        try { Analytics.LogEvent(eventName, parameters); }
        catch (Exception e) { Console.WriteLine($"Analytics event not logged: {e.GetType().Name}"); }
    }

    /// <summary>
    /// Records an exception.
    /// </summary>
    public static void RecordException(Exception exception, bool fatal)
    {
        // A null exception is dropped here and never reaches the backend.
        if (exception is null)
        {
            return;
        }

        try { Analytics.RecordException(exception, fatal); }
        catch (Exception e) { Console.WriteLine($"Exception not recorded: {e.GetType().Name}"); }
    }

    /// <summary>
    /// The default backend reports collection as disabled and ignores every call.
    /// </summary>
    private sealed class NullAnalytics : IAnalyticsService
    {
        public bool IsCollectionEnabled => false;

        public void LogScreenView(string screenName)
        {
        }

        public void LogEvent(string eventName, IReadOnlyDictionary<string, string>? parameters = null)
        {
        }

        public void SetUserProperty(string name, string value)
        {
        }

        public void SetCollectionEnabled(bool enabled)
        {
        }

        public void RecordException(Exception exception, bool fatal)
        {
        }
    }
}
