/*
 * Wraps a stored FavoriteEntity for display. The constructor works out the flag icon name, gender
 * icon, icon color and background from the entity. Its delete and copy commands only publish
 * messages through the messenger; removing the favorite and copying to the clipboard are left to
 * subscribers.
 */
using BabyNameGenerator.Model;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System;
using System.Drawing;

namespace BabyNameGenerator.Model
{
    public class FavoriteModel : MvxViewModel
    {
        private readonly IMvxMessenger messenger;

        public string Name { get; set; }
        public string FlagIcon { get; set; }
        public string Background { get; set; }
        public string GenderIcon { get; set; }
        public Color GenderIconColor { get; set; }
        public FavoriteEntity Entity { get; set; }

        public FavoriteModel(FavoriteEntity entity)
        {
            // The messenger is resolved in the constructor, so the IoC container must have an
            // IMvxMessenger registered before any instance is created.
            messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            Name = entity.Name;
            // Example: a Country of "CZ" gives "ic_flag_cz". A null Country throws here.
            FlagIcon = "ic_flag_" + entity.Country.ToLowerInvariant();
            GenderIcon = entity.Gender == Gender.Male ? "ic_male_s" : "ic_female_s";
            GenderIconColor = entity.Gender == Gender.Male ? Color.FromArgb(169, 216, 255) : Color.FromArgb(255, 169, 221);
            Background = entity.Gender == Gender.Male ? "male_background" : "female_background";
            Entity = entity;
        }

		/// <summary>
		/// Each command is created on first access and then cached, so every binding shares one
		/// instance.
		/// </summary>
		private IMvxCommand? _deleteCommand;
		public IMvxCommand DeleteCommand
		{
			get => _deleteCommand ?? (_deleteCommand = new MvxCommand(
				() =>
				{
					// Publishes the name's NameId, not the favorite row's Id, so subscribers match
					// by name.
					messenger.Publish(new RemoveFromFavoritesMessage(this, Entity.NameId));
				}));
		}

		private IMvxCommand? _copyCommand;
		public IMvxCommand CopyCommand
		{
			get => _copyCommand ?? (_copyCommand = new MvxCommand(
				() =>
				{
					messenger.Publish(new CopyMessage(this, Name));
				}));
		}
	}
}
