/*
 * Stores app preferences and purchase bookkeeping in the platform settings store through the
 * Settings plugin, using one key per property. Each property reads or writes the store on every
 * access through CrossSettings.Current, and the class caches nothing. Bools, strings, longs and
 * dates are stored directly, while enums and lists are stored as JSON text through
 * Newtonsoft.Json, so each read of them builds a new object. BillingService reads RefundedOrders
 * to leave refunded orders out of its ownership check.
 */
using System;
using System.Collections.Generic;
using BabyNameGenerator.Model;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace BabyNameGenerator.Service
{
    public static class SettingsService
    {
        /// <summary>
        /// Each key string identifies one stored value. Changing a key leaves the value saved under
        /// the old key unreachable, so reads fall back to the default.
        /// </summary>
        private static readonly string IS_PRIVACY_CONFIRMED = "e06d8594-836b-494e-9533-82cbfe965713";
        private static readonly string CURRENT_COUNTRY = "024dae443cxx";                                  
        private static readonly string SORT_TYPE = "a6f03048-cd56-414e-ade0-2348237d52d2";
        private static readonly string LAST_INTERSTITIAL_DISPLAY_DATE = "34d9cd7416a0";                                    
        private static readonly string SELECTED_COUNTRY = "4e56a8d57451";
        private static readonly string NPA = "ad4c3f881d16";
        private static readonly string IS_CONSENT_GRANTED = "9f32298f86xx";
        private static readonly string IS_DISABLED_ADS = "4a4d9556b752";
        private static readonly string APP_RUN_COUNT = "0bade2d14941";
        private static readonly string LAST_REQUEST_REVIEW_DATE = "a1e1dec42717";                           
        private static readonly string VERSION = "5adda00d2b10";                                                   
        private static readonly string HAS_TAGS = "e07b3aa03367";
        private static readonly string SELECTED_TAGS = "e031a9e94a7a";
        private static readonly string IS_PURCHASE_VALIDATED = "b08d3bcff9db";
        private static readonly string REFUNDED_ORDERS = "618fdb85426b";
        private static readonly string IS_NIGHT_MODE = "6b006672-651a-4987-8902-3b6961a570ef";
        private static readonly string IS_ENGLISH_LANGUAGE = "a00d9101-1d40-4b66-a39d-eb6338a79a6f";
        private static readonly string DEFAULT_LANGUAGE = "faeda523-d249-4f14-b7aa-024dae443c9e";
        private static readonly string GENERATOR_TYPE = "85111b1c-aaaa-4ab5-a80a-8a004f2fb27a";

        /// <summary>
        /// Fetched on each access rather than stored in a field, so every read and write goes
        /// through the plugin's current instance.
        /// </summary>
        private static ISettings AppSettings => CrossSettings.Current;

        public static bool IsPurchaseValidated
        {
            get => AppSettings.GetValueOrDefault(IS_PURCHASE_VALIDATED, false);
            set => AppSettings.AddOrUpdateValue(IS_PURCHASE_VALIDATED, value);
        }
        
        public static GeneratorType GeneratorType
        {
            // Stored as JSON text. With nothing saved, the default is Cards' number as text, which
            // Json.NET reads back as Cards.
            get { return JsonConvert.DeserializeObject<GeneratorType>(AppSettings.GetValueOrDefault(GENERATOR_TYPE, ((int)GeneratorType.Cards).ToString())); }
            set { AppSettings.AddOrUpdateValue(GENERATOR_TYPE, JsonConvert.SerializeObject(value)); }
        }

        public static bool IsNightMode
        {
            get => AppSettings.GetValueOrDefault(IS_NIGHT_MODE, false);
            set => AppSettings.AddOrUpdateValue(IS_NIGHT_MODE, value);
        }

        public static bool IsEnglishLanguage
        {
            get => AppSettings.GetValueOrDefault(IS_ENGLISH_LANGUAGE, false);
            set => AppSettings.AddOrUpdateValue(IS_ENGLISH_LANGUAGE, value);
        }

        /// <summary>
        /// An empty value means none has been chosen.
        /// </summary>
        public static string DefaultLanguage
        {
            get => AppSettings.GetValueOrDefault(DEFAULT_LANGUAGE, string.Empty);
            set => AppSettings.AddOrUpdateValue(DEFAULT_LANGUAGE, value);
        }

        public static string SelectedCountry 
        {
            get => AppSettings.GetValueOrDefault(SELECTED_COUNTRY, string.Empty);
            set => AppSettings.AddOrUpdateValue(SELECTED_COUNTRY, value);
        }
        
        public static string Npa 
        {
            // Kept as text rather than a number, and defaults to the string "1" when nothing is
            // stored.
            get => AppSettings.GetValueOrDefault(NPA, "1");
            set => AppSettings.AddOrUpdateValue(NPA, value);
        }                

        public static string CurrentCountry
        {
            get => AppSettings.GetValueOrDefault(CURRENT_COUNTRY, string.Empty);
            set => AppSettings.AddOrUpdateValue(CURRENT_COUNTRY, value);
        }

        public static bool IsPrivacyConfirmed
        {
            get => AppSettings.GetValueOrDefault(IS_PRIVACY_CONFIRMED, false);
            set => AppSettings.AddOrUpdateValue(IS_PRIVACY_CONFIRMED, value);
        }
        
        public static bool IsDisabledAds
        {
            get => AppSettings.GetValueOrDefault(IS_DISABLED_ADS, false);
            set => AppSettings.AddOrUpdateValue(IS_DISABLED_ADS, value);
        }                        
        
        public static bool IsConsentGranted
        {
            get => AppSettings.GetValueOrDefault(IS_CONSENT_GRANTED, false);
            set => AppSettings.AddOrUpdateValue(IS_CONSENT_GRANTED, value);
        }                
        
        public static bool HasTags 
        {
            get => AppSettings.GetValueOrDefault(HAS_TAGS, false);
            set => AppSettings.AddOrUpdateValue(HAS_TAGS, value);
        }                

        public static SortType SelectedSortType 
        {
            // Stored as JSON text; the default is DateDesc's number, which deserializes to
            // DateDesc.
            get => JsonConvert.DeserializeObject<SortType>(AppSettings.GetValueOrDefault(SORT_TYPE, ((int)SortType.DateDesc).ToString()));
            set => AppSettings.AddOrUpdateValue(SORT_TYPE, JsonConvert.SerializeObject(value));
        }

        /// <summary>
        /// DateTime.MinValue stands for no stored date, so any comparison with a real date finds it
        /// earlier.
        /// </summary>
        public static DateTime LastInterstitialDisplayDate
        {
            get => AppSettings.GetValueOrDefault(LAST_INTERSTITIAL_DISPLAY_DATE, DateTime.MinValue);
            set => AppSettings.AddOrUpdateValue(LAST_INTERSTITIAL_DISPLAY_DATE, value);
        }

        public static DateTime LastRequestReviewDate 
        {
            // Uses the same DateTime.MinValue default as the interstitial date when nothing has
            // been stored.
            get => AppSettings.GetValueOrDefault(LAST_REQUEST_REVIEW_DATE, DateTime.MinValue);
            set => AppSettings.AddOrUpdateValue(LAST_REQUEST_REVIEW_DATE, value);
        }

        /// <summary>
        /// Starts at 0. An update is a read followed by a write, so AppRunCount++ reads 4 and then
        /// stores 5.
        /// </summary>
        public static long AppRunCount
        {
            get => AppSettings.GetValueOrDefault(APP_RUN_COUNT, 0L);
            set => AppSettings.AddOrUpdateValue(APP_RUN_COUNT, value);
        }        

        public static long Version
        {
            // Reads 0 until a value has been stored.
            get => AppSettings.GetValueOrDefault(VERSION, 0L);
            set => AppSettings.AddOrUpdateValue(VERSION, value);
        }        

        public static List<NameType> SelectedTags
        {
            // The default JSON lists the NameType values numbered 0 through 5, so a fresh install
            // starts with those six selected. Each read returns a new list, so changes made to it
            // persist only when the list is assigned back.
            get => JsonConvert.DeserializeObject<List<NameType>>(AppSettings.GetValueOrDefault(SELECTED_TAGS, "[0,1,2,3,4,5]"));
            set => AppSettings.AddOrUpdateValue(SELECTED_TAGS, JsonConvert.SerializeObject(value));
        }

        public static List<string> RefundedOrders
        {
            // Defaults to an empty list. Each read deserializes a new list, so recording an order
            // means reading the list, calling Add and assigning it back. For example, reading []
            // and adding one id stores a one-element JSON array.
            get => JsonConvert.DeserializeObject<List<string>>(AppSettings.GetValueOrDefault(REFUNDED_ORDERS, "[]"));
            set => AppSettings.AddOrUpdateValue(REFUNDED_ORDERS, JsonConvert.SerializeObject(value));
        }
    }
}
