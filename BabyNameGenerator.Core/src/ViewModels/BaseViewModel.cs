/*
 * Base class for the app's view models. The constructor resolves shared services from the IoC
 * container and exposes them as fields. Helper methods wrap translation, toasts, snackbars,
 * popups, clipboard copy and settings navigation, each adding trace logging. Texts are looked up
 * by the enum name of a LanguageKey, falling back to an empty string. Interstitial ads are
 * rate-limited by time and requested by raising ShowAdEvent. GetRefundedOrders downloads a JSON
 * list of order strings, returning an empty list when anything fails.
 */
using System;
using System.Collections.Generic;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using BabyNameGenerator.Core.Services;
using MvvmCross;
using MvvmCross.Commands;
using Acr.UserDialogs;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace BabyNameGenerator.Core.ViewModels;

public abstract partial class BaseViewModel : MvxNavigationViewModel
{
    private readonly IMvxTextProvider _textProvider;
    public readonly ILogger logger;
    public readonly IPopupService popupService;
    public readonly IHelperService helperService;
    public readonly IUserDialogs loaderService;
    public readonly IMvxMessenger messenger;
    public readonly IBillingService billingService;
    public readonly IFirebaseAnalyticsService analyticsService;
    private IMvxAsyncCommand _showSettingsCommand;
    private bool _isNoResults;
    private string _title;

    public BaseViewModel(
        ILoggerFactory logProvider,
        IMvxNavigationService navigationService)
        : base(logProvider, navigationService)
    {
        // Resolving in the constructor means every one of these services must already be
        // registered before any view model is created.
        _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
        messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        popupService = Mvx.IoCProvider.Resolve<IPopupService>();
        helperService = Mvx.IoCProvider.Resolve<IHelperService>();
        loaderService = Mvx.IoCProvider.Resolve<IUserDialogs>();
        billingService = Mvx.IoCProvider.Resolve<IBillingService>();
        analyticsService = Mvx.IoCProvider.Resolve<IFirebaseAnalyticsService>();
        // The logger category is the runtime type name, e.g. "FavoriteViewModel" for a subclass,
        // not "BaseViewModel".
        logger = logProvider.CreateLogger(this.GetType().Name);
    }

    public IMvxLanguageBinder TextSource => new MvxLanguageBinder(null, null);
    public EventHandler ShowAdEvent { get; set; }
    public EventHandler RestartAppEvent { get; set; }
    public string TAG => GetType().Name;

    public void ShowToast(LanguageKey languageKey, bool isLongToast = false)
    {
        logger.LogTrace(TAG + ".ShowToast", languageKey.ToString());
        popupService.ShowToast(GetTranslation(languageKey), isLongToast);
    }

    public void ShowToast(string message, bool isLongToast = false)
    {
        logger.LogTrace(TAG + ".ShowToast", message);
        popupService.ShowToast(message, isLongToast);
    }

    public void ShowSnackbar(object view, string message, int lengthIndefinite, LanguageKey? actionKey = null, Action action = null)
    {
        logger.LogTrace(TAG + ".ShowSnackbar", message);
        // Without an action key, the snackbar gets an empty action text.
        popupService.ShowSnackBar(view, message, lengthIndefinite, actionKey.HasValue ? GetTranslation(actionKey.Value) : string.Empty, action);
    }

    public string GetTranslation(LanguageKey key)
    {
        try
        {
            // The enum value's name is the resource key, e.g. LanguageKey.PrivacyPolicy looks up
            // "PrivacyPolicy", with empty namespace and type names.
            return _textProvider.GetText("", "", key.ToString());
        }
        catch (Exception exception)
        {
            logger.LogError(exception, "");
            // A failed lookup yields an empty string, so callers show blank text instead of
            // throwing.
            return string.Empty;
        }
    }

    public void ShowPopup(string title, string content, string firstButtonText, Action firstButtonAction, string secondButtonText = null, Action secondButtonAction = null, bool isCancelable = true)
    {
        logger.LogTrace(TAG + ".ShowPopup", title, content);
        popupService.ShowPopup(title, content, firstButtonText, firstButtonAction, secondButtonText, secondButtonAction, isCancelable);
    }

