/*
 * Shows shuffled baby names one card at a time and turns the user's swipes and buttons into
 * rating, copy and favourite actions. On view creation InitData loads names off the UI thread,
 * drops those already favourited, keeps those matching the selected tags, shuffles each gender and
 * hands the lists to SetData. SetData interleaves them into Results and picks the first card as
 * Result. The view is told what to redraw through the event properties, and reads back Results,
 * Result and Ratings. Favourite changes are not stored here: they go out as messenger messages and
 * come back as UpdateFavoriteIconColorMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using BabyNameGenerator.Service;

namespace BabyNameGenerator.Core.ViewModels
{
    public class GeneratorViewModel : BaseViewModel
    {

        #region Init

        protected readonly INameRepository _nameRepository;
        protected readonly IFavoriteRepository _favoriteRepository;
        protected readonly IRateRepository _rateRepository;
        public GeneratorViewModel(ILoggerFactory logProvider,
                                  IMvxNavigationService navigationService,
                                  INameRepository nameRepository,
                                  IFavoriteRepository favoriteRepository,
                                  IRateRepository rateRepository) : base(logProvider, navigationService)
        {
            _nameRepository = nameRepository;
            _favoriteRepository = favoriteRepository;
            _rateRepository = rateRepository;
        }

        /// <summary>
        /// Both subscriptions are made before the first InitData, so a reload message that arrives
        /// during the initial load is still handled. Either path ends in SetData.
        /// </summary>
        public override void ViewCreated()
        {
            base.ViewCreated();

            // The token is kept in a field so ViewDestroy can unsubscribe. Any exception, for
            // example Result still being null before the first load, is logged and swallowed.
            updateFavoriteIconColorMessageToken = messenger.Subscribe<UpdateFavoriteIconColorMessage>(message =>
            {
                logger.LogTrace($"{TAG}.UpdateFavoriteIconColorMessage");

                try
                {
                    // The message can carry any name's id, so the icon is only recoloured when
                    // that id matches the card on screen.
                    if (Result.Entity.Id == message.NameId)
                    {
                        UpdateFavoriteIconColorEvent?.Invoke(this, message.IsFavorite);
                    }

                    // The rate step is raised for every message, whatever name it concerns: adding
                    // a favourite sends +1 and removing one sends -1.
                    SetRateEvent?.Invoke(null, message.IsFavorite ? 1 : -1);
                }
                catch (Exception e)
                {
                    logger.LogError(e, "");
                }
            });

            // Each such message rebuilds the deck from the repositories, which discards the
            // current order and position.
            updateGeneratorNamesMessageToken = messenger.Subscribe<UpdateGeneratorNamesMessage>(message =>
            {
                logger.LogTrace($"{TAG}.UpdateGeneratorNamesMessage");

                InitData();
            });

            InitData();
        }

        /// <summary>
        /// Both tokens come from ViewCreated, so this expects ViewCreated to have run.
        /// Unsubscribing first keeps the handlers from firing into a destroyed view.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            messenger.Unsubscribe<UpdateFavoriteIconColorMessage>(updateFavoriteIconColorMessageToken);
            messenger.Unsubscribe<UpdateGeneratorNamesMessage>(updateGeneratorNamesMessageToken);

            base.ViewDestroy(viewFinishing);
        }

        #endregion

        #region Events

        public EventHandler BackEvent { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Results is what the card adapter shows. It is either the private results list itself or
        /// a gender-filtered copy of it made by FilterData.
        /// </summary>
        public List<NameModel> Results { get; set; } = new List<NameModel>();
        /// <summary>
        /// Holds every stored rate. InitData loads it, and AddRate and UpdateRate keep it in step
        /// only after the repository call succeeds.
        /// </summary>
        public List<RateEntity> Ratings { get; set; } = new List<RateEntity>();

        /// <summary>
        /// The favourite button's colour while the card on screen is no favourite, as in a
        /// ranking row.
        /// </summary>
        public System.Drawing.Color defaultColor = System.Drawing.Color.White;

        /// <summary>
        /// The unfiltered interleaved deck. It is cleared and refilled in place, so whenever
        /// Results points to this same object, Results changes too.
        /// </summary>
        private List<NameModel> results = new List<NameModel>();
        /// <summary>
        /// Set only by InitData and read by SetData, so SetData must not run before the first load
        /// has finished.
        /// </summary>
        private List<NameModel> maleNames;
        private List<NameModel> femaleNames;

        #endregion

        #region Methods

        /// <summary>
        /// Interleaves the two shuffled lists, one male then one female, while either list still
        /// has names. For example, male [A, B, C] and female [X] give A, X, B, C. It then selects
        /// the first card (null when both lists are empty), tells the adapter to start at position
        /// 0 and returns the card count. When called from InitData this runs on the thread pool, so
        /// the events are raised there.
        /// </summary>
        public int SetData()
        {
            logger.LogTrace($"{TAG}.SetData");

            results.Clear();

            for (int i = 0; i < Math.Max(maleNames.Count, femaleNames.Count); i++)
            {
                if (maleNames.Count > i)
                {
                    results.Add(maleNames[i]);
                }

                if (femaleNames.Count > i)
                {
                    results.Add(femaleNames[i]);
                }
            }

            Results = results;

            Result = Results.FirstOrDefault();

            UpdateAdapterEvent?.Invoke(this, 0);

            return Results.Count;
        }

        /// <summary>
        /// The tag "male" or "female" narrows the deck, and any other tag, including the default
        /// empty string, shows the full interleaved list. The card on screen is kept if it survives
        /// the filter, and the adapter moves to its index. For example, deck A(m), X(f), B(m)
        /// showing X with tag "male" gives Results [A, B], Result null and index -1.
        /// </summary>
        public int FilterData(string tag = "")
        {
            logger.LogTrace($"{TAG}.FilterData", tag);

            Results = tag == "male" ?
                       results.Where(x => x.Gender == Gender.Male).ToList() : tag == "female" ?
                       results.Where(x => x.Gender == Gender.Female).ToList() : results;

            // Dereferences Result.Entity.Id, so Result must be set when FilterData is called.
            Result = Results.FirstOrDefault(x => x.Entity.Id == Result.Entity.Id);

            UpdateAdapterEvent?.Invoke(this, Results.IndexOf(Result));

            return Results.Count;
        }

        /// <summary>
        /// position indexes Results and must be in range. The no-results flag is cleared once any
        /// card shows. The favourite lookup then runs off the UI thread and reports through
        /// UpdateFavoriteIconColorEvent from that background task.
        /// </summary>
        public void OnCardAppeared(int position)
        {
            logger.LogTrace($"{TAG}.OnCardAppeared", position);

            Result = Results[position];

            if (IsNoResults)
            {
                IsNoResults = false;
            }

            // The id is copied before the task starts, so the lookup uses this card even if Result
            // changes before the task runs.
            var id = Result.Entity.Id;
            Task.Run(async () =>
            {
                var result = await _favoriteRepository.Get(id);

                UpdateFavoriteIconColorEvent?.Invoke(this, result != null);
            });
        }

        /// <summary>
        /// Favourites are read before the names because any name already saved as a favourite is
        /// left out of the deck.
        /// </summary>
        private void InitData()
        {
            logger.LogTrace($"{TAG}.InitData");

            Task.Run(async () =>
            {
                var favorites = await _favoriteRepository.GetAll();
                var names = await _nameRepository.GetAll();

                names = names.Where(x => !favorites.Any(y => y.NameId == x.Id)).ToList();

                // Selected tags are lower-cased, and a name is kept when its Tags contains at
                // least one of them. With no tags selected, every non-favourite name passes.
                if (SettingsService.HasTags)
                {
                    var selectedTags = SettingsService.SelectedTags.Select(x => x.ToString().ToLower()).ToList();

                    names = names.Where(x => selectedTags.Any(t => x.Tags.Contains(t))).ToList();
                }

                // Ordering by a fresh Guid per element shuffles each gender independently on every
                // load. Names whose Gender is neither Male nor Female are left out of both lists.
                maleNames = names.Where(x => x.Gender == Gender.Male).OrderBy(x => Guid.NewGuid()).Select(x => new NameModel(x)).ToList();
                femaleNames = names.Where(x => x.Gender == Gender.Female).OrderBy(x => Guid.NewGuid()).Select(x => new NameModel(x)).ToList();

                // Ratings is refilled in place rather than replaced, so the list object held by
                // the property stays the same.
                Ratings.Clear();
                Ratings.AddRange(await _rateRepository.GetAll());

                // SetData runs only after both gender lists and the ratings are ready.
                SetData();
            });
        }

        #endregion

        #region Rates

        /// <summary>
        /// Writes to the repository first. Only on success does the in-memory entry with the same
        /// NameId get the new Value. If no entry has that NameId, the local list stays unchanged
        /// even though true is returned.
        /// </summary>
        public async Task<bool> UpdateRate(RateEntity rate)
        {
            logger.LogTrace($"{TAG}.UpdateRate");

            var result = await _rateRepository.Update(rate);

            if (result)
            {
                var localRate = Ratings.FirstOrDefault(x => x.NameId == rate.NameId);

                if (localRate != null)
                {
                    localRate.Value = rate.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Appends the same rate instance to Ratings only after the repository accepts it, so
        /// Ratings mirrors storage without a reload.
        /// </summary>
        public async Task<bool> AddRate(RateEntity rate)
        {
            logger.LogTrace($"{TAG}.AddRate");

            var result = await _rateRepository.Add(rate);

            if (result)
            {
                Ratings.Add(rate);
            }

            return result;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Remembers which user action was held back by an ad so ContinueCommand can replay it. It
        /// holds one of the five command names matched there.
        /// </summary>
        private string selectedProcess;

        private MvxSubscriptionToken updateFavoriteIconColorMessageToken;
        private MvxSubscriptionToken updateGeneratorNamesMessageToken;

        public EventHandler<bool> UpdateFavoriteIconColorEvent { get; set; }

        private IMvxCommand<bool> _backCommand;

        /// <summary>
        /// Each user-facing command follows this pattern: record its name in selectedProcess, then
        /// run its Process counterpart at once when TryShowAd returns false. When it returns true,
        /// the action waits for ContinueCommand. The bool parameter is not used.
        /// </summary>
        public IMvxCommand<bool> BackCommand
        {
            get
            {
                _backCommand = _backCommand ?? new MvxCommand<bool>(isViewCreated =>
                {
                    logger.LogTrace($"{TAG}.BackCommand");

                    selectedProcess = "BackCommand";

                    if (!TryShowAd())
                    {
                        ProcessBackCommand.Execute();
                    }
                });

                return _backCommand;
            }
        }

        private IMvxCommand _reloadCommand;

        /// <summary>
        /// Re-interleaves the lists already loaded, without reloading or reshuffling, so the deck
        /// restarts at its first card in the same order.
        /// </summary>
        public IMvxCommand ReloadCommand
        {
            get
            {
                _reloadCommand = _reloadCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ReloadCommand");

                    SetData();
                });

                return _reloadCommand;
            }
        }

        private IMvxCommand _processBackCommand;

        public IMvxCommand ProcessBackCommand
        {
            get
            {
                _processBackCommand = _processBackCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ProcessBackCommand");

                    BackEvent?.Invoke(null, EventArgs.Empty);
                });

                return _processBackCommand;
            }
        }

        private IMvxCommand _copyCommand;

        public IMvxCommand CopyCommand
        {
            get
            {
                _copyCommand = _copyCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.CopyCommand");

                    selectedProcess = "CopyCommand";

                    if (!TryShowAd())
                    {
                        ProcessCopyCommand.Execute();
                    }
                });

                return _copyCommand;
            }
        }

        private IMvxCommand _processCopyCommand;

        public IMvxCommand ProcessCopyCommand
        {
            get
            {
                _processCopyCommand = _processCopyCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ProcessCopyCommand");

                    // Copies the name of the card on screen, so Result must be set.
                    CopyName(Result.Name);
                });

                return _processCopyCommand;
            }
        }

        /// <summary>
        /// The card on screen. It is null before the first load and whenever the deck is empty.
        /// </summary>
        public NameModel Result { get; set; }

        private IMvxCommand _likeCommand;

        public IMvxCommand LikeCommand
        {
            get
            {
                _likeCommand = _likeCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.LikeCommand");

                    selectedProcess = "LikeCommand";

                    if (!TryShowAd())
                    {
                        ProcessLikeCommand.Execute();
                    }
                });

                return _likeCommand;
            }
        }

        private IMvxCommand _dislikeCommand;

        public IMvxCommand DislikeCommand
        {
            get
            {
                _dislikeCommand = _dislikeCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.DislikeCommand");

                    selectedProcess = "DislikeCommand";

                    if (!TryShowAd())
                    {
                        ProcessDislikeCommand.Execute();
                    }
                });

                return _dislikeCommand;
            }
        }

        private IMvxCommand _favoriteCommand;

        public IMvxCommand FavoriteCommand
        {
            get
            {
                _favoriteCommand = _favoriteCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.FavoriteCommand");

                    selectedProcess = "FavoriteCommand";

                    if (!TryShowAd())
                    {
                        ProcessFavoriteCommand.Execute();
                    }
                });

                return _favoriteCommand;
            }
        }

        private IMvxAsyncCommand _processFavoriteCommand;

        /// <summary>
        /// Toggles the current card: a stored favourite means remove, and none means add. Only a
        /// message is published here; MainViewModel does the repository write and answers with
        /// UpdateFavoriteIconColorMessage. The toast is chosen from this lookup, before that write
        /// has finished or succeeded.
        /// </summary>
        public IMvxAsyncCommand ProcessFavoriteCommand
        {
            get
            {
                _processFavoriteCommand = _processFavoriteCommand ?? new MvxAsyncCommand(async () =>
                {
                    logger.LogTrace($"{TAG}.ProcessFavoriteCommand");

                    try
                    {
                        var favoriteDb = await _favoriteRepository.Get(Result.Entity.Id);

                        if (favoriteDb != null)
                        {
                            messenger.Publish(new RemoveFavoriteMessage(this, Result.Entity.Id));
                        }
                        else
                        {
                            messenger.Publish(new AddFavoriteMessage(this, Result.Entity, SettingsService.SelectedCountry));
                        }

                        ShowToast(GetTranslation(favoriteDb == null ? LanguageKey.AddedToFavorites : LanguageKey.RemovedFromFavorites));
                    }
                    catch (Exception e)
                    {
                        logger.LogError(e, "");

                        ShowToast(GetTranslation(LanguageKey.Error));
                    }
                });

                return _processFavoriteCommand;
            }
        }

        private IMvxCommand _processLikeCommand;

        public IMvxCommand ProcessLikeCommand
        {
            get
            {
                _processLikeCommand = _processLikeCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ProcessLikeCommand");

                    try
                    {
                        // Moves the rating by +1, then asks the view to swipe the card away. An
                        // exception from a view handler ends in an error toast.
                        SetRateEvent?.Invoke(this, 1);

                        SwipeEvent?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception e)
                    {
                        logger.LogError(e, "");

                        ShowToast(GetTranslation(LanguageKey.Error));
                    }
                });

                return _processLikeCommand;
            }
        }

        private IMvxCommand _processDislikeCommand;

        public IMvxCommand ProcessDislikeCommand
        {
            get
            {
                _processDislikeCommand = _processDislikeCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ProcessDislikeCommand");

                    try
                    {
                        // Same as the like path, with a step of -1.
                        SetRateEvent?.Invoke(this, -1);

                        SwipeEvent?.Invoke(this, EventArgs.Empty);
                    }
                    catch (Exception e)
                    {
                        logger.LogError(e, "");

                        ShowToast(GetTranslation(LanguageKey.Error));
                    }
                });

                return _processDislikeCommand;
            }
        }

        private IMvxAsyncCommand _showTagSettingsCommand;

        public IMvxAsyncCommand ShowTagSettingsCommand
        {
            get
            {
                _showTagSettingsCommand = _showTagSettingsCommand ?? new MvxAsyncCommand(async () =>
                {
                    logger.LogTrace($"{TAG}.ShowTagSettingsCommand");

                    await NavigationService.Navigate<TagsSettingsViewModel>();
                });

                return _showTagSettingsCommand;
            }
        }

        private IMvxCommand _continueCommand;

        /// <summary>
        /// Resumes the action recorded in selectedProcess once the ad flow ends, and a null or
        /// unknown value runs nothing. In every case the loader is hidden and LoadAdsEvent is
        /// raised.
        /// </summary>
        public IMvxCommand ContinueCommand
        {
            get
            {
                _continueCommand = _continueCommand ?? new MvxCommand(() =>
                {
                    logger.LogTrace($"{TAG}.ContinueCommand");

                    switch (selectedProcess)
                    {
                        case "BackCommand":
                            ProcessBackCommand.Execute();
                            break;

                        case "CopyCommand":
                            ProcessCopyCommand.Execute();
   
                            break;

                        case "LikeCommand":
                            ProcessLikeCommand.Execute();
                            break;

                        case "DislikeCommand":
                            ProcessDislikeCommand.Execute();
                            break;

                        case "FavoriteCommand":
                            // Execute starts the async favourite toggle without awaiting it, so
                            // the loader is hidden before the toggle completes.
                            ProcessFavoriteCommand.Execute();
                            break;
                    }

                    loaderService.HideLoading();

                    LoadAdsEvent?.Invoke(this, EventArgs.Empty);
                });

                return _continueCommand;
            }
        }

        public EventHandler LoadAdsEvent { get; set; }
        /// <summary>
        /// UpdateAdapterEvent carries the position the adapter should show, SetRateEvent carries a
        /// +1 or -1 step, and SwipeEvent asks the view to swipe the current card away.
        /// </summary>
        public EventHandler<int> UpdateAdapterEvent { get; set; }
        public EventHandler<int> SetRateEvent { get; set; }
        public EventHandler SwipeEvent { get; set; }

        #endregion
    }
}
