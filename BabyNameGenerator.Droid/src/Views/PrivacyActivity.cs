/*
 * Shows the privacy screen from its layout and, through DoubleClickToBack, makes the back key need
 * two presses within two seconds to close it.
 */
using Android.Content.PM;
using Android.App;
using Android.OS;
using BabyNameGenerator.Core.ViewModels;
using CheeseBind;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PrivacyActivity : BaseActivity<PrivacyViewModel>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_privacy);
            Cheeseknife.Bind(this);

            DoubleClickToBack = true;
        }
    }
}
