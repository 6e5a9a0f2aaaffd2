/*
 * Holds a display label, an integer value and a checked flag for one checkbox; the constructor
 * leaves it unchecked unless told otherwise.
 */
namespace BabyNameGenerator.Model
{
    public class CheckBoxModel
    {
        public string Name { get; set; }
        public int EnumValue { get; set; }
        public bool IsChecked { get; set; }

        public CheckBoxModel(string name, int enumValue, bool isChecked = false)
        {
            Name = name;
            EnumValue = enumValue;
            IsChecked = isChecked;
        }
    }
}
