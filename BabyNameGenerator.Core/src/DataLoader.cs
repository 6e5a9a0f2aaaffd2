/*
 * Reads the embedded JSON name list for the currently selected country and returns it as text, or
 * an empty string on any failure.
 */
using System.IO;
using System.Reflection;

namespace BabyNameGenerator.Core
{
    public class DataLoader
    {
        public static string GetData()
        {
            try
            {
                var data = string.Empty;

                var assembly = typeof(DataLoader).GetTypeInfo().Assembly;
                // The resource name is built from SelectedCountry, so "de" gives
                // BabyNameGenerator.Core.Json.names-de.json; a missing resource gives a null
                // stream, the StreamReader constructor throws, and the catch returns empty.
                using (var stream = assembly.GetManifestResourceStream($"BabyNameGenerator.Core.Json.names-{SettingsService.SelectedCountry}.json"))
                using (var streamReader = new StreamReader(stream))
                {
                    data = streamReader.ReadToEnd();
                }

                return data;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
