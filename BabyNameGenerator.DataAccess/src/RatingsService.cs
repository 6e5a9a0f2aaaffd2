/*
 * Loads the embedded ratings document once, at construction, and hands out the per-country map of
 * name ids to long values on request.
 */
using BabyNameGenerator.Model.Common;

namespace BabyNameGenerator.DataAccess;

public class RatingsService
{
    /// <summary>
    /// Stays null when DataLoader cannot read or parse ratings.json, and every listed country code
    /// below then dereferences it.
    /// </summary>
    public RatingsModel Ratings { get; set; }

    public RatingsService()
    {
        Ratings = DataLoader.GetRatings();
    }

    /// <summary>
    /// Matching is exact and case-sensitive: "US" returns Ratings.US while "us" falls to the
    /// default.
    /// </summary>
    public Dictionary<Guid, long> GetRatings(string country)
    {
        switch (country)
        {
            // Each case returns the dictionary held in Ratings itself, not a copy, so changes a
            // caller makes show up in later calls.
            case "AT":
                return Ratings.AT;
            case "AU":
                return Ratings.AU;
            case "BR":
                return Ratings.BR;
            case "CA":
                return Ratings.CA;
            case "CH":
                return Ratings.CH;
            case "CN":
                return Ratings.CN;
            case "CZ":
                return Ratings.CZ;
            case "DE":
                return Ratings.DE;
            case "ES":
                return Ratings.ES;
            case "FI":
                return Ratings.FI;
            case "FR":
                return Ratings.FR;
            case "GB":
                return Ratings.GB;
            case "HK":
                return Ratings.HK;
            case "IN":
                return Ratings.IN;
            case "IT":
                return Ratings.IT;
            case "JP":
                return Ratings.JP;
            case "KR":
                return Ratings.KR;
            case "MX":
                return Ratings.MX;
            case "NL":
                return Ratings.NL;
            case "PL":
                return Ratings.PL;
            case "PR":
                return Ratings.PR;
            case "PT":
                return Ratings.PT;
            case "RU":
                return Ratings.RU;
            case "SE":
                return Ratings.SE;
            case "SG":
                return Ratings.SG;
            case "SK":
                return Ratings.SK;
            case "TR":
                return Ratings.TR;
            case "TW":
                return Ratings.TW;
            case "US":
                return Ratings.US;
            case "ZA":
                return Ratings.ZA;
            // Unknown codes get a fresh empty dictionary instead of null, which is not stored in
            // Ratings.
            default:
                return new Dictionary<Guid, long>();
        }
    }
}
