/*
 * Represents one selectable option that holds either an int or a string value. Only IsSelected
 * raises change notifications, so bound views follow selection changes but not later changes to
 * name or value.
 */
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Model
{
	public class RadioModel : MvxViewModel
    {
		private bool _isSelected;

		public string Name { get; set; }
		public string? StringValue { get; set; }
		public int Value { get; set; }

		public RadioModel()
		{

		}

		/// <summary>
		/// Sets Value and leaves StringValue null.
		/// </summary>
		public RadioModel(string name, int value, bool isSelected = false)
		{
			Name = name;
			Value = value;
			IsSelected = isSelected;
		}

		/// <summary>
		/// Sets StringValue and leaves Value at 0, so callers must know which constructor built the
		/// option.
		/// </summary>
		public RadioModel(string name, string value, bool isSelected = false)
		{
			Name = name;
			StringValue = value;
			IsSelected = isSelected;
		}

		public bool IsSelected
		{
			get => _isSelected;
			// SetProperty raises PropertyChanged only when the value actually changes.
			set => SetProperty(ref _isSelected, value);
		}

		public override string ToString() => Name;
	}
}
