// Stand-in for the Android platform types that 007 calls: an app context whose files folder is
// a setting on this machine (environment variable BABYNAMES_FILES_DIR), and a string bundle.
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
    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }
}

namespace Android.Content
{
    public class Context
    {
        public Java.IO.File FilesDir
        {
            get
            {
                var path = System.Environment.GetEnvironmentVariable("BABYNAMES_FILES_DIR")
                    ?? System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "BabyNameGenerator");
                System.IO.Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            }
        }
    }
}

namespace Android.App
{
    public class Activity : Android.Content.Context
    {
        public void RunOnUiThread(System.Action action) => action();
    }

    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context { get; set; } = new Application();
    }
}

namespace Android.OS
{
    public class Bundle
    {
        public System.Collections.Generic.Dictionary<string, string> Strings { get; } = new();

        public void PutString(string key, string value) => Strings[key] = value;
    }
}
