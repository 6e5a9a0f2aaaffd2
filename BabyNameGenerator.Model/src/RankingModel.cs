/*
 * Builds ranking list rows on top of NameModel. AdModel is a row with no name entity, told apart
 * from other ad rows by a fresh Guid. RankingModel adds a display index, a country and a favorite
 * flag. Its favorite command publishes add or remove messages, and the heart color follows
 * IsFavorite only when UpdateFavoriteColor is called.
 */
using BabyNameGenerator.Model;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Drawing;

namespace BabyNameGenerator.Model
{
    public class BaseRankingModel : NameModel
    {
        public BaseRankingModel()
        {

        }

        public BaseRankingModel(NameEntity entity) : base(entity)
        {

        }
    }

    public class AdModel : BaseRankingModel
    {
        public Guid Uuid { get; set; }

        public AdModel()
        {
            // Every ad row gets a new Guid, so two ad rows never compare equal by Uuid even though
            // both have a null Entity.
            Uuid = Guid.NewGuid();
        }
    }

    public class RankingModel : BaseRankingModel
    {
        public string Index { get; set; }
        public string Country { get; set; }
        public bool IsFavorite { get; set; }

        public RankingModel(NameEntity entity, int index, bool isFavorite, string country) : base(entity)
        {
            // Example: an index of 3 gives "3. ".
            Index = $"{index}. ";
            IsFavorite = isFavorite;
            Country = country;
            // Sets the first color from IsFavorite, since nothing else ties the two together.
            UpdateFavoriteColor();
        }

        /// <summary>
        /// IsFavorite is a plain property that raises no notification. After changing it, call this
        /// so the FavoriteColor setter can notify the view.
        /// </summary>
        public void UpdateFavoriteColor()
        {
            FavoriteColor = IsFavorite ? Color.Red : Color.White;
        }

        private IMvxCommand? _favoriteCommand;
        public IMvxCommand FavoriteCommand
        {
            get => _favoriteCommand ?? (_favoriteCommand = new MvxCommand(
                () =>
                {
                    // The command only publishes a message and does not flip IsFavorite or the
                    // color, so both keep their values until something updates them and calls
                    // UpdateFavoriteColor. The ! assumes Entity is set, which the only constructor
                    // does by passing its entity to the base.
                    if (!IsFavorite)
                        messenger.Publish(new AddFavoriteMessage(this, Entity!, Country));
                    else
                        messenger.Publish(new RemoveFavoriteMessage(this, Entity!.Id));
                }));
        }

        private Color _favoriteColor;
        public Color FavoriteColor
        {
            get { return _favoriteColor; }
            set { SetProperty(ref _favoriteColor, value); }
        }
    }
}
