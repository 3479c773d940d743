using System.Text.RegularExpressions;

namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>
/// The secondary allowlist for analytics values and the screen-name sanitizer.
/// Static across the app, mirroring <see cref="AnalyticsParams"/>.
/// </summary>
public static partial class TelemetryGuard
{
    /// <summary>
    /// At most 40 characters, starting with a lowercase letter.
    /// </summary>
    [GeneratedRegex("^[a-z][a-z0-9_]{0,39}$")]
    private static partial Regex NamePattern();

    /// <summary>
    /// 1 to 36 characters; an empty string or any uppercase letter fails.
    /// </summary>
    [GeneratedRegex("^[a-z0-9_-]{1,36}$")]
    private static partial Regex ValuePattern();

    /// <summary>
    /// Letters and hyphens only, so numeric ids or GUIDs in a route never match and are masked.
    /// </summary>
    [GeneratedRegex("^[a-z][a-z-]{0,39}$")]
    private static partial Regex RouteSegmentPattern();

    public static bool IsSafeName(string? name) => name is not null && NamePattern().IsMatch(name);
    public static bool IsSafeValue(string? value) => value is not null && ValuePattern().IsMatch(value);

    /// <summary>
    /// Drops bundle keys that are not on the <see cref="AnalyticsParams.All"/> allowlist and any
    /// value that fails the secondary shape check. A rejected pair is silently dropped, never raised.
    /// </summary>
    public static IReadOnlyDictionary<string, string> FilterParameters(IReadOnlyDictionary<string, string>? parameters)
    {
        // Returns a fresh empty dictionary rather than null.
        if (parameters is null || parameters.Count == 0)
        {
            return new Dictionary<string, string>();
        }

        // A key is dropped if either its name is not allowlisted or its value fails the shape
        // check.
        return parameters
            .Where(p => AnalyticsParams.All.Contains(p.Key) && IsSafeValue(p.Value))
            .ToDictionary(p => p.Key, p => p.Value);
    }

    /// <summary>
    /// Derives a screen name from a navigated-to absolute URI. Only the first path segments are
    /// kept (first 4), lowercased, each checked against the segment shape (<c>[a-z][a-z-]{0,39}</c>);
    /// any unrecognized segment is replaced by <c>_</c>; the whole name is capped at 100 chars.
    /// Query strings and fragments are dropped with the rest of the URI's non-path parts.
    /// An empty path or a non-absolute URI yields <c>home</c>/<c>unknown</c> respectively.
    /// </summary>
    public static string ScreenNameFromUri(string uri)
    {
        string path;
        try
        {
            // Non-absolute input throws UriFormatException and maps to "unknown".
            path = new Uri(uri, UriKind.Absolute).AbsolutePath;
        }
        catch (UriFormatException)
        {
            return "unknown";
        }

        // For example "/vault/ABC123/files" gives "vault/_/files", since the digit fails the
        // segment shape after lowercasing.
        IEnumerable<string> segments = path
            .Split('/', StringSplitOptions.RemoveEmptyEntries)
            .Take(4)
            .Select(s => s.ToLowerInvariant())
            .Select(s => RouteSegmentPattern().IsMatch(s) ? s : "_");

        string name = string.Join('/', segments);
        if (name.Length == 0)
        {
            return "home";
        }

        // Four segments of at most 40 characters plus separators can reach 163 characters, hence
        // the cut to 100.
        return name.Length <= 100 ? name : name.Substring(0, 100);
    }

    /// <summary>
    /// Per hop the type's unqualified <c>Name</c> — never <see cref="Exception.Message"/>,
    /// never <c>ToString()</c>. Walks <see cref="Exception.InnerException"/>
    /// at most 5 deep, joined by <c>"&lt;-"</c>, capped at 100 chars.
    /// </summary>
    public static string ExceptionReason(Exception exception)
    {
        List<string> hops = new();
        // The cap of five hops also bounds the walk through a long inner chain.
        for (Exception? current = exception; current != null && hops.Count < 5; current = current.InnerException)
        {
            hops.Add(current.GetType().Name);
        }

        string joined = string.Join("<-", hops);
        return joined.Length <= 100 ? joined : joined.Substring(0, 100);
    }

    /// <summary>
    /// Lowercased/trimmed name folding to the value shape, for outcome strings worth tracking
    /// verbatim (e.g. <c>extraction_error</c> or <c>file_open</c>).
    /// Returns <c>null</c> when nothing usable remains.
    /// </summary>
    public static string? ToToken(string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return null;
        }

        // Each disallowed character becomes "_", e.g. "File Open" becomes "file_open".
        string folded = Regex.Replace(text.Trim().ToLowerInvariant(), "[^a-z0-9_-]", "_");
        if (folded.Length > 36)
        {
            // Truncation happens after folding, so the result is never longer than the value shape
            // allows.
            folded = folded.Substring(0, 36);
        }

        return IsSafeValue(folded) ? folded : null;
    }
}
