/*
 * Enums shared across the core: keys for localized text, the gender filter and the sort orders.
 */
using System;
using System.Collections.Generic;

namespace BabyNameGenerator.Core
{
    public enum LanguageKey
    {
        BabyNames,
        PrivacyPolicy,
        FavoriteNames,
        Settings,
        TheName,
        HasBeenCopiedToTheClipboard,
        ApproveThePrivacyPolicyToContinue,
        RemovedFromFavorites,
        AddedToFavorites,
        Error,
        Close,
        Version,
        AppName,
        PleaseRestartAppToRemoveAds,
        Gender,
        Boy,
        Girl,
        BoyAndGirl,
        Cards,
        List,
        Country,
        English,
        German,
        Spanish,
        French,
        Hindi,
        Indonesian,
        Japanese,
        Korean,
        Polish,
        Portuguese,
        Turkish,
        Vietnamese,
        Russian,
        PresentingTheResults,
        DoYouLikeOurApp,
        ReviewApp,
        RemindMeLater,
        DontRemindMe,
        TheNameHasAlreadyBeenAddedToFavorites
    }

    /// <summary>
    /// All means no gender filter; SettingsService stores the chosen value by its integer, so
    /// reordering members changes what saved settings mean.
    /// </summary>
    public enum Gender { All, Male, Female }

    /// <summary>
    /// Name or date, ascending or descending; persisted by integer in SettingsService, with NameAsc
    /// as the default.
    /// </summary>
    public enum SortType { NameAsc, NameDesc, DateAsc, DateDesc }
}
