/*
 * One entry of a checkbox popup: display text, the integer of the enum member it stands for, and
 * whether it is ticked.
 */
using Newtonsoft.Json;

namespace BabyNameGenerator.Core.Models
{
    public class CheckBoxModel
    {
        public string Name { get; set; }
        public int EnumValue { get; set; }
        public bool IsChecked { get; set; }

        /// <summary>
        /// Items start unticked unless told otherwise.
        /// </summary>
        public CheckBoxModel(string name, int enumValue, bool isChecked = false)
        {
            Name = name;
            EnumValue = enumValue;
            IsChecked = isChecked;
        }
    }
}
