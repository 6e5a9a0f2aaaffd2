// Stand-in for Android's activity side (no Android here): the application and activities with
// their lifecycle, which AndroidSystem drives as the device would (launch, back), the app-wide
// lifecycle owner, AppCompat's action bar and toolbar, WebView, CheckBox and Xamarin.Essentials'
// Init. Activities keep their views as plain objects; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }

    public enum LaunchMode { SingleTop = 1 }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0 }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute { }

    /// <summary>Names the Java member a managed one stands for; there is no Java side here.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public class RegisterAttribute(string name, string signature = null, string connector = null) : Attribute { }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute { }
}

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
        }
    }
}

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Icon { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ApplicationAttribute : Attribute { }

    public partial class Activity
    {
        private View _content;

        internal readonly List<AndroidX.Fragment.App.Fragment> Fragments = new();

        public bool IsFinishing { get; private set; }

        internal bool Shown { get; set; }

        public void OverridePendingTransition(int enterAnim, int exitAnim) { }

        /// <summary>The state saved when the activity is made again in place of an earlier one.</summary>
        internal Bundle SavedState { get; set; }

        protected virtual void OnSaveInstanceState(Bundle outState) { }

        internal void SaveState(Bundle outState) => OnSaveInstanceState(outState);

        public void Recreate() => AndroidSystem.Recreate(this);

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        /// <summary>A tap on a menu item: the activity, then its fragments with menus, may handle it.</summary>
        public virtual bool OnMenuItemSelected(int featureId, IMenuItem item)
            => OnOptionsItemSelected(item) || Fragments.ToList().Any(f => f.HasOptionsMenu && f.OnOptionsItemSelected(item));

        public MenuInflater MenuInflater => new(this);

        /// <summary>The options menu, made after the first resume and again when invalidated.</summary>
        public IMenu OptionsMenu { get; private set; }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public void InvalidateOptionsMenu() => OnCreateOptionsMenu(OptionsMenu = new Menu());

        public virtual void OnBackPressed() => Finish();

        public virtual void SetContentView(View view) => _content = view;

        public virtual void SetContentView(int layoutResId) => SetContentView(LayoutInflater.Inflate(this, layoutResId));

        /// <summary>The view with the id in the content, or the content itself for Content.</summary>
        public T FindViewById<T>(int id) where T : View
            => id == Android.Resource.Id.Content ? _content as T : _content?.FindViewById<T>(id);

        public Context CreateConfigurationContext(Android.Content.Res.Configuration configuration) => this;

        public void Finish()
        {
            if (IsFinishing) return;
            IsFinishing = true;
            AndroidSystem.Finished(this);
        }

        internal void Step(string step)
        {
            switch (step)
            {
                case "create": OnCreate(SavedState); break;
                case "start": OnStart(); break;
                case "resume": OnResume(); break;
                case "pause": OnPause(); break;
                case "stop": OnStop(); break;
                case "destroy":
                    OnDestroy();
                    Fragments.ForEach(f => { f.OnDestroyView(); f.OnDestroy(); });
                    break;
            }
        }
    }

    public partial class Application
    {
        internal readonly List<IActivityLifecycleCallbacks> Callbacks = new();

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityStarted(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityStopped(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityDestroyed(Activity activity);
        }

        public virtual void OnCreate() { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) => Callbacks.Add(callback);
    }

    /// <summary>
    /// What the device does: creates the application, launches activities and runs their
    /// lifecycle, keeps the back stack and presses back.
    /// </summary>
    public static class AndroidSystem
    {
        private static readonly List<Activity> Stack = new();
        private static readonly Queue<Action> Pending = new();
        private static bool _launching;

        public static Application Application { get; private set; }

        /// <summary>
        /// The activity on screen. One being launched shows once resumed, so, as on a device, no
        /// tap reaches it while it is still being made.
        /// </summary>
        public static Activity Top => Activities.LastOrDefault();

        /// <summary>The back stack, the top last.</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (Stack) return Stack.Where(a => a.Shown).ToList(); } }

        /// <summary>The back stack with the activity being launched.</summary>
        internal static IReadOnlyList<Activity> Launched { get { lock (Stack) return Stack.ToList(); } }

        public static TApplication Start<TApplication>() where TApplication : Application
        {
            Stack.Clear();
            var application = (TApplication)Activator.CreateInstance(typeof(TApplication), IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Application = application;
            Application.Context = application;
            application.OnCreate();
            return application;
        }

        /// <summary>
        /// Creates, starts and resumes the activity over the current one, which pauses and stops,
        /// or finishes when it keeps no history. <paramref name="prepare"/> runs before OnCreate.
        /// As on a device, a launch asked for while another runs waits until that one is done.
        /// <paramref name="clearTask"/> finishes the others once it is resumed.
        /// </summary>
        public static void Launch(Type activityType, Action<Activity> prepare = null, bool clearTask = false)
        {
            lock (Pending)
            {
                Pending.Enqueue(() => Run(activityType, prepare, clearTask));
                if (_launching) return;
                _launching = true;
            }
            while (true)
            {
                Action next;
                lock (Pending)
                {
                    if (Pending.Count == 0) { _launching = false; return; }
                    next = Pending.Dequeue();
                }
                try { next(); }
                catch
                {
                    // A launch that throws ends this run, so the next launch starts a new one.
                    lock (Pending) _launching = false;
                    throw;
                }
            }
        }

        private static void Run(Type activityType, Action<Activity> prepare, bool clearTask)
        {
            var activity = (Activity)Activator.CreateInstance(activityType);
            prepare?.Invoke(activity);
            Activity previous;
            lock (Stack) { previous = Stack.LastOrDefault(); Stack.Add(activity); }
            if (previous != null)
                Run(previous, "pause", c => c.OnActivityPaused(previous));
            Run(activity, "create", c => c.OnActivityCreated(activity, null));
            Run(activity, "start", c => c.OnActivityStarted(activity));
            if (previous == null)
                AndroidX.Lifecycle.ProcessLifecycleOwner.Get().Lifecycle.Raise<AndroidX.Lifecycle.Lifecycle.Event.OnStartAttribute>();
            Run(activity, "resume", c => c.OnActivityResumed(activity));
            activity.InvalidateOptionsMenu();
            activity.Shown = true;
            if (previous != null && !previous.IsFinishing)
            {
                Run(previous, "stop", c => c.OnActivityStopped(previous));
                if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    previous.Finish();
            }
            if (clearTask)
                Activities.Where(a => a != activity).ToList().ForEach(a => a.Finish());
        }

        public static void Back() => Top?.OnBackPressed();

        /// <summary>
        /// As a configuration change does: the activity saves its state and is destroyed without
        /// finishing, then a new one of its type takes the state and its place.
        /// </summary>
        internal static void Recreate(Activity old)
        {
            var state = new Bundle();
            Run(old, "pause", c => c.OnActivityPaused(old));
            old.SaveState(state);
            Run(old, "stop", c => c.OnActivityStopped(old));
            lock (Stack) Stack.Remove(old);
            Run(old, "destroy", c => c.OnActivityDestroyed(old));
            Launch(old.GetType(), a => a.SavedState = state);
        }

        internal static void Finished(Activity activity)
        {
            bool wasTop;
            lock (Stack) { wasTop = Stack.LastOrDefault() == activity; Stack.Remove(activity); }
            if (wasTop)
                Run(activity, "pause", c => c.OnActivityPaused(activity));
            Run(activity, "destroy", c => c.OnActivityDestroyed(activity));
            if (wasTop && Launched.LastOrDefault() is { } below)
                Run(below, "resume", c => c.OnActivityResumed(below));
        }

        private static void Run(Activity activity, string step, Action<Application.IActivityLifecycleCallbacks> callback)
        {
            activity.Step(step);
            foreach (var c in Application?.Callbacks.ToList() ?? new())
                callback(c);
        }
    }
}

namespace AndroidX.Lifecycle
{
    public interface ILifecycleObserver { }

    public class Lifecycle
    {
        private readonly List<ILifecycleObserver> _observers = new();

        public void AddObserver(ILifecycleObserver observer) => _observers.Add(observer);

        /// <summary>Calls each observer's methods marked with the event.</summary>
        internal void Raise<TEvent>() where TEvent : Attribute
        {
            foreach (var observer in _observers.ToList())
                foreach (var method in observer.GetType().GetMethods().Where(m => m.IsDefined(typeof(TEvent))))
                    method.Invoke(observer, null);
        }

        public static class Event
        {
            [AttributeUsage(AttributeTargets.Method)]
            public class OnStartAttribute : Attribute { }
        }
    }

    /// <summary>The whole app's lifecycle: started when its first activity starts.</summary>
    public class ProcessLifecycleOwner
    {
        private static readonly ProcessLifecycleOwner Instance = new();

        public Lifecycle Lifecycle { get; } = new();

        public static ProcessLifecycleOwner Get() => Instance;
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar(Context context) : Android.Views.ViewGroup(context)
    {
        public Android.Graphics.Drawables.Drawable NavigationIcon { get; set; } = new();
        public Android.Graphics.Drawables.Drawable OverflowIcon { get; set; } = new();
    }
}

namespace AndroidX.AppCompat.App
{
    public class ActionBar
    {
        public bool DisplayHomeAsUp { get; private set; }
        public bool DisplayShowTitle { get; private set; } = true;

        public void SetDisplayHomeAsUpEnabled(bool enabled) => DisplayHomeAsUp = enabled;

        public void SetDisplayShowTitleEnabled(bool enabled) => DisplayShowTitle = enabled;
    }

    public class AppCompatDelegate
    {
        public const int ModeNightNo = 1;
        public const int ModeNightYes = 2;

        public int LocalNightMode { get; set; }
    }

    public class AppCompatActivity : AndroidX.Activity.ComponentActivity
    {
        public AppCompatDelegate Delegate { get; } = new();

        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar();
    }
}

namespace Android.Webkit
{
    public class WebViewClient { }

    public class WebView(Context context) : Android.Views.View(context)
    {
        public string Url { get; private set; }
        public WebViewClient Client { get; private set; }

        public void LoadUrl(string url) => Url = url;

        public void SetWebViewClient(WebViewClient client) => Client = client;
    }
}

namespace Android.Widget
{
    public class CompoundButton(Context context) : Button(context)
    {
        public bool Checked { get; set; }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>A tap toggles the button, as on a device.</summary>
        public override bool PerformClick()
        {
            Checked = !Checked;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(Checked));
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs(bool isChecked) : EventArgs
        {
            public bool IsChecked { get; } = isChecked;
        }
    }

    public class CheckBox(Context context) : CompoundButton(context) { }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Android.App.Activity activity, Bundle bundle) { }
    }
}
