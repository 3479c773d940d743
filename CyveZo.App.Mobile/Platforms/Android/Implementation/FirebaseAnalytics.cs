/*
 * Sends app events to Firebase Analytics on Android and switches collection and consent on or off.
 * The constructor gets the Firebase instance from the current activity, or from the app context
 * when no activity is current. SetAnalyticsCollection applies one flag both to collection and to
 * the ad-storage and analytics-storage consent types. Each SendEvent overload ends in the
 * dictionary form, which logs the event either without parameters or with every pair as a string
 * bundle entry.
 */
using CyveZo.App.Shared.Mobile.Utility.FirebaseCore;
using Microsoft.Maui.ApplicationModel;
using Firebase.Analytics;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class FirebaseAnalytics : IFirebaseAnalytics
    {
        private Firebase.Analytics.FirebaseAnalytics _firebaseAnalytics;

        public FirebaseAnalytics()
        {
            if (_firebaseAnalytics == null)
            {
                var context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? Microsoft.Maui.ApplicationModel.Platform.AppContext;
                _firebaseAnalytics = Firebase.Analytics.FirebaseAnalytics.GetInstance(context)!;
            }
        }

        public void SetAnalyticsCollection(bool status)
        {
            _firebaseAnalytics.SetAnalyticsCollectionEnabled(status); //this status field is used to enable or disable analytics. 
            // true maps to Granted and false to Denied for both consent types.
            Firebase.Analytics.FirebaseAnalytics.ConsentStatus consentStatus = status ? Firebase.Analytics.FirebaseAnalytics.ConsentStatus.Granted : Firebase.Analytics.FirebaseAnalytics.ConsentStatus.Denied;
            IDictionary<Firebase.Analytics.FirebaseAnalytics.ConsentType, Firebase.Analytics.FirebaseAnalytics.ConsentStatus> consentMap =
            new Dictionary<Firebase.Analytics.FirebaseAnalytics.ConsentType, Firebase.Analytics.FirebaseAnalytics.ConsentStatus>()
            {
                {Firebase.Analytics.FirebaseAnalytics.ConsentType.AdStorage, consentStatus},
                {Firebase.Analytics.FirebaseAnalytics.ConsentType.AnalyticsStorage, consentStatus}
            };
            _firebaseAnalytics.SetConsent(consentMap);
        }

        public void SendEvent(string eventId)
        {
            SendEvent(eventId, (IDictionary<string, string>?)null);
        }

        public void SendEvent(string eventId, string paramName, string value)
        {
            SendEvent(eventId, new Dictionary<string, string>() { { paramName, value } });
        }

        public void SendEvent(string eventId, IDictionary<string, string>? parameters)
        {
            if (parameters == null)
            {
                // With no parameter dictionary the event is logged with a null bundle, carrying no
                // parameters.
                _firebaseAnalytics.LogEvent(eventId, null);
                return;
            }

            global::Android.OS.Bundle bundle = new global::Android.OS.Bundle();
            foreach (var keyValuePair in parameters)
            {
                // Every value is stored as a string, so numeric parameters reach Firebase as text.
                bundle.PutString(keyValuePair.Key, keyValuePair.Value);
            }

            _firebaseAnalytics.LogEvent(eventId, bundle);
        }
    }
}
