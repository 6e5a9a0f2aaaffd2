/*
 * Builds a ranking list of the top names by rate, interleaving female and male entries with ad
 * rows, and keeps each row's favorite state in step with favorite-change messages. ViewCreated
 * subscribes to those messages and starts InitData. InitData loads all names and favorites on a
 * background task and then calls SetData. SetData can be called again later with a gender tag to
 * rebuild Names from the cached lists.
 */
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using Microsoft.Extensions.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Core.ViewModels;

public class RankingViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService, 
    INameRepository nameRepository, IFavoriteRepository favoriteRepository) 
    : BaseViewModel(logProvider, navigationService)
{
    #region Constructor
    
    private readonly INameRepository _nameRepository = nameRepository;
    private readonly IFavoriteRepository _favoriteRepository = favoriteRepository;

    #endregion
    
    #region Fields

    private MvxSubscriptionToken updateFavoriteIconColorMessageToken;

    private List<NameEntity> allNames;
    private List<FavoriteEntity> favorites;

    private MvxObservableCollection<BaseRankingModel> _names;

    #endregion
    
    #region Events

    public override void ViewCreated()
    {
        base.ViewCreated();

        // The strong reference keeps this handler alive with no other owner, which is why
        // ViewDestroy must unsubscribe with this token. The favorites cache is reloaded so a later
        // SetData call reflects the change, while only the one matching row is updated in place.
        updateFavoriteIconColorMessageToken = messenger.Subscribe<UpdateFavoriteIconColorMessage>(async message =>
        {
            logger.LogTrace(TAG + ".UpdateFavoriteIconColorMessage");

            try
            {
                favorites = await _favoriteRepository.GetAll();
                
                var rankingModel = Names
                    .OfType<RankingModel>()
                    .FirstOrDefault(x => x.Entity.Id == message.NameId);
                
                if (rankingModel != null)
                {
                    rankingModel.IsFavorite = message.IsFavorite;
                    rankingModel.UpdateFavoriteColor();
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ex, String.Empty);
            }
        }, MvxReference.Strong);

        InitData();
    }
    
    public override void ViewDestroy(bool viewFinishing = true)
    {
        messenger.Unsubscribe<UpdateFavoriteIconColorMessage>(updateFavoriteIconColorMessageToken);

        base.ViewDestroy(viewFinishing);
    }
    
    /// <summary>
    /// Tag "female" or "male" shows one gender and an empty tag shows both; any other value adds no
    /// name rows. Index counts the rows shown, so with both genders the first female gets rank 1
    /// and the first male rank 2.
    /// </summary>
    public void SetData(string tag = "")
    {
        logger.LogTrace(TAG + ".SetData", tag);

        // Top 100 per gender by descending rate, with ties broken alphabetically by name.
        var rankMaleNames = allNames
            .Where(x => x.Gender == Gender.Male)
            .OrderByDescending(x => x.Rate)
            .ThenBy(x => x.Name)
            .Take(100)
            .ToList();
                
        var rankFemaleNames = allNames
            .Where(x => x.Gender == Gender.Female)
            .OrderByDescending(x => x.Rate)
            .ThenBy(x => x.Name)
            .Take(100)
            .ToList();
        
        var result = new List<BaseRankingModel>();

        var index = 1;
        
        for (var i = 0; i < Math.Max(rankMaleNames.Count, rankFemaleNames.Count); i++)
        {
            // Ads go in at i = 10, 20, … 90, so there are at most nine, and none when ads are
            // disabled in settings. With both genders that is one ad per twenty name rows.
            if (i != 0 && i % 10 == 0 && !SettingsService.IsDisabledAds)
            {
                result.Add(new AdModel());
            }

            if ((tag == "female" || tag == string.Empty) && i < rankFemaleNames.Count)
            {
                result.Add(new RankingModel(rankFemaleNames[i], index++, 
                    favorites.Any(x => x.NameId == rankFemaleNames[i].Id), SettingsService.SelectedCountry));
            }
            
            if ((tag == "male" || tag == string.Empty) && i < rankMaleNames.Count)
            {
                result.Add(new RankingModel(rankMaleNames[i], index++, 
                    favorites.Any(x => x.NameId == rankMaleNames[i].Id), SettingsService.SelectedCountry));
            }
        }
        
        Names = new MvxObservableCollection<BaseRankingModel>(result);
    }

    #endregion
    
    #region Methods

    private void InitData()
    {
        logger.LogTrace(TAG + ".InitData");

        // Not awaited: ViewCreated returns at once, and Names is filled when the background load
        // finishes.
        Task.Run(async () =>
        {
            allNames = await _nameRepository.GetAll();
            favorites = await _favoriteRepository.GetAll();
            
            SetData();
        });
    }
    
    #endregion

    #region Properties

    public MvxObservableCollection<BaseRankingModel> Names
    {
        get => _names;
        set => SetProperty(ref _names, value);
    }

    #endregion
}
