/*
 * Maps a device language code onto one of the country codes used to pick name data and flag icons,
 * and stores the result in SettingsService.SelectedCountry. German, English, Spanish, French and
 * Portuguese match by prefix, so regional variants fold into their language. The other codes must
 * match exactly. Anything unmatched falls back to English.
 */
using System;
using MvvmCross;
using MvvmCross.Navigation;
using BabyNameGenerator.Service;
using BabyNameGenerator.Core.Services;
using BabyNameGenerator.Core.ViewModels;

namespace BabyNameGenerator.Core
{
    public class Helpers
    {
        public static void SetSelectedCountry(string currentLangLocale)
        {
            // Prefix checks mean "de" and "de-CH" both give "de", and "gsw" is mapped to "de" as
            // well; a null argument throws on StartsWith.
            if (currentLangLocale.StartsWith("de") || currentLangLocale == "gsw")
            {
                SettingsService.SelectedCountry = "de";
            }
            else if (currentLangLocale.StartsWith("en"))
            {
                SettingsService.SelectedCountry = "en";
            }
            else if (currentLangLocale.StartsWith("es"))
            {
                SettingsService.SelectedCountry = "es";
            }
            else if (currentLangLocale.StartsWith("fr"))
            {
                SettingsService.SelectedCountry = "fr";
            }
            else if (currentLangLocale == "in")
            {
                SettingsService.SelectedCountry = "in";
            }
            else if (currentLangLocale == "hi")
            {
                SettingsService.SelectedCountry = "hi";
            }
            else if (currentLangLocale == "ja")
            {
                SettingsService.SelectedCountry = "ja";
            }
            else if (currentLangLocale == "ko")
            {
                SettingsService.SelectedCountry = "ko";
            }
            else if (currentLangLocale == "pl")
            {
                SettingsService.SelectedCountry = "pl";
            }
            else if (currentLangLocale.StartsWith("pt"))
            {
                SettingsService.SelectedCountry = "pt";
            }
            else if (currentLangLocale == "tr")
            {
                SettingsService.SelectedCountry = "tr";
            }
            else if (currentLangLocale == "vi")
            {
                SettingsService.SelectedCountry = "vi";
            }
            else if (currentLangLocale == "ru")
            {
                SettingsService.SelectedCountry = "ru";
            }
            else
            {
                SettingsService.SelectedCountry = "en";
            }
        }
    }
}
