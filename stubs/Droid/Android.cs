// Stand-in for the Android platform types that Droid calls: an app context whose files folder is
// a setting on this machine (environment variable BABYNAMES_FILES_DIR), resources read from the
// app's Resources/ and AndroidManifest.xml beside the program, intents with no other app to take
// them, a clipboard in memory and a string bundle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Java.IO
{
    public class File
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public string AbsolutePath { get; }
    }
}

namespace Java.Lang
{
    public class Object
    {
        /// <summary>There is no Java side here, so no handle ever names an object.</summary>
        public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class => null;

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class => null;
    }

    public class Class : Object
    {
        public Type Type { get; private init; }

        public static Class FromType(Type type) => new() { Type = type };
    }

    public class Exception(string message) : Throwable(message) { }

    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute(string fullName) : Attribute
    {
        public string FullName { get; } = fullName;

        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        /// <summary>The ids are fixed when aapt makes them, so there is nothing to update.</summary>
        public static void UpdateIdValues() { }
    }
}

namespace Android.Content.PM
{
    public enum PackageInfoFlags { None = 0 }

    public class PackageInfo
    {
        public string VersionName { get; init; }
    }

    public class PackageManager
    {
        /// <summary>
        /// The package name and flags are ignored, and the manifest's version is always returned.
        /// Android throws for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
            => new() { VersionName = (string)Android.Content.Res.Resources.Manifest.Attribute(Android.Content.Res.Resources.AndroidNs + "versionName") };
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// Looks up the app's resources: the ids come from its Resource class (the assembly's
    /// ResourceDesigner attribute names it), the values from Resources/values*/*.xml.
    /// </summary>
    public class Resources
    {
        public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly string Folder = Path.Combine(AppContext.BaseDirectory, "Resources");
        private static Dictionary<int, (string Type, string Name)> _names;
        private static XElement _manifest;
        private static List<XElement> _values;

        public static XElement Manifest => _manifest ??= XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root;

        /// <summary>
        /// Only Resources/values is read, so a locale set through the configuration never changes
        /// the strings or colors returned. Android would pick a matching values folder.
        /// </summary>
        private static List<XElement> Values => _values ??= Directory.GetFiles(Path.Combine(Folder, "values"), "*.xml")
            .SelectMany(f => XDocument.Load(f).Root.Elements()).ToList();

        private static Type ResourceClass => AppDomain.CurrentDomain.GetAssemblies()
            .Select(a => a.GetCustomAttributes<Android.Runtime.ResourceDesignerAttribute>().FirstOrDefault(x => x.IsApplication) is { } d ? a.GetType(d.FullName) : null)
            .First(t => t != null);

        private static Dictionary<int, (string Type, string Name)> Names => _names ??= ResourceClass.GetNestedTypes()
            .SelectMany(t => t.GetFields().Where(f => f.IsLiteral).Select(f => (Id: (int)f.GetRawConstantValue(), Type: t.Name, f.Name)))
            .GroupBy(x => x.Id).ToDictionary(g => g.Key, g => (g.First().Type, g.First().Name));

        public Configuration Configuration { get; } = new();

        /// <summary>
        /// Always null, where Android gives the display's metrics.
        /// </summary>
        public object DisplayMetrics => null;

        public string GetResourceEntryName(int id) => Names.TryGetValue(id, out var n) ? n.Name : throw new NotFoundException(id);

        public string GetString(int id) => Value("string", id);

        public int GetColor(int id) => Android.Graphics.Color.ParseColor(Value("color", id)).ToArgb();

        public int GetIdentifier(string name, string defType, string defPackage)
            => Names.FirstOrDefault(x => x.Value.Type.Equals(defType, StringComparison.OrdinalIgnoreCase) && x.Value.Name == name).Key;

        public void UpdateConfiguration(Configuration configuration, object displayMetrics) { }

        private string Value(string element, int id)
        {
            var name = GetResourceEntryName(id);
            return Values.FirstOrDefault(e => e.Name == element && (string)e.Attribute("name") == name)?.Value ?? throw new NotFoundException(id);
        }

        public class NotFoundException(int id) : Exception($"Resource ID #0x{id:x}") { }
    }

    public class Configuration
    {
        public Java.Util.Locale Locale { get; set; }

        public void SetLocale(Java.Util.Locale locale) => Locale = locale;
    }
}

namespace Java.Util
{
    public class Locale(string language)
    {
        public static Locale English { get; } = new("en");

        /// <summary>The device language is this machine's.</summary>
        public static Locale Default => new(System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

        public string Language { get; } = language;

        /// <summary>
        /// Only the language is returned. Android also adds any country or variant, as in en-US.
        /// </summary>
        public string ToLanguageTag() => Language;
    }
}

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000 }

    public class ActivityNotFoundException(string message) : Exception(message) { }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";

        public Intent(string action, Android.Net.Uri uri = null) { Action = action; Data = uri; }

        public string Action { get; }
        public Android.Net.Uri Data { get; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Dictionary<string, object> Extras { get; } = new();

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Extras["android.intent.extra.INTENT"] = target;
            chooser.Extras["android.intent.extra.TITLE"] = title;
            return chooser;
        }

        public Intent SetType(string type) { Type = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public Intent PutExtra(string name, string[] value) { Extras[name] = value; return this; }

        public override string ToString() => $"Intent {{ act={Action} dat={Data} typ={Type} }}";
    }

    public class ClipData
    {
        public string Label { get; private init; }
        public string Text { get; private init; }

        public static ClipData NewPlainText(string label, string text) => new() { Label = label, Text = text };
    }

    public class ClipboardManager : Java.Lang.Object
    {
        public ClipData PrimaryClip { get; set; }
    }

    public class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";
        private static readonly ClipboardManager Clipboard = new();

        public Java.IO.File FilesDir
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("BABYNAMES_FILES_DIR")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BabyNameGenerator");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }

        public string PackageName => (string)Android.Content.Res.Resources.Manifest.Attribute("package");

        public Android.Content.PM.PackageManager PackageManager { get; } = new();

        public Android.Content.Res.Resources Resources { get; } = new();

        public string GetString(int resId) => Resources.GetString(resId);

        /// <summary>
        /// Any name but the clipboard gives null, where Android returns that system service. One
        /// clipboard is shared by every context.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name == ClipboardService ? Clipboard : null;

        /// <summary>
        /// No other app is installed on this machine, so an intent for one finds no activity.
        /// </summary>
        public virtual void StartActivity(Intent intent) => throw new ActivityNotFoundException("No Activity found to handle " + intent);
    }
}

namespace Android.Net
{
    public class Uri
    {
        private readonly string _text;

        private Uri(string text) { _text = text; }

        public static Uri Parse(string uriString) => new(uriString);

        public override string ToString() => _text;
    }
}

namespace Android.App
{
    public partial class Activity : Android.Content.Context
    {
        /// <summary>
        /// The action runs at once on the calling thread. Android runs it at once only on the UI
        /// thread and otherwise posts it there.
        /// </summary>
        public void RunOnUiThread(Action action) => action();
    }

    public partial class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; set; } = new Application();
    }
}

namespace Android.OS
{
    public enum BuildVersionCodes { Tiramisu = 33, UpsideDownCake = 34 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at UpsideDownCake, whereas Android reports the device's own level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }

    public class Bundle
    {
        public Dictionary<string, string> Strings { get; } = new();

        public void PutString(string key, string value) => Strings[key] = value;

        public string GetString(string key, string defaultValue) => Strings.GetValueOrDefault(key, defaultValue);
    }
}
