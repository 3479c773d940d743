/*
 * Constant event names passed to the analytics service, grouped as session, file and security
 * actions, purchase and gating, and app lifecycle.
 */
namespace CyveZo.App.Shared.Desktop.Services.Telemetry;

/// <summary>Event names for <see cref="IAnalyticsService"/>.</summary>
public static class AnalyticsEvents
{
    public const string SignIn = "axc_sign_in";
    public const string SignOut = "axc_sign_out";
    /// <summary>
    /// This name and Exception are the only ones without the axc_ prefix, so a filter on that
    /// prefix misses them.
    /// </summary>
    public const string SignUp = "sign_up";

    public const string EncryptFiles = "axc_encrypt_files";
    public const string DecryptFiles = "axc_decrypt_files";
    public const string OpenEncryptedFile = "axc_open_encrypted_file";
    public const string ShareKey = "axc_share_key";
    public const string PasswordManagerAdd = "axc_password_manager_add";
    public const string SecuredMessageSend = "axc_secured_message_send";

    public const string PurchaseStarted = "axc_purchase_started";
    public const string FeatureGateShown = "axc_feature_gate_shown";

    public const string AppLaunch = "axc_app_launch";
    public const string Exception = "exception";
    public const string DebugTest = "axc_debug_test";
}
