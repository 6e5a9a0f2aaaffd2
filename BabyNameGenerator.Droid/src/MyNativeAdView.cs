/*
 * Wraps a native ad in a frame layout. The constructor inflates the native_admob_ad layout into
 * this view and finds its template view. It then gives the template a white main background style
 * and hands it the ad.
 */
using Android.Content;
using Android.Gms.Ads.NativeAd;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace BabyNameGenerator.Droid
{
    public class MyNativeAdView : FrameLayout
    {
        public MyNativeAdView(Context context, NativeAd nativeAd) : base(context)
        {
            Init(nativeAd);
        }

        void Init(NativeAd nativeAd)
        {
            // With this view as root, Inflate attaches the layout and returns this view, so the
            // cast holds and the template is found inside it.
            var adView = (FrameLayout)LayoutInflater.From(Context).Inflate(Resource.Layout.native_admob_ad, this);
            var template = adView.FindViewById<Com.Google.Android.Ads.NativeTemplates.TemplateView>(Resource.Id.my_template);

            var styles = new Com.Google.Android.Ads.NativeTemplates.NativeTemplateStyle.Builder().WithMainBackgroundColor(new ColorDrawable(Android.Graphics.Color.White)).Build();

            template.SetStyles(styles);
            template.SetNativeAd(nativeAd);
        }
    }
}
