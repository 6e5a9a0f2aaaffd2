/*
 * Shows one selectable country with an icon, a language code and a name. Changing IsSelected also
 * notifies the computed background and text colors, so a bound view recolors together with the
 * selection.
 */
using MvvmCross.ViewModels;
using System.Drawing;

namespace BabyNameGenerator.Model.ViewModel
{
    public class CountryModel : MvxViewModel
    {
		private bool _isSelected;

		public string Icon { get; set; }
		public string Name { get; set; }
		public string LanguageCode { get; set; }

		public CountryModel(string icon, string languageCode, string name, bool isSelected = false)
		{
			Icon = icon;
			LanguageCode = languageCode;
			Name = name;
			IsSelected = isSelected;
		}

		public bool IsSelected
		{
			get => _isSelected;
			set
			{
				SetProperty(ref _isSelected, value);
                // BackgroundColor and TextColor are computed and have no setters, so they are
                // notified by hand. These two notifications fire on every set, even when
                // IsSelected does not change.
                RaisePropertyChanged("BackgroundColor");
                RaisePropertyChanged("TextColor");
            }
		}

		public Color BackgroundColor => IsSelected ? Color.GreenYellow : Color.White;
		public Color TextColor => IsSelected ? Color.White : Color.FromArgb(27, 30, 33);
	}
}
