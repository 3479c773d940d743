/*
 * Declares analytics calls: switching collection on or off, and sending events by id with none,
 * one or many string parameters.
 */
namespace CyveZo.App.Shared.Mobile.Utility.FirebaseCore
{
    public interface IFirebaseAnalytics
    {
        void SetAnalyticsCollection(bool status);
        void SendEvent(string eventId);
        void SendEvent(string eventId, string paramName, string value);
        void SendEvent(string eventId, IDictionary<string, string> parameters);

    }
}
