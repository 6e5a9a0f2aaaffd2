// Stand-in for Firebase Analytics and Crashlytics: events, log lines and exceptions are kept in
// memory on this machine and sent nowhere.
namespace Firebase.Analytics
{
    public class FirebaseAnalytics
    {
        private static readonly FirebaseAnalytics Instance = new();

        public System.Collections.Generic.List<(string Name, Android.OS.Bundle Parameters)> Events { get; } = new();

        public static FirebaseAnalytics GetInstance(Android.Content.Context context) => Instance;

        public void LogEvent(string name, Android.OS.Bundle parameters) => Events.Add((name, parameters));
    }
}

namespace Firebase.Crashlytics
{
    public class FirebaseCrashlytics
    {
        public static FirebaseCrashlytics Instance { get; } = new();

        public System.Collections.Generic.List<string> Lines { get; } = new();

        public System.Collections.Generic.List<Java.Lang.Throwable> Exceptions { get; } = new();

        public void Log(string message) => Lines.Add(message);

        public void RecordException(Java.Lang.Throwable throwable) => Exceptions.Add(throwable);
    }
}
