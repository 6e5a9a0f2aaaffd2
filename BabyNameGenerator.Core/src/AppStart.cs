/*
 * Picks the first screen at app start: the stored privacy flag decides between the main screen and
 * the privacy screen.
 */
using System.Threading.Tasks;
using MvvmCross.Navigation;
using BabyNameGenerator.Service;
using MvvmCross.ViewModels;
using BabyNameGenerator.Core.ViewModels;

namespace BabyNameGenerator.Core
{
    public class AppStart : MvxAppStart
    {
        public AppStart(IMvxApplication app, IMvxNavigationService mvxNavigationService)
            : base(app, mvxNavigationService)
        {
        }

        protected override Task NavigateToFirstViewModel(object hint = null)
        {
            // Until the privacy flag is stored as true, every launch lands on the privacy screen;
            // the hint argument is ignored.
            return SettingsService.IsPrivacyConfirmed
                ? NavigationService.Navigate<MainViewModel>()
                : NavigationService.Navigate<PrivacyViewModel>();
        }
    }
}
