/*
 * A name shown in lists and saved as a favorite. Only the properties marked JsonProperty are
 * serialized, so the messenger, the commands and FavoriteColor are rebuilt when a saved name is
 * loaded. Its commands publish copy, favorite and delete messages carrying the name or the model
 * itself, and leave the handling to subscribers. FavoriteColor raises change notifications so
 * bound views refresh when UpdateFavoriteColor is called.
 */
using Drawing = System.Drawing;
using System;
using Newtonsoft.Json;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Plugin.Messenger;

namespace BabyNameGenerator.Core.Models
{
    [JsonObject(MemberSerialization.OptIn)]
    public class NameModel : MvxViewModel
    {
        private readonly IMvxMessenger messenger;
        private IMvxCommand _copyCommand;
        private IMvxCommand _favoriteCommand;
        private IMvxCommand _deleteCommand;

        [JsonProperty]
        public string Name { get; set; }
        [JsonProperty]
        public string FlagIcon { get; set; }
        [JsonProperty]
        public string GenderIcon { get; set; }
        [JsonProperty]
        public Gender Gender { get; set; }
        [JsonProperty]
        public DateTime Date { get; set; }
        [JsonProperty]
        public Drawing.Color GenderIconColor { get; set; }

        /// <summary>
        /// Picked by the JSON deserializer; only the messenger is set here, and FavoriteColor stays
        /// at its default until UpdateFavoriteColor runs.
        /// </summary>
        public NameModel()
        {
            messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        public NameModel(string name, Gender gender, bool isFavorite, Drawing.Color defaultColor)
        {
            messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            Name = name;
            Gender = gender;
            // Any gender other than Male, All included, gets the female icon and color.
            GenderIcon = gender == Gender.Male ? "ic_male" : "ic_female";
            GenderIconColor = gender == Gender.Male ? Drawing.Color.FromArgb(57, 143, 255) : Drawing.Color.FromArgb(255, 57, 255);
            // Favorites get a fixed red; all others take the color the caller passes.
            FavoriteColor = isFavorite ? Drawing.Color.FromArgb(204, 0, 0) : defaultColor;
            // The flag follows the country selected at creation, so "de" gives ic_flag_de; it is
            // serialized, so saved favorites keep their original flag.
            FlagIcon = $"ic_flag_{SettingsService.SelectedCountry}";
        }

        public override string ToString()
        {
            return Name;
        }

        public void UpdateFavoriteColor(Drawing.Color? color = null)
        {
            // With no argument this sets the favorite red; a passed color is used instead.
            FavoriteColor = color != null ? color.Value : Drawing.Color.FromArgb(204, 0, 0);
        }

        public IMvxCommand CopyCommand
        {
            // Created on first access and reused; the published message carries Name, not the
            // model.
            get => _copyCommand ?? (_copyCommand = new MvxCommand(() => messenger.Publish<CopyMessage>(new CopyMessage(this, Name))));
        }

        public IMvxCommand FavoriteCommand
        {
            // The model is both sender and payload, so a subscriber can act on this exact
            // instance.
            get => _favoriteCommand ?? (_favoriteCommand = new MvxCommand(() => messenger.Publish<FavoriteMessage>(new FavoriteMessage(this, this))));
        }

        public IMvxCommand DeleteCommand
        {
            get => _deleteCommand ?? (_deleteCommand = new MvxCommand(() => messenger.Publish<DeleteMessage>(new DeleteMessage(this, this))));
        }

        private Drawing.Color _favoriteColor;
        public Drawing.Color FavoriteColor
        {
            get { return _favoriteColor; }
            set { SetProperty(ref _favoriteColor, value); }
        }
    }
}
