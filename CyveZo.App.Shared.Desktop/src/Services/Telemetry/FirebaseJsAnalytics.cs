/*
 * Sends analytics to Firebase by invoking functions of a JavaScript loader through the Blazor JS
 * runtime. Until a runtime is attached and the loader's init call returns "ok", calls are held in
 * a bounded queue under _gate. Once started, the queued calls are replayed and later calls go
 * straight to Send. Every JS invocation is marshaled through the dispatch delegate supplied by
 * AttachAsync, and a failed start is retried with growing delays. The opt-out flag, a generated
 * client id and a pending fatal crash reason are kept in app preferences, so they survive
 * restarts.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.JSInterop;
using Microsoft.Maui.Storage;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>
/// Google Analytics 4 delivery for the Blazor hybrid desktop app, through the app's JavaScript runtime.
/// </summary>
public sealed class FirebaseJsAnalytics : IAnalyticsService
{
    private const string EnabledKey = "axc_analytics_enabled";
    private const string ClientIdKey = "axc_analytics_client_id";
    private const string PendingCrashKey = "axc_analytics_pending_crash";
    /// <summary>
    /// Caps the calls held before start. When the queue is full, each new call pushes out the
    /// oldest one.
    /// </summary>
    private const int MaxQueued = 200;

    /// <summary>
    /// The retry delay starts at 30 seconds and doubles after each failed start: 30s, 60s, 2m, 4m,
    /// 8m, then the 10-minute cap.
    /// </summary>
    private static readonly TimeSpan FirstRetryDelay = TimeSpan.FromSeconds(30);
    private static readonly TimeSpan MaxRetryDelay = TimeSpan.FromMinutes(10);

    private readonly string _platform;

    private IJSRuntime? _js;
    private Func<Func<Task>, Task>? _dispatch; // Marshals onto the renderer owner.
    private bool _started;
    /// <summary>
    /// _starting marks an init call in flight, so concurrent callers do not start a second one.
    /// _started means calls can be sent directly.
    /// </summary>
    private bool _starting;
    private bool _enabled;
    private readonly object _gate = new();
    private readonly Queue<(string Method, object[] Args)> _queue = new();
    /// <summary>
    /// Holds the last value of each user property. It is used to skip unchanged values and is
    /// copied whole into the init options, so values set before start reach the SDK.
    /// </summary>
    private readonly Dictionary<string, string?> _userProperties = new();
    /// <summary>
    /// Remembers exceptions already recorded without keeping them alive. One exception reported by
    /// both the error service and the unhandled-exception handler is therefore sent only once.
    /// </summary>
    private readonly ConditionalWeakTable<Exception, object> _recorded = new();
    private TimeSpan _retryDelay = FirstRetryDelay;

    public FirebaseJsAnalytics(string platform)
    {
        _platform = platform;
        // Collection defaults to on unless an earlier opt-out was saved.
        _enabled = ReadPreference(EnabledKey, true);
        _userProperties["app_platform"] = platform;
        _userProperties["build_type"] = "release";
    }

    public bool IsCollectionEnabled => _enabled;

    /// <summary>
    /// Binds the JS runtime once a renderer exists. <paramref name="dispatch"/> marshals work onto the
    /// renderer's owner, because the hybrid services can run off the Blazor renderer thread.
    /// </summary>
    public async Task AttachAsync(IJSRuntime js, Func<Func<Task>, Task> dispatch)
    {
        // A new runtime resets the start state and the retry delay, so a recreated renderer gets a
        // fresh init.
        lock (_gate)
        {
            _js = js;
            _dispatch = dispatch;
            _started = false;
            _starting = false;
            _retryDelay = FirstRetryDelay;
        }

        await StartIfNeededAsync();
    }

    public void Detach(IJSRuntime js)
    {
        lock (_gate)
        {
            // Only the runtime that is currently attached can detach. A late Detach from an older
            // renderer leaves a newer attachment intact.
            if (ReferenceEquals(_js, js))
            {
                _js = null;
                _dispatch = null;
                _started = false;
                _starting = false;
            }
        }
    }

    public void LogScreenView(string screenName)
    {
        var screen = string.IsNullOrWhiteSpace(screenName) ? "unknown" : screenName;

        Enqueue("axcFirebase.logEvent", "page_view", new Dictionary<string, string?>
        {
            ["page_title"] = screen,
            ["page_location"] = PageLocation(screen),
            ["firebase_screen"] = screen,
            ["firebase_screen_class"] = "BlazorPage",
        });
    }

    public void LogEvent(string eventName, IReadOnlyDictionary<string, string>? parameters = null)
    {
        if (!TelemetryGuard.IsSafeName(eventName))
        {
            return;
        }

        Enqueue("axcFirebase.logEvent", eventName, TelemetryGuard.FilterParameters(parameters));
    }

    public void SetUserProperty(string name, string? value)
    {
        // Names that fail the guard or exceed 24 characters, and non-null values that fail the
        // guard, are dropped silently.
        if (!TelemetryGuard.IsSafeName(name) || name.Length > 24 || (value is not null && !TelemetryGuard.IsSafeValue(value)))
        {
            return;
        }

        lock (_gate)
        {
            // An unchanged value sends nothing, which keeps DesktopTelemetry's per-event plan
            // refresh from producing a JS call each time.
            if (_userProperties.TryGetValue(name, out var existing) && existing == value)
            {
                return;
            }

            _userProperties[name] = value;
        }

        Enqueue("axcFirebase.setUserProperties", new Dictionary<string, string?> { [name] = value });
    }

    public void SetCollectionEnabled(bool enabled)
    {
        bool started;
        lock (_gate)
        {
            if (_enabled == enabled)
            {
                return;
            }

            _enabled = enabled;
            started = _started;
            // Opting out discards the calls waiting for start, so nothing collected before the
            // opt-out is sent later.
            if (!enabled)
            {
                _queue.Clear();
            }
        }

        WritePreference(EnabledKey, enabled);
        // Before start there is no SDK to tell. A start already in flight reads _enabled when it
        // finishes.
        if (started)
        {
            Send("axcFirebase.setCollectionEnabled", enabled);
        }

        if (enabled)
        {
            // Re-enabling may be the first chance to start, because StartIfNeededAsync refuses to
            // run while collection is disabled.
            _ = StartIfNeededAsync();
        }
    }

    public void RecordException(Exception exception, bool fatal)
    {
        lock (_gate)
        {
            if (_recorded.TryGetValue(exception, out _))
            {
                return;
            }

            _recorded.Add(exception, fatal);
        }

        var reason = TelemetryGuard.ExceptionReason(exception);
        // A fatal exception is only written to preferences, replacing any earlier unsent crash.
        // The next successful start sends it as a fatal exception event.
        if (fatal)
        {
            // Persist the crash and report it on the next launch.
            WritePreference(PendingCrashKey, reason);
            return;
        }

        LogException(reason, false);
    }

    private void LogException(string reason, bool fatal)
    {
        Enqueue("axcFirebase.logEvent", "exception", new Dictionary<string, object?>
        {
            ["description"] = reason,
            ["fatal"] = fatal,
            ["app_platform"] = _platform,
        });
    }

    private async Task StartIfNeededAsync()
    {
        IJSRuntime? js;
        Dictionary<string, string?> userProperties;
        Func<Func<Task>, Task>? dispatch;

        lock (_gate)
        {
            // If any of these conditions blocks a start, nothing happens now. A later AttachAsync,
            // SetCollectionEnabled(true) or retry calls this method again.
            if (!_enabled || _started || _starting || _js is null || _dispatch is null || !FirebaseWebOptions.IsConfigured)
            {
                return;
            }

            _starting = true;
            js = _js;
            dispatch = _dispatch;
            // The properties are copied so that init can run outside the lock.
            userProperties = new Dictionary<string, string?>(_userProperties);
        }

        // Stays "error:dispatch" if dispatch completes without running the callback.
        var status = "error:dispatch";
        try
        {
            // The desktop services can run off the renderer thread; every invocation must be marshaled.
            await dispatch(async () =>
            {
                status = await js.InvokeAsync<string>("axcFirebase.init", BuildInitOptions(userProperties));
            });
        }
        catch (Exception e)
        {
            status = "error:" + e.GetType().Name;
        }

        Console.WriteLine("Firebase Analytics start: " + status);

        List<(string Method, object[] Args)> pending;
        bool disable;
        lock (_gate)
        {
            _starting = false;
            // A runtime that was detached or replaced during init makes this result stale, and the
            // new attachment runs its own start.
            if (!ReferenceEquals(js, _js))
            {
                return;
            }

            if (status == "unsupported")
            {
                return; // Stop until next launch.
            }

            // Any status other than "ok" or "unsupported" schedules a retry with the current delay
            // and doubles the next one.
            if (status != "ok")
            {
                var delay = _retryDelay;
                // For example, a delay of 8 minutes doubles to 16, which is capped to 10.
                _retryDelay = _retryDelay * 2 > MaxRetryDelay ? MaxRetryDelay : _retryDelay * 2;
                _ = RetryStartAsync(js, delay);
                return;
            }

            _started = true;
            _retryDelay = FirstRetryDelay;
            disable = !_enabled;
            // The queue is drained inside the same lock that sets _started, so from this point new
            // calls go to Send rather than the queue.
            pending = _queue.ToList();
            _queue.Clear();
        }

        if (disable)
        {
            // The opt-out toggle was flipped while the SDK was still starting.
            Send("axcFirebase.setCollectionEnabled", false);
            // Queued calls are not replayed here; the opt-out that set this state already cleared
            // the queue.
            return;
        }

        // The crash saved by a fatal RecordException is removed before it is sent, so a later
        // start does not send it again. It goes out ahead of the replayed calls.
        var crash = ReadPreference(PendingCrashKey, string.Empty);
        if (!string.IsNullOrEmpty(crash))
        {
            RemovePreference(PendingCrashKey);
            LogException(crash, true);
        }

        foreach (var (method, args) in pending)
        {
            Send(method, args);
        }
    }

    private async Task RetryStartAsync(IJSRuntime js, TimeSpan delay)
    {
        try
        {
            await Task.Delay(delay);
        }
        catch (Exception)
        {
            return;
        }

        lock (_gate)
        {
            if (!ReferenceEquals(js, _js))
            {
                return; // Detached or replaced (renderer recreated).
            }
        }

        await StartIfNeededAsync();
    }

    /// <summary>
    /// Builds the options for the loader. Google-signal and ad-personalization collection are disabled.
    /// </summary>
    private static object BuildInitOptions(Dictionary<string, string?> userProperties)
    {
        var config = new Dictionary<string, object>
        {
            ["send_page_view"] = false,
            ["page_location"] = PageLocation("home"),
            ["page_referrer"] = string.Empty,
            ["client_id"] = ClientId(),
            // Synthetic identifier, not advertising data: it never changes across launches.
            ["client_storage"] = "none",
            ["allow_google_signals"] = false,
            ["allow_ad_personalization_signals"] = false,
        };

        return new
        {
            loaderVersion = "13.3.0",
            firebase = new
            {
                apiKey = FirebaseWebOptions.ApiKey,
                authDomain = FirebaseWebOptions.AuthDomain,
                projectId = FirebaseWebOptions.ProjectId,
                storageBucket = FirebaseWebOptions.StorageBucket,
                messagingSenderId = FirebaseWebOptions.MessagingSenderId,
                appId = FirebaseWebOptions.AppId,
                measurementId = FirebaseWebOptions.MeasurementId,
            },
            config,
            userProperties = userProperties.Where(p => p.Value is not null).ToDictionary(p => p.Key, p => p.Value!),
        };
    }

    private void Enqueue(string method, params object?[] args)
    {
        lock (_gate)
        {
            if (!_enabled || !FirebaseWebOptions.IsConfigured)
            {
                return;
            }

            if (!_started)
            {
                // With 200 calls held, a 201st removes the oldest before it is added.
                if (_queue.Count >= MaxQueued)
                {
                    _queue.Dequeue();
                }

                _queue.Enqueue((method, args));
                return;
            }
        }

        // Sent outside the lock, so the JS call never holds _gate.
        Send(method, args);
    }

    private void Send(string method, params object?[] args)
    {
        IJSRuntime? js;
        Func<Func<Task>, Task>? dispatch;
        lock (_gate)
        {
            js = _js;
            dispatch = _dispatch;
        }

        if (js is null || dispatch is null)
        {
            return;
        }

        // Callers never wait for the JS side, and SendCoreAsync swallows any failure of the
        // invocation.
        _ = SendCoreAsync(js, dispatch, method, args);
    }

    private static async Task SendCoreAsync(IJSRuntime js, Func<Func<Task>, Task> dispatch, string method, object?[] args)
    {
        try
        {
            await dispatch(() => js.InvokeVoidAsync(method, args).AsTask());
        }
        catch (Exception)
        {
            // Collection capability omits an invocation rather than failing user work.
        }
    }

    private static string PageLocation(string screen) => "https://desktop-app.example/app/desktop/" + screen;

    private static string ClientId()
    {
        var id = ReadPreference(ClientIdKey, string.Empty) ?? string.Empty;
        if (id.Length == 0)
        {
            // Joins a random ten-digit number and the current Unix time in seconds with a dot. It
            // is created once and then reused from preferences.
            id = $"{Random.Shared.NextInt64(1_000_000_000, 9_999_999_999)}.{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}";
            WritePreference(ClientIdKey, id);
        }

        return id;
    }

    // Preferences are best-effort: a platform without storage must not break analytics or the app itself.
    private static bool ReadPreference(string key, bool fallback)
    {
        try
        {
            return Preferences.Default.Get(key, fallback);
        }
        catch (Exception)
        {
            return fallback;
        }
    }

    private static string? ReadPreference(string key, string? fallback)
    {
        try
        {
            return Preferences.Default.Get(key, fallback);
        }
        catch (Exception)
        {
            return fallback;
        }
    }

    private static void WritePreference(string key, bool value)
    {
        try
        {
            Preferences.Default.Set(key, value);
        }
        catch (Exception)
        {
        }
    }

    private static void WritePreference(string key, string? value)
    {
        try
        {
            Preferences.Default.Set(key, value);
        }
        catch (Exception)
        {
        }
    }

    private static void RemovePreference(string key)
    {
        try
        {
            Preferences.Default.Remove(key);
        }
        catch (Exception)
        {
        }
    }
}