    public void ShowPopup(LanguageKey titleKey, string content, string firstButtonText, Action firstButtonAction, string secondButtonText = null, Action secondButtonAction = null, bool isCancelable = true)
    {
        logger.LogTrace(TAG + ".ShowPopup", titleKey.ToString(), content);
        popupService.ShowPopup(GetTranslation(titleKey), content, firstButtonText, firstButtonAction, secondButtonText, secondButtonAction, isCancelable);
    }

    public void CopyName(string name)
    {
        logger.LogTrace(TAG + ".CopyName");
        if (helperService.CopyText(name))
        {
            popupService.ShowToast($"{GetTranslation(LanguageKey.TheName)} '{name}' {GetTranslation(LanguageKey.HasBeenCopiedToTheClipboard)}");
        }
    }

    public virtual void ShowConnectionErrorPopup()
    {
        logger.LogTrace(TAG + ".ShowConnectionErrorPopup");
        // Returns at once when connected, so calling this is a no-op on a working network.
        if (helperService.IsConnected) return;
        // The popup cannot be dismissed. Continue re-checks the connection and reopens this same
        // popup until a connection is present.
        ShowPopup(GetTranslation(LanguageKey.NoNetworkConnection), GetTranslation(LanguageKey.TheApplicationRequiresNetworkConnection), GetTranslation(LanguageKey.Continue), () =>
        {
            if (!helperService.IsConnected)
            {
                ShowConnectionErrorPopup();
            }
        }, isCancelable: false);
    }

    /// <summary>
    /// Created once on first access and cached, so bindings always receive the same command
    /// instance.
    /// </summary>
    public IMvxAsyncCommand ShowSettingsCommand => _showSettingsCommand ?? (_showSettingsCommand = new MvxAsyncCommand(async () =>
    {
        logger.LogTrace(TAG + ".ShowSettingsCommand");
        await NavigationService.Navigate<SettingsViewModel>();
    }));

    protected bool TryShowAd()
    {
        logger.LogTrace(TAG + ".TryShowAd");
        // With ads disabled it returns false, telling the caller to continue directly.
        if (SettingsService.IsDisabledAds) return false;

        // Enforces a four-minute gap: if the last ad showed at 10:00 UTC, a call at 10:03:59
        // returns false and one at 10:04 returns true.
        if (SettingsService.LastInterstitialDisplayDate.AddMinutes(4) <= DateTime.UtcNow)
        {
            // The loader opened here stays up until some later step hides it; FavoriteViewModel's
            // ContinueCommand does so.
            loaderService.ShowLoading(GetTranslation(LanguageKey.LoadingAd));
            ShowAdEvent?.Invoke(this, EventArgs.Empty);
            // True tells the caller to leave its continuation to the ad flow instead of running it
            // now.
            return true;
        }
        else
        {
            return false;
        }
    }

    protected async Task<List<string>> GetRefundedOrders()
    {
        try
        {
            using HttpClient client = new HttpClient();
            // A new HttpClient is created per call and disposed by the using declaration.
            var response = await client.GetStringAsync(Constants.REFUNDED_URL);

            // The response must be a JSON array of strings.
            return JsonConvert.DeserializeObject<List<string>>(response);
        }
        catch (Exception e)
        {
            logger.LogError(TAG, e.Message);
            // Any network or parse failure gives an empty list, which callers cannot tell apart
            // from "no refunded orders".
            return new List<string>();
        }
    }

    public bool IsNoResults
    {
        get => _isNoResults;
        set => SetProperty(ref _isNoResults, value);
    }

    /// <summary>
    /// The screen's title, which the activity's toolbar shows.
    /// </summary>
    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    /// <summary>
    /// Reads the setting on every access and raises no change notification when the setting
    /// changes.
    /// </summary>
    public bool IsAdsDisabled => SettingsService.IsDisabledAds;
}
