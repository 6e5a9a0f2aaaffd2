/*
 * Holds app-wide values: remote addresses, a contact address, ad unit identifiers, a shared
 * back-stack bundle, a version number and a screen flag.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace BabyNameGenerator.Core;

public class Constants
{
    public const string PRIVACY_POLICY_URL = "https://www.appmaker.example/apps/baby-name-generator/privacy-policy-app.html";
    public const string DATABASE_URL = "https://YOUR_FIREBASE_DATABASE.firebasedatabase.app";
    public const string REFUNDED_URL = "https://firebasestorage.googleapis.com/v0/b/YOUR_FIREBASE_PROJECT.appspot.com/o/refunded.json?alt=media";
    public const string CONTACT_MAIL = "contact@appmaker.example";

    #region Admob_ad

    public const string ADMOB_PUBLISHER_ID = "YOUR_ADMOB_PUBLISHER_ID";
    public const string ADMOB_INTERSTITIAL_ID = "YOUR_ADMOB_INTERSTITIAL_ID";
    public const string ADMOB_OPEN_APP_ID = "YOUR_ADMOB_OPEN_APP_ID";
    public const string ADMOB_NATIVE_AD_ID = "YOUR_ADMOB_NATIVE_AD_ID";
    public const string ADMOB_BANNER_AD_ID = "YOUR_ADMOB_BANNER_AD_ID";

    #endregion

    /// <summary>
    /// One static bundle is shared by every navigation that passes it; it carries the flag as the
    /// string "True", not a bool.
    /// </summary>
    public static MvxBundle ClearBackStackBundle = new MvxBundle(new Dictionary<string, string> { { "ClearBackStack", "True"} });
    /// <summary>
    /// Static but not const or readonly, so code anywhere can reassign it at runtime.
    /// </summary>
    public static long REQUIRED_VERSION = 3;
    /// <summary>
    /// Set before the main screen is recreated from settings, so the new one shows its tabs again.
    /// </summary>
    public static bool SHOW_SETTINGS;
}
