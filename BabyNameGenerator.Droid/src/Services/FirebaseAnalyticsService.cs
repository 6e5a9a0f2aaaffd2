/*
 * Sends analytics events and non-fatal errors to Firebase. Both shorter LogEvent overloads funnel
 * into the dictionary one: no parameters passes null, and one name/value pair becomes a one-entry
 * dictionary.
 */
using Android.OS;
using Firebase.Analytics;
using Firebase.Crashlytics;
using Java.Lang;
using Plugin.CurrentActivity;
using System.Collections.Generic;
using BabyNameGenerator.Core.Services;

namespace BabyNameGenerator.Droid.Services
{
    public class FirebaseAnalyticsService : IFirebaseAnalyticsService
    {
        public void LogEvent(string eventId)
        {
            LogEvent(eventId, null);
        }

        public void LogEvent(string eventId, string paramName, string value)
        {
            LogEvent(eventId, new Dictionary<string, string> {{paramName, value}});
        }

        public void LogEvent(string eventId, IDictionary<string, string> parameters)
        {
            var firebaseAnalytics = FirebaseAnalytics.GetInstance(CrossCurrentActivity.Current.AppContext);

            // A null dictionary logs the bare event; otherwise every pair is copied as a string
            // into the Bundle.
            if (parameters == null)
            {
                firebaseAnalytics.LogEvent(eventId, null);
                return;
            }

            Bundle bundle = new Bundle();
            foreach (var value in parameters)
            {
                bundle.PutString(value.Key, value.Value);
            }

            firebaseAnalytics.LogEvent(eventId, bundle);
        }

        public void LogError(string message)
        {
            try
            {
                // Wraps the message in a Java Throwable so Crashlytics records it as a non-fatal
                // exception; any failure while doing so is swallowed.
                FirebaseCrashlytics.Instance.RecordException(new Throwable(message));
            }
            catch
            {
                return;
            }
        }
    }
}
