/*
 * Analytics contract for screen views, named events with optional string parameters, user
 * properties, exception recording, and a readable collection toggle.
 */
using System;
using System.Collections.Generic;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

public interface IAnalyticsService
{
    void LogScreenView(string screenName);

    void LogEvent(string eventName, IReadOnlyDictionary<string, string>? parameters = null);

    void SetUserProperty(string name, string value);

    void SetCollectionEnabled(bool enabled);

    bool IsCollectionEnabled { get; }

    void RecordException(Exception exception, bool fatal);
}
