/*
 * Turns app actions into named analytics events and user properties, and routes error sources into
 * exception reporting. Start installs the Firebase JS backend once, sets the version and language
 * properties, subscribes to ErrorReportService and to unhandled AppDomain exceptions, then logs a
 * launch event. Every event passes through Log, which first refreshes the plan user property from
 * the signed-in user's subscription level. Several events also copy that plan into their own
 * parameters through AddPlan. SignedIn and SignedOut share _signedIn, so each is logged only when
 * the state actually changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;
using static CyveZo.Core.Resolve;
using Microsoft.Maui.ApplicationModel;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>
/// Desktop-specific instrumentation: the named product events, plus the bridges that route existing
/// exception reporting into the analytics backend.
/// </summary>
public static class DesktopTelemetry
{
    /// <summary>
    /// Set before the setup work, so a setup that throws is not attempted again by later calls.
    /// </summary>
    private static bool _started;
    /// <summary>
    /// Repeated sign-in or sign-out notifications with no change in between are dropped.
    /// </summary>
    private static bool _signedIn;

    /// <summary>Current Blazor path (without query string).</summary>
    public static string CurrentScreen { get; internal set; } = "home";

    /// <summary>Wires analytics into the application. Safe to call more than once.</summary>
    public static void Start(string platform, ErrorReportService errorReports)
    {
        if (_started)
        {
            return;
        }

        _started = true;
        try
        {
            AppTelemetry.Initialize(new FirebaseJsAnalytics(platform));
            SetUserProperty("app_version", TelemetryGuard.ToToken(AppInfo.VersionString));
            SetUserProperty("app_language", TelemetryGuard.ToToken(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName));

            // Service-layer errors flow here.
            errorReports.OnErrorRaised += error =>
            {
                if (error.Exception is not null)
                {
                    AppTelemetry.RecordException(error.Exception, false);
                }
            };

            // IsTerminating becomes the fatal flag. The Firebase backend stores a fatal exception
            // for the next launch instead of sending it now.
            AppDomain.CurrentDomain.UnhandledException += (_, e) =>
            {
                if (e.ExceptionObject is Exception exception)
                {
                    AppTelemetry.RecordException(exception, e.IsTerminating);
                }
            };

            Log("axc_app_launch");
        }
        catch (Exception e)
        {
            Console.WriteLine($"Analytics setup failed: {e.GetType().Name}");
        }
    }

    /// <summary>Logs an event and keeps the plan user property current.</summary>
    public static void Log(string eventName, IReadOnlyDictionary<string, string>? parameters = null)
    {
        // Refreshing on each event keeps the plan property in step with subscription changes. When
        // no plan can be read, the previous value stays.
        RefreshPlan();
        AppTelemetry.LogEvent(eventName, parameters);
    }

    public static void SignedIn()
    {
        if (_signedIn)
        {
            return;
        }

        _signedIn = true;
        var parameters = new Dictionary<string, string>();
        AddPlan(parameters);
        Log("axc_sign_in", parameters);
    }

    public static void SignedOut()
    {
        if (!_signedIn)
        {
            return;
        }

        _signedIn = false;
        Log("axc_sign_out");
        // Cleared only after the sign-out event is logged, so that event still carries the last
        // plan value.
        SetUserProperty(AnalyticsParams.Plan, null);
    }

    public static void SignedUp(bool business)
    {
        Log("sign_up", new Dictionary<string, string> { [AnalyticsParams.Plan] = business ? "business" : "personal" });
    }

    public static void FileOperationFinished(string operationName, int succeeded, int failed, bool cancelled)
    {
        var name = operationName switch
        {
            "Encrypted" => "axc_encrypt_files",
            "Decrypted" => "axc_decrypt_files",
            "Opened" => "axc_open_encrypted_file",
            _ => null,
        };

        // Unknown operation names, and runs that touched no items, produce no event.
        if (name is null || succeeded + failed == 0)
        {
            return;
        }

        // Cancellation overrides the counts. Otherwise 3 succeeded and 0 failed gives success, 0
        // and 2 gives failed, and 3 and 2 gives partial.
        var outcome = cancelled ? "cancelled" : failed == 0 ? "success" : succeeded == 0 ? "failed" : "partial";
        Log(name, new Dictionary<string, string>
        {
            [AnalyticsParams.ItemCount] = succeeded.ToString(CultureInfo.InvariantCulture),
            [AnalyticsParams.Outcome] = outcome,
        });
    }

    public static void KeyShared(int? fileCount)
    {
        // Without a file count, the event is sent with no parameters.
        Log("axc_share_key", fileCount is { } count
            ? new Dictionary<string, string> { [AnalyticsParams.ItemCount] = count.ToString(CultureInfo.InvariantCulture) }
            : null);
    }

    public static void PasswordManagerEntryAdded(string kind)
    {
        Log("axc_password_manager_add", new Dictionary<string, string>
        {
            [AnalyticsParams.Feature] = TelemetryGuard.ToToken(kind) ?? "unknown",
        });
    }

    public static void SecuredMessageSent(int recipientCount)
    {
        Log("axc_secured_message_send", new Dictionary<string, string>
        {
            [AnalyticsParams.ItemCount] = recipientCount.ToString(CultureInfo.InvariantCulture),
        });
    }

    public static void PurchaseStarted(string targetPlan, bool yearly, string source)
    {
        var parameters = new Dictionary<string, string>
        {
            [AnalyticsParams.Feature] = TelemetryGuard.ToToken(targetPlan) ?? "unknown",
            [AnalyticsParams.Source] = source + "_" + (yearly ? "yearly" : "monthly"),
        };

        AddPlan(parameters);
        Log("axc_purchase_started", parameters);
    }

    /// <summary>A nav item or page tried to open a feature the current plan does not include.</summary>
    public static void FeatureGateShown(string feature)
    {
        var parameters = new Dictionary<string, string>
        {
            [AnalyticsParams.Feature] = TelemetryGuard.ToToken(feature?.Trim('/')) ?? "unknown",
            [AnalyticsParams.Source] = TelemetryGuard.ToToken(CurrentScreen) ?? "unknown",
        };

        AddPlan(parameters);
        Log("axc_feature_gate_shown", parameters);
    }

    public static void SetCollectionEnabled(bool enabled)
    {
        try { AppTelemetry.Analytics.SetCollectionEnabled(enabled); }
        catch (Exception e) { Console.WriteLine($"Analytics setting not changed: {e.GetType().Name}"); }
    }

    public static bool IsCollectionEnabled => AppTelemetry.Analytics.IsCollectionEnabled;

    private static void RefreshPlan()
    {
        // Shared by RefreshPlan and AddPlan, so the user property and the event parameters carry
        // the same value.
        var plan = CurrentPlan();
        if (plan is not null)
        {
            SetUserProperty(AnalyticsParams.Plan, plan);
        }
    }

    private static void AddPlan(Dictionary<string, string> parameters)
    {
        var plan = CurrentPlan();
        if (plan is not null)
        {
            parameters[AnalyticsParams.Plan] = plan;
        }
    }

    private static string? CurrentPlan()
    {
        // Any exception while checking the identity or resolving the user service yields null, so
        // a plan that cannot be read never stops an event.
        try
        {
            // A signed-out user has no plan, and the user service is not consulted.
            if (!KnownIdentities.IsLoggedOn)
            {
                return null;
            }

            var user = AxCServiceProviderExtension.GetService<UserService>();
            return user is null ? null : TelemetryGuard.ToToken(user.SubscriptionLevel.ToString());
        }
        catch (Exception)
        {
            return null;
        }
    }

    private static void SetUserProperty(string name, string? value)
    {
        // A null value is forwarded unchanged; SignedOut uses this for the plan property.
        try { AppTelemetry.Analytics.SetUserProperty(name, value); }
        catch (Exception e) { Console.WriteLine($"Analytics user property not set: {e.GetType().Name}"); }
    }
}
