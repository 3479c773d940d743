namespace CyveZo.Api.Model
{
    /// <summary>
    /// The state of a Google Play subscription; the names are those of its subscriptionState text.
    /// </summary>
    public enum GooglePaymentState
    {
        SUBSCRIPTION_STATE_UNSPECIFIED,
        SUBSCRIPTION_STATE_PENDING,
        SUBSCRIPTION_STATE_ACTIVE,
        SUBSCRIPTION_STATE_PAUSED,
        SUBSCRIPTION_STATE_IN_GRACE_PERIOD,
        SUBSCRIPTION_STATE_ON_HOLD,
        SUBSCRIPTION_STATE_CANCELED,
        SUBSCRIPTION_STATE_EXPIRED,
        SUBSCRIPTION_STATE_PENDING_PURCHASE_CANCELED,
    }
}
