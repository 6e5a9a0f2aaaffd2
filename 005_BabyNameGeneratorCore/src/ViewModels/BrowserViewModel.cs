using MvvmCross.Navigation;
using Microsoft.Extensions.Logging;

namespace BabyNameGenerator.Core.ViewModels;

/// <summary>
/// Holds no state of its own; it only supplies the shared base behaviour to the browser screen.
/// </summary>
public class BrowserViewModel : BaseViewModel
{
    public BrowserViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService) : base(logProvider, navigationService)
    {
    }
}
