/*
 * Shows and hides a modal progress dialog that holds a spinner and a message. ShowLoader builds
 * the views on the calling thread, then creates and shows the dialog on the UI thread. It keeps
 * that dialog in the shared dialog field, which HideLoader later dismisses. Only the most recently
 * created dialog is kept, so HideLoader reaches only that one. A cancel on a cancellable dialog is
 * forwarded to the CancelEvent handler.
 */
using Android.Content;
using Android.Views;
using Android.Content.Res;
using Android.Widget;
using AndroidX.Core.Content;
using Plugin.CurrentActivity;
using System;
using Android.OS;
using MvvmCross;
using BabyNameGenerator.Core.Services;
using static AndroidX.Core.Content.ContextCompat;

namespace BabyNameGenerator.Droid.Services
{
    public class LoaderService : ILoaderService
    {
        private readonly IFirebaseAnalyticsService _analyticsService;

        /// <summary>
        /// Written by ShowLoader's UI-thread block and read by HideLoader's; both run on the UI
        /// thread.
        /// </summary>
        private Android.App.AlertDialog dialog;

        /// <summary>
        /// Raised with a null sender when the user cancels the dialog.
        /// </summary>
        public EventHandler CancelEvent { get; set; }

        public LoaderService()
        {
            _analyticsService = Mvx.IoCProvider.Resolve<IFirebaseAnalyticsService>();
        }

        public void HideLoader()
        {
            try
            {
                // Checked and dismissed on the UI thread, after any dialog that ShowLoader posted
                // there, since dialogs must be touched on the UI thread.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    if (dialog != null && dialog.IsShowing)
                    {
                        dialog.Dismiss();
                    }
                });
            }
            catch (Exception ex)
            {
                _analyticsService.LogError(ex.Message);
            }
        }

        public void ShowLoader(string text, bool isCancellable = false)
        {
            Android.App.Activity context;
            LinearLayout layout;

            try
            {
                context = CrossCurrentActivity.Current.Activity;

                // Padding in pixels, used for both the layout and the spinner.
                var padding = 30;

                layout = new LinearLayout(context);
                layout.Orientation = Android.Widget.Orientation.Horizontal;
                layout.SetPadding(padding, padding, padding, padding);
                layout.SetGravity(GravityFlags.Left);
                layout.SetBackgroundColor(Android.Graphics.Color.White);

                // This params object is shared by the layout and the spinner; the text view gets
                // its own below.
                LinearLayout.LayoutParams layoutParamsControl = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                layoutParamsControl.Gravity = GravityFlags.Center;
                layout.LayoutParameters = layoutParamsControl;

                var progreesBar = new ProgressBar(context);
                progreesBar.Indeterminate = true;
                progreesBar.SetPadding(padding, padding, padding, padding);
                progreesBar.LayoutParameters = layoutParamsControl;

                // BlendModeColorFilter exists only from API 29; older devices use the PorterDuff
                // overload to tint the spinner with the primary color.
                if ((int)Build.VERSION.SdkInt >= 29)
                {
                    progreesBar.IndeterminateDrawable.SetColorFilter(new Android.Graphics.BlendModeColorFilter(new Android.Graphics.Color(GetColor(context, Resource.Color.colorPrimary)), Android.Graphics.BlendMode.SrcAtop));
                }
                else
                {
                    progreesBar.IndeterminateDrawable.SetColorFilter(new Android.Graphics.Color(GetColor(context, Resource.Color.colorPrimary)), Android.Graphics.PorterDuff.Mode.SrcAtop);
                }

                layoutParamsControl = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                layoutParamsControl.Gravity = GravityFlags.Center;

                var textViewr = new TextView(context)
                {
                    Text = text
                };
                textViewr.SetTextColor(new Android.Graphics.Color(GetColor(context, Resource.Color.text_color_primary)));
                // Text size in scaled pixels.
                textViewr.TextSize = 15;
                textViewr.LayoutParameters = layoutParamsControl;

                layout.AddView(progreesBar);
                layout.AddView(textViewr);

                // Exceptions inside this block reach the catch below only if the caller is already
                // on the UI thread, where RunOnUiThread runs the block at once; otherwise they
                // happen later, outside the try.
                context.RunOnUiThread(() =>
                {
                    var alert = new Android.App.AlertDialog.Builder(context);
                    // When isCancellable is false, the back button does not cancel the loader, so
                    // only HideLoader closes it.
                    alert.SetCancelable(isCancellable);
                    alert.SetView(layout);

                    dialog = alert.Create();
                    dialog.Show();
                    // Subscribed on each new dialog, so its cancel reaches CancelEvent through
                    // Dialog_CancelEvent.
                    dialog.CancelEvent += Dialog_CancelEvent;

                    if (dialog.Window != null)
                    {
                        // Copies the current window attributes and changes only the size, so the
                        // dialog shrinks to wrap its content instead of taking the default dialog
                        // width.
                        Android.Views.WindowManagerLayoutParams lp = new Android.Views.WindowManagerLayoutParams();
                        lp.CopyFrom(dialog.Window.Attributes);
                        lp.Width = Android.Views.WindowManagerLayoutParams.WrapContent;
                        lp.Height = Android.Views.WindowManagerLayoutParams.WrapContent;
                        dialog.Window.Attributes = lp;
                    }
                });
            }
            catch (Exception ex)
            {
                _analyticsService.LogError(ex.Message);
            }
        }

        private void Dialog_CancelEvent(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while notifying is swallowed, including the case where no
                // handler is set.
                CancelEvent.Invoke(null, EventArgs.Empty);
            }
            catch
            {
                return;
            }
        }
    }
}
