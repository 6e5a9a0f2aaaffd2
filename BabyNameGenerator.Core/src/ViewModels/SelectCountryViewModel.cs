/*
 * Lets the user pick the country whose name data the app uses, either during first setup or from
 * settings. ViewCreated builds a fixed country list with the current choice preselected, Search
 * filters it by name, and SelectCountryCommand moves the single selection flag. ContinueCommand
 * saves the choice and, on a background task under a loading indicator, replaces every stored name
 * with the chosen country's data and ratings. It then navigates to the main screen with the
 * back-stack bundle.
 */
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Model.ViewModel;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Core.ViewModels;

public class SelectCountryViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService, INameRepository nameRepository) 
    : BaseViewModel<BoolParameter>(logProvider, navigationService)
{
    #region Constructor

    public bool IsFromSettings { get; set; }

    private readonly INameRepository _nameRepository = nameRepository;

    #endregion
    
    #region Setup

    /// <summary>
    /// The boolean navigation parameter only switches the button label between Save (opened from
    /// settings) and Continue.
    /// </summary>
    public override void SpecificPrepare(BoolParameter parameter)
    {
        IsFromSettings = parameter.Value;
    }
    
    public override void ViewCreated()
    {
        base.ViewCreated();
        
        InitData();
    }
    
    #endregion

    #region Fields
    
    private List<CountryModel> allCountries;
    
    private CountryModel selectedCountry;

    private IMvxCommand<CountryModel> _selectCountryCommand;
    private IMvxAsyncCommand _continueCommand;
    private MvxObservableCollection<CountryModel> _countries;

    #endregion
    
    #region Events
    
    /// <summary>
    /// Matches a case-insensitive substring of the translated name; null or empty input restores
    /// the full list. The results are the same CountryModel objects held in allCountries, so
    /// selection flags survive filtering.
    /// </summary>
    public void Search(string value)
    {
        logger.LogTrace(TAG + ".Search", value);

        var searchResult = string.IsNullOrEmpty(value)
            ? allCountries
            : allCountries.Where(x => x.Name.ToLower().Contains(value.ToLower()));

        Countries = new MvxObservableCollection<CountryModel>(searchResult);

        // Lets the view show an empty state when the filter matches nothing.
        IsNoResults = !Countries.Any();
    }

    #endregion

    #region Methods

    private void InitData()
    {
        logger.LogTrace(TAG + ".InitData");

        // A previously saved country takes priority, otherwise the device's current country is
        // used. It is lowercased to compare with the lowercase codes below, so a saved "DE" marks
        // Germany as selected.
        var country = !string.IsNullOrEmpty(SettingsService.SelectedCountry) ? SettingsService.SelectedCountry.ToLowerInvariant() : SettingsService.CurrentCountry.ToLowerInvariant();

        allCountries = [
            new CountryModel("ic_flag_ch", "CH", GetTranslation(LanguageKey.Switzerland), country == "ch"),
            new CountryModel("ic_flag_cz", "CZ", GetTranslation(LanguageKey.CzechRepublic), country == "cz"),
            new CountryModel("ic_flag_de", "DE", GetTranslation(LanguageKey.Germany), country == "de"),
            new CountryModel("ic_flag_at", "AT", GetTranslation(LanguageKey.Austria), country == "at"),
            new CountryModel("ic_flag_au", "AU", GetTranslation(LanguageKey.Australia), country == "au"),
            new CountryModel("ic_flag_ca", "CA", GetTranslation(LanguageKey.Canada), country == "ca"),
            new CountryModel("ic_flag_in", "IN", GetTranslation(LanguageKey.India), country == "in"),
            new CountryModel("ic_flag_sg", "SG", GetTranslation(LanguageKey.Singapore), country == "sg"),
            new CountryModel("ic_flag_gb", "GB", GetTranslation(LanguageKey.UnitedKingdom), country == "gb"),
            new CountryModel("ic_flag_us", "US", GetTranslation(LanguageKey.UnitedStates), country == "us"),
            new CountryModel("ic_flag_za", "ZA", GetTranslation(LanguageKey.SouthAfrica), country == "za"),

            new CountryModel("ic_flag_es", "ES", GetTranslation(LanguageKey.Spain), country == "es"),
            new CountryModel("ic_flag_mx", "MX", GetTranslation(LanguageKey.Mexico), country == "mx"),
            new CountryModel("ic_flag_pr", "PR", GetTranslation(LanguageKey.PuertoRico), country == "pr"),
            new CountryModel("ic_flag_fi", "FI", GetTranslation(LanguageKey.Finland), country == "fi"),
            new CountryModel("ic_flag_fr", "FR", GetTranslation(LanguageKey.France), country == "fr"),
            new CountryModel("ic_flag_it", "IT", GetTranslation(LanguageKey.Italy), country == "it"),
            new CountryModel("ic_flag_jp", "JP", GetTranslation(LanguageKey.Japan), country == "jp"),
            new CountryModel("ic_flag_kr", "KR", GetTranslation(LanguageKey.Korea), country == "kr"),
            new CountryModel("ic_flag_nl", "NL", GetTranslation(LanguageKey.Netherlands), country == "nl"),
            new CountryModel("ic_flag_pl", "PL", GetTranslation(LanguageKey.Poland), country == "pl"),
            new CountryModel("ic_flag_pt", "PT", GetTranslation(LanguageKey.Portugal), country == "pt"),
            new CountryModel("ic_flag_br", "BR", GetTranslation(LanguageKey.Brazil), country == "br"),
            new CountryModel("ic_flag_ru", "RU", GetTranslation(LanguageKey.Russia), country == "ru"),
            new CountryModel("ic_flag_sk", "SK", GetTranslation(LanguageKey.Slovakia), country == "sk"),
            new CountryModel("ic_flag_se", "SE", GetTranslation(LanguageKey.Sweden), country == "se"),
            new CountryModel("ic_flag_tr", "TR", GetTranslation(LanguageKey.Turkey), country == "tr"),
            new CountryModel("ic_flag_cn", "CN", GetTranslation(LanguageKey.China), country == "cn"),
            new CountryModel("ic_flag_hk", "HK", GetTranslation(LanguageKey.HongKong), country == "hk"),
            new CountryModel("ic_flag_tw", "TW", GetTranslation(LanguageKey.Taiwan), country == "tw")
        ];

        // Sorted by translated name, so the order follows the display language rather than the
        // order written above.
        allCountries = allCountries.OrderBy(x => x.Name).ToList();
        
        Countries = new MvxObservableCollection<CountryModel>(allCountries);
        // Preselects the matching country so Continue works without a tap; this is null if no code
        // matched.
        selectedCountry = Countries.FirstOrDefault(x => x.IsSelected);
    }

    #endregion
    
    #region Commands

    public IMvxCommand<CountryModel> SelectCountryCommand => _selectCountryCommand ??= new MvxCommand<CountryModel>(country =>
    {
        logger.LogTrace(TAG + ".SelectCountryCommand");

        // Searches allCountries rather than the filtered Countries, so a selection hidden by the
        // current search is still cleared and at most one country stays selected.
        var oldCountry = allCountries.FirstOrDefault(x => x.IsSelected);
            
        if (oldCountry != null)
        {
            oldCountry.IsSelected = false;
        }
            
        country.IsSelected = true;

        selectedCountry = country;
    });

    public IMvxAsyncCommand ContinueCommand => _continueCommand ??= new MvxAsyncCommand(async() =>
    {
        logger.LogTrace(TAG + ".ContinueCommand");

        // Null only when nothing matched the saved or current country and the user has not tapped
        // one.
        if (selectedCountry == null)
        {
            ShowToast(GetTranslation(LanguageKey.SelectCountryToContinue));
            
            return;
        }

        // Stored before loading, because DataLoader is given the country read back from settings.
        SettingsService.SelectedCountry = Helper.GetLanguageCode(selectedCountry.LanguageCode);

        // Runs off the calling thread; the loader scope covers deletion, import and the navigation
        // call.
        await Task.Run(async () =>
        {
            using (loaderService.Loading(GetTranslation(LanguageKey.Loading)))
            {
                try
                {
                    // Existing names are removed first, so the repository holds only the new
                    // country's names.
                    await _nameRepository.DeleteAll();
                    
                    var data = DataLoader.GetData(SettingsService.SelectedCountry);
                    
                    var ratingsService = new RatingsService();

                    // Ratings are looked up by name Id; each male and female entry gets its gender
                    // and its rate from this lookup before saving.
                    var ratings = ratingsService.GetRatings(data.Country);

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
                    
                    var mergedCollection = data.Male.Concat(data.Female).ToList();
            
                    // Set true when at least one imported name has a non-empty Tags value.
                    SettingsService.HasTags = mergedCollection.Any(x => !string.IsNullOrEmpty(x.Tags));
                    
                    if (await _nameRepository.Add(mergedCollection))
                    {
                        // Version is raised only when the add succeeds; on failure or an exception
                        // it keeps its old value.
                        SettingsService.Version = Constants.REQUIRED_VERSION;
                    }
                    else
                    {
                        ShowToast(LanguageKey.Error);
                    }
                }
                catch (Exception ex)
                {
                    logger.LogError(ex, String.Empty);
                    ShowToast(LanguageKey.Error);
                }

                // Reached whether the import succeeded or not, with the back-stack bundle from
                // Constants, while the loader is still showing.
                await NavigationService.Navigate<MainViewModel>(Constants.ClearBackStackBundle);
            }
        });
    });
    #endregion
    
    #region Properties

    public MvxObservableCollection<CountryModel> Countries
    {
        get => _countries;
        set => SetProperty(ref _countries, value);
    }

    /// <summary>
    /// Computed on each read from IsFromSettings, which SpecificPrepare sets before the view is
    /// created.
    /// </summary>
    public string ButtonText => !IsFromSettings 
        ? GetTranslation(LanguageKey.Continue) 
        : GetTranslation(LanguageKey.Save);

    #endregion
}
