/*
 * Declares the enumerations shared by the model and view models: gender, tag kinds, name
 * categories, localization keys, generator and sort modes, and store purchase outcomes. They hold
 * no logic. Each member's integer value follows its declaration order from zero, so inserting a
 * member shifts every later value.
 */
using System;
using System.Collections.Generic;

namespace BabyNameGenerator.Model
{
    /// <summary>
    /// Entities and view models test only for Male, and every other value takes the female icon,
    /// color and background.
    /// </summary>
    public enum Gender
    {
        Male,
        Female
    }

	public enum TagType
	{
		Sex,
		Nationality
	}

	public enum NameType
	{
		Outdated,
		Modern,
		Popular,
		Traditional,
		Foreign,
		Rare
	}

	/// <summary>
	/// Keys are grouped by blank lines only. A key added in the middle renumbers all keys after it,
	/// which matters anywhere a key is handled as its integer.
	/// </summary>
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

		PresentingTheResults,
		DoYouLikeOurApp,
		ReviewApp,
		RemindMeLater,
		DontRemindMe,

		TheNameHasAlreadyBeenAddedToFavorites,

		LoadingAd,
		NoNetworkConnection,
		Continue,
		TheApplicationRequiresNetworkConnection,
		Loading,

		AdsWereBlockedFor10min,
		NoAdAvailableAtTheMoment,
		RemoveAds10min,
		NetworkConnectionError,
		RestoringPurchase,
		PurchaseHasBeenRestored,
		PurchaseCouldNotBeRestored,
		RemovingAds,
		AdsHaveBeenRemoved,

		Purchased,
		BillingUnavailable,
		UserCancelled,
		AppStoreUnavailable,
		PaymentNotAllowed,
		PaymentInvalid,
		ServiceUnavailable,
		GeneralError,

		/// <summary>
		/// This country block lists thirty keys, one per supported country name.
		/// </summary>
		Switzerland,
		CzechRepublic,
		Germany,
		Austria,
		Australia,
		Canada,
		India,
		Singapore,
		UnitedKingdom,
		UnitedStates,
		SouthAfrica,
		Spain,
		Mexico,
		PuertoRico,
		Finland,
		France,
		Italy,
		Japan,
		Korea,
		Netherlands,
		Poland,
		Portugal,
		Brazil,
		Russia,
		Slovakia,
		Sweden,
		Turkey,
		China,
		HongKong,
		Taiwan,

		Ranking,

		NameRemoved,
		Undo,
		Save,
		SelectCountry,

		NameAZ,
		NameZA,
		DateUp,
		DateDown,
		Sort,

		SelectCountryToContinue,
		Information,

		WatchRewardedAdToRemoveAdsFor10min,
		Ok,
		Cancel,
		NoServerConnection,
		NoServerConnectionInfo,
	}

	public enum GeneratorType { Cards, List }

	/// <summary>
	/// The four orders pair with the NameAZ, NameZA, DateUp and DateDown language keys, which
	/// appear in the same sequence.
	/// </summary>
	public enum SortType
	{
		NameAsc,
		NameDesc,
		DateAsc,
		DateDesc
	}

	/// <summary>
	/// The member names match the purchase block of LanguageKey one for one, although the two enums
	/// number them differently.
	/// </summary>
	public enum PurchaseResult
	{
		Purchased,
		BillingUnavailable,
		UserCancelled,
		AppStoreUnavailable,
		PaymentNotAllowed,
		PaymentInvalid,
		ServiceUnavailable,
		GeneralError
	}
}
