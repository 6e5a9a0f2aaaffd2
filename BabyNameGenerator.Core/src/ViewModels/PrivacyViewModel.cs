/*
 * Gates onboarding on the privacy policy. The view binds a checkbox to IsPrivacyPolicyConfirmed
 * and can open the policy on a browser screen. It moves on to country selection only once the box
 * is ticked, and saves that consent in settings at that point.
 */
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace BabyNameGenerator.Core.ViewModels;

public class PrivacyViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService) : BaseViewModel(logProvider, navigationService)
{
    #region Fields

    private IMvxAsyncCommand _showPrivacyPolicyCommand;
    private IMvxAsyncCommand _continueCommand;
    private bool _isPrivacyPolicyConfirmed;

    #endregion

    #region Commands

    /// <summary>
    /// Created on first access through ??= and reused afterwards, so every binding gets the same
    /// command instance.
    /// </summary>
    public IMvxAsyncCommand ShowPrivacyPolicyCommand =>
        _showPrivacyPolicyCommand ??= new MvxAsyncCommand(async () =>
        {
            logger.LogTrace(TAG + ".ShowPrivacyPolicyCommand");
            
            await NavigationService.Navigate<BrowserViewModel>();
        });

    public IMvxAsyncCommand ContinueCommand =>
        _continueCommand ??= new MvxAsyncCommand(async() =>
        {
            logger.LogTrace(TAG + ".ContinueCommand");

            // If the box is unticked, a toast is shown and the user stays on this screen; nothing
            // is saved.
            if (!IsPrivacyPolicyConfirmed)
            {
                popupService.ShowToast(GetTranslation(LanguageKey.ApproveThePrivacyPolicyToContinue));

                return;
            }
            
            // Stored before navigating away, so settings record consent as soon as the user
            // continues.
            SettingsService.IsPrivacyConfirmed = true;

            await NavigationService.Navigate<SelectCountryViewModel>();
        });

    #endregion
    
    #region Properties

    public bool IsPrivacyPolicyConfirmed
    {
        get => _isPrivacyPolicyConfirmed;
        set => SetProperty(ref _isPrivacyPolicyConfirmed, value);
    }

    #endregion
}
