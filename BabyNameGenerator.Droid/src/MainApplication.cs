using System;
using Android.App;
using Android.Runtime;
using BabyNameGenerator.Droid.Common;
using MvvmCross.Platforms.Android.Views;
using Plugin.CurrentActivity;

namespace BabyNameGenerator.Droid
{
    /// <summary>
    /// The application: its base runs the MvvmCross setup, then it follows the current activity
    /// and creates the ad managers that the activities share.
    /// </summary>
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, Core.App>
    {
        public static AppOpenAdManager AppOpenAdManager { get; private set; }

        public static InterstitialAdManager InterstitialAdManager { get; private set; }

        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            CrossCurrentActivity.Current.Init(this);
            AppOpenAdManager = new AppOpenAdManager(this);
            InterstitialAdManager = new InterstitialAdManager(this);
        }
    }
}
