// Stand-in for Plugin.CurrentActivity: holds the activity last started or resumed in the
// application that Init follows, or the one set.
namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Android.App.Activity Activity { get; set; }

        Android.Content.Context AppContext { get; }

        void Init(Android.App.Application application);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        private class CurrentActivity : ICurrentActivity, Android.App.Application.IActivityLifecycleCallbacks
        {
            /// <summary>
            /// Held as a plain reference in this stub, whereas the plugin keeps the activity
            /// through a weak reference.
            /// </summary>
            public Android.App.Activity Activity { get; set; }

            public void Init(Android.App.Application application) => application.RegisterActivityLifecycleCallbacks(this);

            public void OnActivityCreated(Android.App.Activity activity, Android.OS.Bundle savedInstanceState) => Activity = activity;
            public void OnActivityStarted(Android.App.Activity activity) => Activity = activity;
            public void OnActivityResumed(Android.App.Activity activity) => Activity = activity;
            public void OnActivityPaused(Android.App.Activity activity) { }
            public void OnActivityStopped(Android.App.Activity activity) { }
            public void OnActivitySaveInstanceState(Android.App.Activity activity, Android.OS.Bundle outState) { }
            public void OnActivityDestroyed(Android.App.Activity activity) { }

            public Android.Content.Context AppContext => Android.App.Application.Context;
        }
    }
}
