/*
 * Base view model for one name. Built from a NameEntity, it copies the name and gender and works
 * out the gender icon, color and background. Its copy command publishes a CopyMessage with the
 * name. The subclasses in RankingModel build on it, and the parameterless constructor lets AdModel
 * exist with no entity at all.
 */
using BabyNameGenerator.Model;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using System.Drawing;

namespace BabyNameGenerator.Model
{
    public class NameModel : MvxViewModel
    {
        protected readonly IMvxMessenger messenger;

        /// <summary>
        /// Only the messenger is set, so Entity and Name stay null. AdModel, through
        /// BaseRankingModel, uses this path.
        /// </summary>
        public NameModel()
        {
            messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        public NameModel(NameEntity entity)
        {
            messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            Entity = entity;
            Name = entity.Name;
            Gender = entity.Gender;
            GenderIcon = entity.Gender == Gender.Male ? "ic_male_s" : "ic_female_s";
            GenderIconColor = entity.Gender == Gender.Male ? Color.FromArgb(169, 216, 255) : Color.FromArgb(255, 169, 221);
            Background = entity.Gender == Gender.Male ? "male_background" : "female_background";
        }

        /// <summary>
        /// Returns Name, which is null for instances built with the parameterless constructor.
        /// </summary>
        public override string ToString() => Name;

        public NameEntity? Entity { get; set; }
        public string Name { get; set; }
        public string GenderIcon { get; set; }
        public string Background { get; set; }
        public Gender Gender { get; set; }
        public Color GenderIconColor { get; set; }

		private IMvxCommand? _copyCommand;
		public IMvxCommand CopyCommand
		{
			// Created once on first access and cached.
			get => _copyCommand ?? (_copyCommand = new MvxCommand(
				() =>
				{
					messenger.Publish(new CopyMessage(this, Name));
				}));
		}
	}
}
