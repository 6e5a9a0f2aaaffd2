/*
 * Turns a locale code into an upper-case language code, mapping both Swiss codes to CH.
 */
namespace BabyNameGenerator.Core;

public class Helper
{
    public static string GetLanguageCode(string code)
    {
        // Matching ignores case: "FR_CH" gives "CH", "en" gives "EN".
        return code.ToLower() switch
        {
            "gsw" or "fr_ch" => "CH",
            _ => code.ToUpper()
        };
    }
}
