/*
 * Platform helpers for the app version, connectivity, opening the store page, composing mail and
 * copying text, all working through the current activity. Failures turn into fallbacks: a default
 * version, false, a web link, a toast, or an error sent to the analytics service resolved at
 * construction.
 */
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Widget;
using MvvmCross;
using Plugin.Connectivity;
using Plugin.CurrentActivity;
using System;
using BabyNameGenerator.Core.Services;
using BabyNameGenerator.Service;
using static Android.App.Application;

namespace BabyNameGenerator.Droid.Services
{
    public class HelperService : IHelperService
    {
        private readonly IFirebaseAnalyticsService _analyticsService;

        public HelperService()
        {
            // Resolved from the MvvmCross container, so the analytics service must be registered
            // before this service is built.
            _analyticsService = Mvx.IoCProvider.Resolve<IFirebaseAnalyticsService>();

        }

        public string VersionName
        {
            get
            {
                try
                {
                    var context = CrossCurrentActivity.Current.Activity;

                    return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
                }
                catch
                {
                    // Any failure while reading the package info yields this fixed fallback
                    // version.
                    return "1.0.0";
                }
            }
        }

        public bool IsConnected
        {
            get
            {
                try
                {
                    return CrossConnectivity.Current.IsConnected;
                }
                catch
                {
                    // An exception from the connectivity plugin is reported as offline.
                    return false;
                }
            }
        }

        public void ShowMarket()
        {
            try
            {
                // NewTask is needed because the store intent is started from the application
                // context rather than from an activity.
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + CrossCurrentActivity.Current.Activity.PackageName));
                intent.AddFlags(ActivityFlags.NewTask);
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException)
            {
                // When no app handles market: links, the same package page is opened in a browser
                // instead.
                ShowWebsite("http://play.google.com/store/apps/details?id=" + CrossCurrentActivity.Current.Activity.PackageName);
            }
        }

        public void SendMail(string email, string subject)
        {
            var context = CrossCurrentActivity.Current.Activity;

            Intent email_intent = new Intent(Intent.ActionSend);
            // This MIME type limits the chooser to email apps.
            email_intent.SetType("message/rfc822");
            email_intent.PutExtra(Intent.ExtraEmail, new[] { email });
            email_intent.PutExtra(Intent.ExtraSubject, subject);

            try
            {
                context.StartActivity(Intent.CreateChooser(email_intent, context.GetString(Resource.String.Send_mail)));
            }
            catch (ActivityNotFoundException ex)
            {
                _analyticsService.LogError(ex.Message);
                Toast.MakeText(context, context.GetString(Resource.String.Send_mail_fail), ToastLength.Short).Show();
            }
        }

        public bool CopyText(string text)
        {
            try
            {
                var context = CrossCurrentActivity.Current.Activity;

                var clipboard = (ClipboardManager)context.GetSystemService(Android.Content.Context.ClipboardService);
                // The clip carries this fixed label; the method returns true once the clip is set
                // and false after logging any failure.
                var clip = ClipData.NewPlainText("Baby Name Generator", text);
                clipboard.PrimaryClip = clip;

                return true;
            }
            catch (Exception ex)
            {
                _analyticsService.LogError(ex.Message);
                return false;
            }
        }

        private void ShowWebsite(string url)
        {
            try
            {
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                intent.AddFlags(ActivityFlags.NewTask);
                CrossCurrentActivity.Current.Activity.StartActivity(intent);
            }
            catch(Exception ex)
            {
                // Errors while opening the link are only logged, so the caller gets no signal.
                _analyticsService.LogError(ex.Message);
            }
        }
    }
}
