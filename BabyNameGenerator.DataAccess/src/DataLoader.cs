/*
 * Reads JSON documents embedded as manifest resources in this assembly and deserializes them into
 * the name and ratings models, giving null instead of throwing when anything fails.
 */
using BabyNameGenerator.Model.Common;
using Newtonsoft.Json;
using System.Reflection;

namespace BabyNameGenerator.DataAccess;

public class DataLoader
{
    public static JsonNameModel GetData(string country)
    {
        try
        {
            var result = string.Empty;
            var assembly = typeof(DataLoader).GetTypeInfo().Assembly;
            // The resource name uses the lowercased country, so "US" becomes
            // BabyNameGenerator.DataAccess.names_us.json.
            using (var stream = new StreamReader(assembly.GetManifestResourceStream($"BabyNameGenerator.DataAccess.names_{country.ToLowerInvariant()}.json")))
                result = stream.ReadToEnd();

            return JsonConvert.DeserializeObject<JsonNameModel>(result);
        }
        catch
        {
            // A missing resource makes GetManifestResourceStream return null and the StreamReader
            // constructor throw, so that case also lands here as null.
            return null;
        }
    }

    public static RatingsModel GetRatings()
    {
        try
        {
            var result = string.Empty;
            var assembly = typeof(DataLoader).GetTypeInfo().Assembly;
            using (var stream = new StreamReader(assembly.GetManifestResourceStream("BabyNameGenerator.DataAccess.ratings.json")))
                result = stream.ReadToEnd();

            return JsonConvert.DeserializeObject<RatingsModel>(result);
        }
        catch
        {
            return null;
        }
    }
}
