using MvvmCross.Navigation;
using Microsoft.Extensions.Logging;
using BabyNameGenerator.Model;

namespace BabyNameGenerator.Core.ViewModels;

/// <summary>
/// Shows the privacy policy, the only page that the settings and privacy screens open here.
/// </summary>
public class BrowserViewModel : BaseViewModel
{
    public BrowserViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
    {
    }

    public string Url => Constants.PRIVACY_POLICY_URL;

    public string BrowserTitle => GetTranslation(LanguageKey.PrivacyPolicy);
}
