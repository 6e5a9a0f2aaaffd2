/*
 * Runs the Google User Messaging Platform consent flow for one activity and turns the answer into
 * the stored Npa setting. The chain is asynchronous. RequestConsentInfoUpdate asks for the consent
 * status. On success the form is loaded when the status is required or obtained. A loaded form is
 * shown at once, and its dismissal records the result. Failures at any step are only logged, and
 * nothing is stored, so the flow runs again on the next request. After the user answers,
 * IsConsentGranted is set and later requests return at once.
 */
using Android.App;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross;
using System;
using Xamarin.Google.UserMesssagingPlatform;

namespace BabyNameGenerator.Droid.Common
{
    public class ConsentManager : Java.Lang.Object,
        IConsentInformationOnConsentInfoUpdateSuccessListener, IConsentInformationOnConsentInfoUpdateFailureListener,
        UserMessagingPlatform.IOnConsentFormLoadSuccessListener, UserMessagingPlatform.IOnConsentFormLoadFailureListener, 
        IConsentFormOnConsentFormDismissedListener
    {
        private const string TAG = nameof(ConsentManager);
        /// <summary>
        /// These constants are compared against the integer ConsentStatus that the SDK reports.
        /// </summary>
        private const int ConsentStatusRequired = 2;
        private const int ConsentStatusObtained = 3;

        private readonly ILogger _logger;
        /// <summary>
        /// The activity is used both to query consent information and as the host that shows the
        /// form.
        /// </summary>
        private readonly Activity _context;

        public ConsentManager(Activity context)
        {
            var loggerFactory = Mvx.IoCProvider.Resolve<ILoggerFactory>();
            _logger = loggerFactory.CreateLogger(GetType().Name);

            _context = context;
        }

        public void RequestConsentInfoUpdate()
        {
            _logger.LogTrace("ConsentManager.RequestConsentInfoUpdate");

            // Check if consent has been granted before
            // If true, skip updating consent form
            if (BabyNameGenerator.Service.SettingsService.IsConsentGranted)
            {
                // IsConsentGranted is set once the user has answered the form, so it is only
                // requested until then.
                return;
            }

            ConsentRequestParameters parameters = new ConsentRequestParameters.Builder()
                .SetTagForUnderAgeOfConsent(false)
                .Build();

            // This instance serves as both the success and the failure listener, so the flow
            // continues in OnConsentInfoUpdateSuccess or ends in OnConsentInfoUpdateFailure.
            UserMessagingPlatform.GetConsentInformation(_context).RequestConsentInfoUpdate(_context, parameters, this, this);
        }

        public void OnConsentFormLoadSuccess(IConsentForm form)
        {
            _logger.LogInformation("ConsentManager.OnConsentFormLoadSuccess");
            form.Show(_context, this);
        }

        public void OnConsentInfoUpdateSuccess()
        {
            _logger.LogInformation("ConsentManager.OnConsentInfoUpdateSuccess");
            var status = UserMessagingPlatform.GetConsentInformation(_context).ConsentStatus;
            // The form also loads when consent is already obtained, so a user whose answer was
            // never stored here is asked again and the result is saved.
            if (status == ConsentStatusRequired || status == ConsentStatusObtained)
            {
                UserMessagingPlatform.LoadConsentForm(_context, this, this);
            }
        }

        public void OnConsentInfoUpdateFailure(FormError error)
        {
            Exception ex = new Exception("ConsentManager.OnConsentInfoUpdateFailure: " + error.Message);
            _logger.LogError(ex, "");
        }

        public void OnConsentFormLoadFailure(FormError error)
        {
            Exception ex = new Exception("ConsentManager.OnConsentFormLoadFailure: " + error.Message);
            _logger.LogError(ex, "");
        }

        public void OnConsentFormDismissed(FormError error)
        {
            // A dismissal with an error stores nothing and leaves IsConsentGranted unset.
            if (error != null)
            {
                Exception ex = new Exception("ConsentManager.OnConsentFormDismissed: " + error.Message);
                _logger.LogError(ex, "");
                return;
            }

            // Example: an obtained status stores Npa as "0", which GetAdRequest treats as consent.
            // Any status other than required or obtained stores "1".
            var consentStatus = UserMessagingPlatform.GetConsentInformation(_context).ConsentStatus;
            switch (consentStatus)
            {
                case ConsentStatusRequired:
                    // Dismissed without an answer: nothing is stored, so the form is shown again on
                    // the next request.
                    return;
                case ConsentStatusObtained:
                    SettingsService.Npa = "0";
                    break;
                default:
                    SettingsService.Npa = "1";
                    break;
            }

            // Set once the user has answered, so RequestConsentInfoUpdate stops asking.
            SettingsService.IsConsentGranted = true;
        }
    }
}
