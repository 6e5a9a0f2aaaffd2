/*
 * Static wrapper over the cross-platform settings store, each property reading and writing one
 * stored key. Bools and strings are stored as they are; enums are stored as JSON text and parsed
 * back, and favorites are held as one JSON string of NameModel objects. Nothing is cached, so
 * every get reads the store and every set writes it at once.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using BabyNameGenerator.Core.Models;

namespace BabyNameGenerator.Core
{
    public static class SettingsService
    {
        private static ISettings AppSettings
        {
            get { return CrossSettings.Current; }
        }

        /// <summary>
        /// Keys are fixed opaque strings; changing one orphans the value saved under the old key.
        /// </summary>
        private static readonly string IS_PRIVACY_CONFIRMED = "e06d8594-836b-494e-9533-82cbfe965713";
        public static bool IsPrivacyConfirmed
        {
            get { return AppSettings.GetValueOrDefault(IS_PRIVACY_CONFIRMED, false); }
            set { AppSettings.AddOrUpdateValue(IS_PRIVACY_CONFIRMED, value); }
        }

        private static readonly string IS_NIGHT_MODE = "6b006672-651a-4987-8902-3b6961a570ef";
        public static bool IsNightMode
        {
            get { return AppSettings.GetValueOrDefault(IS_NIGHT_MODE, false); }
            set { AppSettings.AddOrUpdateValue(IS_NIGHT_MODE, value); }
        }

        private static readonly string FAVORITE = "85fcfb1c-1223-4ab5-a80a-8a004f2fb27a";
        public static string Favorite
        {
            // With nothing saved, the default is the JSON of an empty list, "[]", so callers can
            // always deserialize the result.
            get { return AppSettings.GetValueOrDefault(FAVORITE, JsonConvert.SerializeObject(new List<NameModel>())); }
            set { AppSettings.AddOrUpdateValue(FAVORITE, value); }
        }

        private static readonly string SELECTED_GENDER = "85fcfb1c-aaaa-4ab5-a80a-8a004f2fb27a";
        public static Gender SelectedGender
        {
            // The default is the enum's integer as text, "0" for All; JSON serialization of an
            // enum writes its number, so saved and default values parse the same way.
            get { return JsonConvert.DeserializeObject<Gender>(AppSettings.GetValueOrDefault(SELECTED_GENDER, ((int)Gender.All).ToString())); }
            set { AppSettings.AddOrUpdateValue(SELECTED_GENDER, JsonConvert.SerializeObject(value)); }
        }

        private static readonly string IS_ENGLISH_LANGUAGE = "a00d9101-1d40-4b66-a39d-eb6338a79a6f";
        public static bool IsEnglishLanguage
        {
            get { return AppSettings.GetValueOrDefault(IS_ENGLISH_LANGUAGE, false); }
            set { AppSettings.AddOrUpdateValue(IS_ENGLISH_LANGUAGE, value); }
        }

        private static readonly string DEFAULT_LANGUAGE = "faeda523-d249-4f14-b7aa-024dae443c9e";
        public static string DefaultLanguage
        {
            get { return AppSettings.GetValueOrDefault(DEFAULT_LANGUAGE, string.Empty); }
            set { AppSettings.AddOrUpdateValue(DEFAULT_LANGUAGE, value); }
        }

        /// <summary>
        /// Empty until Helpers.SetSelectedCountry runs; DataLoader and NameModel build resource and
        /// icon names from it.
        /// </summary>
        private static readonly string SELECTED_COUNTRY = "4e56a8d57451";
        public static string SelectedCountry
        {
            get { return AppSettings.GetValueOrDefault(SELECTED_COUNTRY, string.Empty); }
            set { AppSettings.AddOrUpdateValue(SELECTED_COUNTRY, value); }
        }


        private static readonly string SORT_TYPE = "a6f03048-cd56-414e-ade0-2348237d52d2";
        public static SortType SelectedSortType
        {
            // Same scheme as SelectedGender, defaulting to "0", which is NameAsc.
            get { return JsonConvert.DeserializeObject<SortType>(AppSettings.GetValueOrDefault(SORT_TYPE, ((int)SortType.NameAsc).ToString())); }
            set { AppSettings.AddOrUpdateValue(SORT_TYPE, JsonConvert.SerializeObject(value)); }
        }
    }
}
