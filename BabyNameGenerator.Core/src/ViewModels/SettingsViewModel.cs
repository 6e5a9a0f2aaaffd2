/*
 * Backs the settings screen with commands that open the store listing, the privacy page, an about
 * popup and a support mail, restore or buy the ad-free purchase, and pick a country. Each command
 * property builds its command on first read and caches it in a backing field, so every later read
 * returns the same instance. The purchase commands write their outcome to SettingsService and show
 * a toast. When ads end up disabled they raise RestartAppEvent. FlagIcon derives an icon resource
 * name from the selected country.
 */
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Linq;

namespace BabyNameGenerator.Core.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        #region Commands

        /// <summary>
        /// Backing fields for the command properties below; each stays null until its property is
        /// first read.
        /// </summary>
        private IMvxCommand? _rateAppCommand;
        private IMvxAsyncCommand? _privacyPolicyCommand;
        private IMvxCommand? _aboutCommand;
        private IMvxCommand? _contactCommand;
        private IMvxAsyncCommand? _restorePurchaseCommand;
        private IMvxAsyncCommand? _removeAdsCommand;
        private IMvxAsyncCommand? _nationalityCommand;

        #endregion

        #region Constructor

        public SettingsViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
        {
        }

        #endregion

        #region Public
        public EventHandler NightModeChangeEvent { get; set; }
        public EventHandler EnglishLanguageChangeEvent { get; set; }

        public IMvxCommand RateAppCommand =>
           _rateAppCommand ?? (_rateAppCommand = new MvxCommand(() =>
           {
               logger.LogTrace(TAG + ".RateAppCommand");

               helperService.ShowMarket();
           }));

        public IMvxAsyncCommand PrivacyPolicyCommand =>
           _privacyPolicyCommand ?? (_privacyPolicyCommand = new MvxAsyncCommand(async () =>
           {
               logger.LogTrace(TAG + ".PrivacyPolicyCommand");


               await NavigationService.Navigate<BrowserViewModel>();
           }));

        public IMvxCommand AboutCommand => _aboutCommand
           ?? (_aboutCommand = new MvxCommand(() =>
           {
               logger.LogTrace(TAG + ".AboutCommand");


               // The title is the app name and the message is a line break followed by the
               // translated "Version" label, a colon and VersionName; the OK action does nothing.
               popupService.ShowPopup(GetTranslation(LanguageKey.AppName), "\r\n" +
                                      GetTranslation(LanguageKey.Version) + ": " +
                                      helperService.VersionName, GetTranslation(LanguageKey.Ok), () => { }, null);
           }));

        public IMvxCommand ContactCommand => _contactCommand
           ?? (_contactCommand = new MvxCommand(() =>
           {
               logger.LogTrace(TAG + ".ContactCommand");
               helperService.SendMail("support@mobileapp.example", "BABY NAME GENERATOR");
           }));

        public IMvxAsyncCommand RestorePurchaseCommand =>
            _restorePurchaseCommand ?? (_restorePurchaseCommand = new MvxAsyncCommand(async () =>
            {
                logger.LogTrace(TAG + ".RestorePurchaseCommand");
                // The loader is disposed when the block ends, whether both awaits finish or one of
                // them throws.
                using (loaderService.Loading(GetTranslation(LanguageKey.RestoringPurchase)))
                {
                    var refundedOrders = await GetRefundedOrders();

                    // An empty result leaves any previously stored refunded orders in place rather
                    // than clearing them.
                    if (refundedOrders.Any())
                    {
                        SettingsService.RefundedOrders = refundedOrders;
                    }

                    // The purchase check overwrites IsDisabledAds in both directions, so a restore
                    // that finds no purchase also turns ads back on.
                    SettingsService.IsDisabledAds = await billingService.CheckIsPurchased();

                    ShowToast(GetTranslation(SettingsService.IsDisabledAds ? LanguageKey.PurchaseHasBeenRestored : LanguageKey.PurchaseCouldNotBeRestored));

                    // The restart event is raised only when the restore ended with ads disabled.
                    if (SettingsService.IsDisabledAds)
                    {
                        RestartAppEvent?.Invoke(this, EventArgs.Empty);
                    }
                }
            }));

        public IMvxAsyncCommand RemoveAdsCommand =>
            _removeAdsCommand ?? (_removeAdsCommand = new MvxAsyncCommand(async () =>
            {
                logger.LogTrace(TAG + ".RemoveAdsCommand");
                using (loaderService.Loading(GetTranslation(LanguageKey.RemovingAds)))
                {
                    // The purchase outcome picks the toast; result values not listed below fall
                    // through with no toast.
                    var purchaseResult = await billingService.PurchaseItem();

                    switch (purchaseResult)
                    {
                        // A successful purchase returns straight out of the using block, so the
                        // loader is disposed but the restart check below is not reached from this
                        // case.
                        case PurchaseResult.Purchased:
                            logger.LogDebug(TAG, "Purchased");
                            SettingsService.IsDisabledAds = true;
                            ShowToast(LanguageKey.Purchased, true);
                            return;
                        case PurchaseResult.UserCancelled:
                            ShowToast(LanguageKey.UserCancelled, true);
                            break;
                        case PurchaseResult.PaymentNotAllowed:
                            ShowToast(LanguageKey.PaymentNotAllowed, true);
                            break;
                        case PurchaseResult.BillingUnavailable:
                            ShowToast(LanguageKey.BillingUnavailable, true);
                            break;
                        case PurchaseResult.GeneralError:
                            ShowToast(LanguageKey.GeneralError, true);
                            break;
                        case PurchaseResult.AppStoreUnavailable:
                            ShowToast(LanguageKey.AppStoreUnavailable, true);
                            break;
                        case PurchaseResult.PaymentInvalid:
                            ShowToast(LanguageKey.PaymentInvalid, true);
                            break;
                        case PurchaseResult.ServiceUnavailable:
                            ShowToast(LanguageKey.ServiceUnavailable, true);
                            break;
                    }

                    // Reached only for outcomes other than Purchased, where IsDisabledAds is
                    // unchanged, so this reflects the state before this attempt.
                    if (SettingsService.IsDisabledAds)
                    {
                        RestartAppEvent?.Invoke(this, EventArgs.Empty);
                    }
                }
            }));

        public IMvxAsyncCommand NationalityCommand =>
           _nationalityCommand ?? (_nationalityCommand = new MvxAsyncCommand(async () =>
           {
               logger.LogTrace(TAG + ".NationalityCommand");

               await NavigationService.Navigate<SelectCountryViewModel, BoolParameter>(new BoolParameter(true));

           }));

        /// <summary>
        /// Builds the icon name from the lowercased country value, e.g. "PL" gives "ic_flag_pl";
        /// SelectedCountry must be non-null here or ToLowerInvariant throws.
        /// </summary>
        public string FlagIcon => "ic_flag_" + SettingsService.SelectedCountry.ToLowerInvariant();

        #endregion
    }
}
