/*
 * Runs startup work on a background task. It validates the ad-free purchase once, counts the
 * launch and reloads the bundled name data when the stored data version is behind. It then routes
 * the user: a popup repeats until a network connection exists, then the app goes to privacy
 * consent, country selection or the main screen, whichever step is first still needed. All state
 * passes through SettingsService.
 */
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Model.Common;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BabyNameGenerator.Core.ViewModels
{
    public class UpdateViewModel : BaseViewModel
    {
        private readonly INameRepository _nameRepository;

        public UpdateViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService, INameRepository nameRepository) : base(logProvider, navigationService)
        {
            _nameRepository = nameRepository;
        }


        public void StartUpdate()
        {
            logger.LogTrace(TAG + ".StartUpdate");

            // StartUpdate returns at once and the task is discarded, so callers cannot await the
            // work or see its exceptions.
            _ = Task.Run(async () =>
              {
                  await ValidatePurchase();
                  SettingsService.AppRunCount++;
                  // Reload only when the stored version is below REQUIRED_VERSION and a country is
                  // chosen; with no country the data is left for a later start.
                  if (SettingsService.Version < Constants.REQUIRED_VERSION &&
                      !string.IsNullOrEmpty(SettingsService.SelectedCountry))
                  {
                      // Existing names are deleted before the new set is inserted, so the store
                      // holds only the freshly loaded country's data.
                      await _nameRepository.DeleteAll();

                      JsonNameModel data = DataLoader.GetData(SettingsService.SelectedCountry);

                      var ratingService = new RatingsService();
                      var ratings = ratingService.GetRatings(data.Country);

                      // Gender comes from which list a name is in, and its rate is looked up by Id
                      // in the ratings for the data's country.
                      data.Male.ForEach(x =>
                      {
                          x.Gender = Gender.Male;
                          x.Rate = ratings[x.Id];
                      });
                      data.Female.ForEach(x =>
                      {
                          x.Gender = Gender.Female;
                          x.Rate = ratings[x.Id];
                      });

                      var entityModels = data.Male.Concat(data.Female).ToList();

                      // HasTags is true if at least one name has a non-empty Tags value.
                      SettingsService.HasTags = entityModels.Any(x => !string.IsNullOrEmpty(x.Tags));

                      // The version is bumped only after a successful insert, so after a failed
                      // insert the next start repeats the reload.
                      if (await _nameRepository.Add(entityModels))
                      {
                          SettingsService.Version = Constants.REQUIRED_VERSION;
                      }
                      else
                      {
                          ShowToast(LanguageKey.Error);
                      }

                  }

                  // Runs whether or not a reload happened.
                  ShowConnectionErrorPopup();
              });
        }


        public override void ShowConnectionErrorPopup()
        {
            logger.LogTrace(TAG + ".ShowConnectionErrorPopup");

            // Offline: the Continue button rechecks the connection and shows this popup again
            // until a connection is back.
            if (!helperService.IsConnected)
            {
                ShowPopup(GetTranslation(LanguageKey.NoNetworkConnection),GetTranslation(LanguageKey.TheApplicationRequiresNetworkConnection), GetTranslation(LanguageKey.Continue), async () =>
                {
                    if (!helperService.IsConnected)
                    {
                        ShowConnectionErrorPopup();
                    }
                    else
                    {
                        await Continue();
                    }
                }, null);
            }
            else
            {
                // Online: navigation runs on another task and this method returns without waiting
                // for it.
                Task.Run(async () =>
                {
                    await Continue();
                });
            }
        }

        private async Task Continue()
        {
            logger.LogTrace(TAG + ".Continue");

            // Checks run in this order: privacy consent, then country, then the main screen with
            // the back stack cleared.
            if (!SettingsService.IsPrivacyConfirmed)
            {
                await NavigationService.Navigate<PrivacyViewModel>();
            }
            else if (string.IsNullOrEmpty(SettingsService.SelectedCountry))
            {
                await NavigationService.Navigate<SelectCountryViewModel>();
            }
            else
            {
                await NavigationService.Navigate<MainViewModel>(Constants.ClearBackStackBundle);
            }
        }

        private async Task ValidatePurchase()
        {
            logger.LogTrace(TAG + ".ValidatePurchase");
            try
            {
                // Validation runs once, because IsPurchaseValidated is set only after both calls
                // succeed; an exception leaves it false, so the check repeats on the next start.
                if (!SettingsService.IsPurchaseValidated)
                {
                    var refundedOrders = await GetRefundedOrders();

                    if (refundedOrders.Any())
                    {
                        SettingsService.RefundedOrders = refundedOrders;
                    }

                    SettingsService.IsDisabledAds = await billingService.CheckIsPurchased();
                    SettingsService.IsPurchaseValidated = true;
                }

            }
            catch (Exception error)
            {
                // Errors are logged and swallowed so the rest of startup still runs.
                logger.LogError(error,"");
            }
        }
    }
}
