/*
 * Turns a drawable resource name into its resource id in the current activity's package, for image
 * bindings; null or empty gives 0, as does an unknown name, since GetIdentifier returns 0 when
 * nothing matches.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Plugin.CurrentActivity;

namespace BabyNameGenerator.Droid.Views.Main
{
    public class StringToIntValueConverter : MvxValueConverter<string, int>
    {
        protected override int Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(value))
            {
                return 0;
            }

            return CrossCurrentActivity.Current.Activity.Resources.GetIdentifier(value, "drawable", CrossCurrentActivity.Current.Activity.PackageName);
        }
    }
}
