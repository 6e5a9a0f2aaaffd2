/*
 * Hosts the app's four tab screens and performs the favourite writes that other view models
 * request through the messenger. On view creation it subscribes to AddFavoriteMessage and
 * RemoveFavoriteMessage and writes through the favourite repository. Only when a write succeeds
 * does it publish messages that update the favourites list and the heart colour on the generator
 * card. ViewDestroy removes both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using BabyNameGenerator.DataAccess;
using BabyNameGenerator.Model;
using MvvmCross.Plugin.Messenger;

namespace BabyNameGenerator.Core.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        #region Init

        private readonly IFavoriteRepository _favoriteRepository;
        private MvxSubscriptionToken addFavoriteMessageToken;
        private MvxSubscriptionToken removeFavoriteMessageToken;

        public IMvxAsyncCommand ShowInitialViewModelsCommand { get; }

        public MainViewModel(ILoggerFactory logProvider,
                             IMvxNavigationService navigationService,
                             IFavoriteRepository favoriteRepository) : base(logProvider, navigationService)
        {
            _favoriteRepository = favoriteRepository;

            ShowInitialViewModelsCommand = new MvxAsyncCommand(ShowInitialViewModels);
        }

        public override void ViewCreated()
        {
            base.ViewCreated();

            // The handlers are async lambdas, so each failure is caught and logged inside them
            // rather than reaching the messenger.
            addFavoriteMessageToken = messenger.Subscribe<AddFavoriteMessage>(async message =>
            {
                logger.LogTrace($"{TAG}.AddFavoriteMessage");

                try
                {
                    var result = await _favoriteRepository.Add(message.Entity);

                    if (result)
                    {
                        // Both follow-up messages go out only after the repository reports
                        // success, so listeners never show a favourite that was not stored.
                        messenger.Publish(new AddInFavoritesMessage(this, message.Entity));

                        messenger.Publish(new UpdateFavoriteIconColorMessage(this, message.NameId, true));
                    }
                }
                catch (Exception e)
                {
                    logger.LogError(e, "");
                }
            });

            removeFavoriteMessageToken = messenger.Subscribe<RemoveFavoriteMessage>(async message =>
            {
                logger.LogTrace($"{TAG}.RemoveFavoriteMessage");

                try
                {
                    // The favourite is found by the name's id but deleted by its own Id. A missing
                    // favourite or a failed delete leaves result false, and then no message is
                    // published.
                    var favoriteToDelete = await _favoriteRepository.Get(message.NameId);

                    var result = favoriteToDelete != null;

                    if (result)
                    {
                        result = await _favoriteRepository.Delete(favoriteToDelete.Id);
                    }

                    if (result)
                    {
                        messenger.Publish(new RemoveInFavoritesMessage(this, message.NameId));

                        messenger.Publish(new UpdateFavoriteIconColorMessage(this, favoriteToDelete.NameId, false));
                    }
                }
                catch (Exception e)
                {
                    logger.LogError(e, "");
                }
            });

            ShowConnectionErrorPopup();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            messenger.Unsubscribe<AddFavoriteMessage>(addFavoriteMessageToken);
            messenger.Unsubscribe<RemoveFavoriteMessage>(removeFavoriteMessageToken);

            base.ViewDestroy(viewFinishing);
        }

        private Task ShowInitialViewModels()
        {
            logger.LogTrace($"{TAG}.ShowInitialViewModels");

            // The four navigations start together, and the returned task finishes when all have
            // finished. A failure in any of them faults it.
            return Task.WhenAll(new List<Task> {
                    NavigationService.Navigate<GeneratorViewModel>(),
                    NavigationService.Navigate<RankingViewModel>(),
                    NavigationService.Navigate<FavoriteViewModel>(),
                    NavigationService.Navigate<SettingsViewModel>()
            });
        }

        #endregion
    }
}
