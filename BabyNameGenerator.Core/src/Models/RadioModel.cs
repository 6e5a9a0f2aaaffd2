/*
 * One option of a radio group popup, holding either an integer or a string value depending on
 * which constructor was used. IsSelected raises change notifications, so bound views follow the
 * selection.
 */
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Core.Models
{
    public class RadioModel : MvxViewModel
    {
        private bool _isSelected;
        public string Name { get; set; }
        public int Value { get; set; }
        public string StringValue { get; set; }

        public RadioModel()
        {
        }

        public RadioModel(string name, int value, bool isSelected = false)
        {
            Name = name;
            Value = value;
            IsSelected = isSelected;
        }

        /// <summary>
        /// String-valued option; Value stays 0, so callers must read StringValue for these.
        /// </summary>
        public RadioModel(string name, string value, bool isSelected = false)
        {
            Name = name;
            StringValue = value;
            IsSelected = isSelected;
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
