using System;
using System.Collections.Generic;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Licensing;
using CyveZo.Core.Runtime;

namespace CyveZo.App.Shared.Desktop.Licensing;

/// <summary>
/// Maps desktop surfaces (navigation routes, file actions, menu items) to
/// the single <see cref="LicenseCapability"/> that grants them.
/// Unmapped surfaces are free and stay reachable on any tier.
///
/// Pure and stateless; gating state is re-read from entitlement at call time.
/// </summary>
public static class DesktopFeatureGates
{
    /// <summary>
    /// Matching is case-insensitive but otherwise exact. Only the query string is stripped, so a
    /// trailing slash or fragment finds no entry and the route is free.
    /// </summary>
    private static readonly Dictionary<string, LicenseCapability> Routes = new(StringComparer.OrdinalIgnoreCase)
    {
        // Hub surfaces
        ["/securedfolders"]      = LicenseCapability.ProtectedFolders,
        ["/vault"]               = LicenseCapability.Vault,
        ["/textencryption"]      = LicenseCapability.TextEncryption,
        ["/findfiles"]           = LicenseCapability.FileSearch,
        ["/business"]            = LicenseCapability.BusinessTools,
        ["/businesstools"]       = LicenseCapability.BusinessTools,
        // Legacy file-action routes
        ["/actions/share"]         = LicenseCapability.SharedLinks,
        ["/actions/encrypt-folder"]= LicenseCapability.ProtectedFolders,
        ["/actions/vault-add"]     = LicenseCapability.Vault,
        ["/actions/secure-delete"] = LicenseCapability.SecureDelete,
        ["/actions/findfiles"]     = LicenseCapability.FileSearch,
    };

    /// <summary>
    /// Item ids are looked up as given, with no query stripping.
    /// </summary>
    private static readonly Dictionary<string, LicenseCapability> Items = new(StringComparer.OrdinalIgnoreCase)
    {
        // Main launcher tiles + dropdown
        ["secure-delete"]  = LicenseCapability.SecureDelete,
        ["anon-rename"]    = LicenseCapability.NameTranslation,
        ["restore-rename"] = LicenseCapability.NameTranslation,
        ["find-files"]     = LicenseCapability.FileSearch,
        ["upgrade-tool"]   = LicenseCapability.UpgradeTool,
        ["invite"]         = LicenseCapability.SendInvites,
        ["vault-settings"] = LicenseCapability.Vault,
        ["encrypt"]        = LicenseCapability.Encryption,
        ["share"]          = LicenseCapability.SharedLinks,
        ["vault"]          = LicenseCapability.Vault,
        ["cloud"]          = LicenseCapability.CloudConnections,
        // Encrypted Folders menu
        ["folder"]          = LicenseCapability.ProtectedFolders,
        ["search-files"]    = LicenseCapability.FileSearch,
        ["search-folders"]  = LicenseCapability.ProtectedFolders,
    };

    /// <summary>
    /// Maps desktop actions to their counted-use meters. A meter is keyed by
    /// the item/route that owns it; <see cref="IsItemLocked"/> and
    /// <see cref="IsRouteLocked"/> consult it alongside the capability gate.
    /// </summary>
    private static readonly Dictionary<string, FeatureKey> Meters = new(StringComparer.OrdinalIgnoreCase)
    {
        ["encrypt"]         = FeatureKey.EncryptOperation,
        ["share"]           = FeatureKey.CreateShare,
        ["/actions/share"]  = FeatureKey.CreateShare
    };

    /// <summary>The entitlement capability guarding a navigation route, or null
    /// when the route is free. Query strings are ignored.</summary>
    public static LicenseCapability? ForRoute(string? route)
    {
        // The lookup uses the path before '?', so "/vault?tab=2" maps like "/vault".
        if (route is null || !Routes.TryGetValue(StripQuery(route), out LicenseCapability capability))
        {
            return null;
        }

        return capability;
    }

    /// <summary>The entitlement capability guarding a menu/tile item, or null when free.</summary>
    public static LicenseCapability? ForItem(string? id)
    {
        if (id is null || !Items.TryGetValue(id, out LicenseCapability capability))
        {
            return null;
        }

        return capability;
    }

    /// <summary>
    /// True when the route's feature must not be opened: its capability is not
    /// entitled, or its counted-use meter is exhausted.
    /// Reads current state, so re-check after an entitlement change.
    /// </summary>
    public static bool IsRouteLocked(string? route)
    {
        // A locked capability returns true before any meter is consulted.
        if (FeatureAccess.IsLocked(ForRoute(route)))
        {
            return true;
        }

        // The query is stripped so "/actions/share?x=1" still hits the share meter.
        return IsMeterExhausted(route is null ? null : StripQuery(route));
    }

    /// <summary>
    /// True when the menu/tile item's feature must not be opened: its
    /// capability is not entitled, or its counted-use meter is exhausted.
    /// </summary>
    public static bool IsItemLocked(string? id)
    {
        return FeatureAccess.IsLocked(ForItem(id)) || IsMeterExhausted(id);
    }

    /// <summary>True when a counted-use meter is mapped to the key and spent.</summary>
    private static bool IsMeterExhausted(string? key)
    {
        // Keys without a meter never lock by usage.
        if (key is null || !Meters.TryGetValue(key, out FeatureKey feature))
        {
            return false;
        }

        return !FeatureAccess.CanUse(feature);
    }

    private static string StripQuery(string route)
    {
        int queryStart = route.IndexOf('?');
        // Everything from the first '?' onward is dropped.
        return queryStart < 0 ? route : route.Substring(0, queryStart);
    }
}
