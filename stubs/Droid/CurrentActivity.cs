// Stand-in for Plugin.CurrentActivity: holds the activity that the start host last showed.
namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Android.App.Activity Activity { get; set; }

        Android.Content.Context AppContext { get; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        private class CurrentActivity : ICurrentActivity
        {
            public Android.App.Activity Activity { get; set; }

            public Android.Content.Context AppContext => Android.App.Application.Context;
        }
    }
}
