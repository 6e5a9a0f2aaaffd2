/*
 * Shows the view model's Url in a WebView, under a toolbar titled with BrowserTitle that has an up
 * arrow.
 */
using Android.Content.PM;
using Android.App;
using Android.OS;
using Android.Webkit;
using AndroidX.AppCompat.Widget;
using BabyNameGenerator.Core;
using BabyNameGenerator.Core.ViewModels;
using CheeseBind;
using MvvmCross;

namespace BabyNameGenerator.Droid.Views
{
    [Activity(Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class BrowserActivity : BaseActivity<BrowserViewModel>
    {
        [BindView(Resource.Id.webView)]
        WebView webView = null;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_browser);
            toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            // The layout must be set and the toolbar found before Bind and SetToolbar run, because
            // both read those views.
            Cheeseknife.Bind(this);
            SetToolbar(ViewModel.BrowserTitle, true);
            webView.LoadUrl(ViewModel.Url);
            // With a plain WebViewClient, links followed from the page load inside this view.
            webView.SetWebViewClient(new WebViewClient());
        }
    }
}
