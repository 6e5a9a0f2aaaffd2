/*
 * Maps a bool to MvvmCross visibility: true is Visible, false is Collapsed with no parameter or
 * Hidden with the parameter "hidden", and any other parameter gives Collapsed whatever the value.
 */
using System;
using System.Globalization;
using MvvmCross.Plugin.Visibility;
using MvvmCross.UI;

namespace BabyNameGenerator.Droid.Converters
{
    public class VisibilityConverter : MvxBaseVisibilityValueConverter<bool>
    {
        protected override MvxVisibility Convert(bool value, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return !value ? MvxVisibility.Collapsed : MvxVisibility.Visible;
            }
            else if (parameter.ToString() == "hidden")
            {
                return !value ? MvxVisibility.Hidden : MvxVisibility.Visible;
            }

            return MvxVisibility.Collapsed;
        }
    }
}
