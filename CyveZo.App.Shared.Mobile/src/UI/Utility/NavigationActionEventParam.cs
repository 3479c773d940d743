/*
 * Enumerates navigation action parameters; None is the first value, so it is this enum's default.
 */
namespace CyveZo.App.Shared.Mobile.UI.Utility
{
    public enum NavigationActionEventParam
    {
        None,
        SecretCreated,
        SecretUpdated,
        SecretDeleted,
        ActivateSecretsTab,
        HasPaidSubscription,
        SecretType,
        ActivateSharedSecretsTab,
    }
}
