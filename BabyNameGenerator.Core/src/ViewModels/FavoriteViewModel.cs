/*
 * Keeps the favorites list in step with messenger traffic. On view creation it subscribes to four
 * message types and loads all stored favorites on a background task; on view destruction it
 * unsubscribes them. A copy request may first go through an interstitial ad, with the pending
 * action held in fields until ContinueCommand runs. Removals remember the item and its index so
 * RestoreDeletedName can publish it for re-adding. The list is re-sorted from the saved sort type
 * whenever it is loaded, grows or the sort changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Microsoft.Extensions.Logging;

namespace BabyNameGenerator.Core.ViewModels;

public class FavoriteViewModel : BaseViewModel
{
    private readonly IFavoriteRepository _favoriteRepository;
    /// <summary>
    /// Working copy that the radio popup edits; it is rebuilt from the saved setting by the popup's
    /// second callback.
    /// </summary>
    private List<RadioModel> sortOptions;
    /// <summary>
    /// Kept so ViewDestroy can unsubscribe the strong subscriptions, which would otherwise stay
    /// alive in the messenger.
    /// </summary>
    private MvxSubscriptionToken copyMessageToken, removeFromFavoritesMessageToken, addInFavoritesMessageToken, removeInFavoritesMessageToken;
    /// <summary>
    /// selectedProcess names the action ContinueCommand should perform; only "CopyCommand" is acted
    /// on.
    /// </summary>
    private string selectedProcess, nameToCopy;
    /// <summary>
    /// Holds the last removed favorite with its former list index; RestoreDeletedName uses only the
    /// model.
    /// </summary>
    private KeyValuePair<int, FavoriteModel> deletedFavorite;

    public EventHandler<string> DeletedFavoriteEvent { get; set; }

    public FavoriteViewModel(ILoggerFactory logProvider, IMvxNavigationService navigationService, IFavoriteRepository favoriteRepository) : base(logProvider, navigationService)
    {
        // DefaultSortOptions builds a new list on each access, so this is a snapshot of the
        // settings at construction.
        sortOptions = DefaultSortOptions;
        _favoriteRepository = favoriteRepository;
    }

    public override void ViewCreated()
    {
        base.ViewCreated();

        // Strong references keep this handler alive in the messenger even when nothing else refers
        // to it.
        copyMessageToken = messenger.Subscribe<CopyMessage>((CopyMessage message) => 
        {
            logger.LogTrace(TAG + ".CopyMessage");

            selectedProcess = "CopyCommand";
            // Stored before the ad decision so ContinueCommand can read it whether it runs now or
            // later.
            nameToCopy = message.Value;

            // When no ad is shown, the copy runs immediately through the same command used after
            // an ad.
            if (!TryShowAd())
            {
                ContinueCommand.Execute();
            }
        }, MvxReference.Strong);

        removeFromFavoritesMessageToken = messenger.Subscribe<RemoveFromFavoritesMessage>((RemoveFromFavoritesMessage message) => 
        {
            logger.LogTrace(TAG + ".RemoveFromFavoritesMessage");

            // Matches by NameId and takes the first hit; its index is captured before the removal
            // shifts later items.
            var itemToRemove = Favorites.FirstOrDefault(x => x.Entity.NameId == message.NameId);
            deletedFavorite = new KeyValuePair<int, FavoriteModel>(Favorites.IndexOf(itemToRemove), itemToRemove);

            // Announced before the local removal so other listeners learn of the deletion.
            messenger.Publish(new RemoveFavoriteMessage(this, message.NameId));
            Favorites.Remove(itemToRemove);
            IsNoResults = Favorites.Count == 0;
            // The removed name goes out with the event.
            DeletedFavoriteEvent?.Invoke(this, itemToRemove.Name);
        }, MvxReference.Strong);

        addInFavoritesMessageToken = messenger.Subscribe<AddInFavoritesMessage>((AddInFavoritesMessage message) => 
        {
            logger.LogTrace(TAG + ".AddInFavoritesMessage");
            try
            {
                // The new item is appended and then the whole list is re-sorted, which replaces
                // the collection instance.
                Favorites.Add(new FavoriteModel(message.Entity));
                IsNoResults = Favorites.Count == 0;
                SortNames();
            }
            catch (Exception e)
            {
                logger.LogError(e, "");
            }
        }, MvxReference.Strong);

        removeInFavoritesMessageToken = messenger.Subscribe<RemoveInFavoritesMessage>((RemoveInFavoritesMessage message) => 
        {
            logger.LogTrace(TAG + ".RemoveInFavoritesMessage");
            try
            {
                var itemToRemove = Favorites.FirstOrDefault(x => x.Entity.NameId == message.NameId);
                // A NameId that is not in the list is ignored.
                if (itemToRemove != null)
                {
                    Favorites.Remove(itemToRemove);
                    IsNoResults = Favorites.Count == 0;
                }
            }
            catch (Exception e)
            {
                logger.LogError(e, "");
            }
        }, MvxReference.Strong);

        InitData();
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        messenger.Unsubscribe<CopyMessage>(copyMessageToken);
        messenger.Unsubscribe<RemoveFromFavoritesMessage>(removeFromFavoritesMessageToken);
        messenger.Unsubscribe<AddInFavoritesMessage>(addInFavoritesMessageToken);
        messenger.Unsubscribe<RemoveInFavoritesMessage>(removeInFavoritesMessageToken);
        base.ViewDestroy(viewFinishing);
    }

    /// <summary>
    /// Each access builds fresh options with current translations and marks the one matching the
    /// saved sort type as selected.
    /// </summary>
    private List<RadioModel> DefaultSortOptions => new List<RadioModel>()
    {
        new(GetTranslation(LanguageKey.NameAZ), (int) SortType.NameAsc, SettingsService.SelectedSortType == SortType.NameAsc),
        new(GetTranslation(LanguageKey.NameZA), (int) SortType.NameDesc, SettingsService.SelectedSortType == SortType.NameDesc),
        new(GetTranslation(LanguageKey.DateUp), (int) SortType.DateAsc, SettingsService.SelectedSortType == SortType.DateAsc),
        new(GetTranslation(LanguageKey.DateDown), (int) SortType.DateDesc, SettingsService.SelectedSortType == SortType.DateDesc),
    };

    public void SortNames()
    {
        logger.LogTrace(TAG + ".SortNames");

        // Each case replaces Favorites with a new ordered collection, so bindings see a property
        // change rather than item moves; an unmatched sort type leaves the list unchanged.
        switch (SettingsService.SelectedSortType)
        {
            case SortType.NameAsc:
                Favorites = new MvxObservableCollection<FavoriteModel>(Favorites.OrderBy(x => x.Name));
                break;
            case SortType.NameDesc:
                Favorites = new MvxObservableCollection<FavoriteModel>(Favorites.OrderByDescending(x => x.Name));
                break;
            case SortType.DateAsc:
                // Date order uses the entity's stored Date, e.g. DateAsc puts the oldest favorite
                // first.
                Favorites = new MvxObservableCollection<FavoriteModel>(Favorites.OrderBy(x => x.Entity.Date));
                break;
            case SortType.DateDesc:
                Favorites = new MvxObservableCollection<FavoriteModel>(Favorites.OrderByDescending(x => x.Entity.Date));
                break;
        }
    }

    public void ShowSortOptions()
    {
        logger.LogTrace(TAG + ".ShowSortOptions");
        // The first callback saves and applies the chosen option. The second callback rebuilds
        // sortOptions from the saved setting, discarding selections that were never confirmed.
        popupService.ShowRadioGroupPopup(GetTranslation(LanguageKey.Sort), sortOptions, () =>
        {
            // An option's Value is the int form of its SortType, so the cast recovers the enum.
            SettingsService.SelectedSortType = (SortType) sortOptions.FirstOrDefault(x => x.IsSelected).Value;
            SortNames();
        }, () => sortOptions = DefaultSortOptions);
    }

    public void RestoreDeletedName()
    {
        logger.LogTrace(TAG + ".RestoreDeletedName");
        // This does not touch Favorites; the list only grows when an AddInFavoritesMessage
        // arrives.
        messenger.Publish(new AddFavoriteMessage(this, deletedFavorite.Value.Entity));
    }

    private void InitData()
    {
        logger.LogTrace(TAG + ".InitData");
        // Not awaited, so ViewCreated returns before the data arrives and Favorites stays null
        // until then.
        System.Threading.Tasks.Task.Run(async () =>
        {
            var favorites = await _favoriteRepository.GetAll();
            Favorites = new MvxObservableCollection<FavoriteModel>(favorites.Select(x => new FavoriteModel(x)).ToList());
            IsNoResults = Favorites.Count == 0;
            SortNames();
        });
    }

    private IMvxCommand _continueCommand;

    public IMvxCommand ContinueCommand => _continueCommand ?? (_continueCommand = new MvxCommand(() =>
    {
        logger.LogTrace(TAG + ".ContinueCommand");

        try
        {
            if (selectedProcess == "CopyCommand")
            {
                CopyName(nameToCopy);
            }
        }
        catch (Exception e)
        {
            logger.LogError(e, "");
            ShowToast(GetTranslation(LanguageKey.Error));
        }

        // Runs on every path, closing the loader TryShowAd opened; when no ad was shown it hides a
        // loader that was never opened.
        loaderService.HideLoading();
    }));

    private MvxObservableCollection<FavoriteModel> _favorites;

    public MvxObservableCollection<FavoriteModel> Favorites
    {
        get => _favorites;
        // SetProperty raises a change only when the new value differs from the current one, so
        // each re-sort's new instance notifies bindings.
        set => SetProperty(ref _favorites, value);
    }
}
