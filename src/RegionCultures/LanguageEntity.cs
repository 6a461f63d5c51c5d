/*
 * Builds language entries from a fixed list of two-letter codes. Each code is looked up with
 * CultureInfo.GetCultureInfo, and that culture's name, English name and native name are copied
 * into a new entity. For "en" this gives Name "en" and EnglishName "English", as the tests expect.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZENVELIX.Common.RegionCultures;

public class LanguageEntity
{
    /// <summary>
    /// The ISO 639-1 two-letter language codes.
    /// </summary>
    private static readonly string[] Codes = (
        "aa ab ae af ak am an ar as av ay az ba be bg bi bm bn bo br bs ca ce ch co cr cs cu cv cy da de dv dz ee el " +
        "en eo es et eu fa ff fi fj fo fr fy ga gd gl gn gu gv ha he hi ho hr ht hu hy hz ia id ie ig ii ik io is it " +
        "iu ja jv ka kg ki kj kk kl km kn ko kr ks ku kv kw ky la lb lg li ln lo lt lu lv mg mh mi mk ml mn mr ms mt " +
        "my na nb nd ne ng nl nn no nr nv ny oc oj om or os pa pi pl ps pt qu rm rn ro ru rw sa sc sd se sg si sk sl " +
        "sm sn so sq sr ss st su sv sw ta te tg th ti tk tl tn to tr ts tt tw ty ug uk ur uz ve vi vo wa wo xh yi yo " +
        "za zh zu").Split(' ');

    public string Name { get; set; }
    public string EnglishName { get; set; }
    public string NativeName { get; set; }

    public static IEnumerable<LanguageEntity> GetLanguages()
    {
        // The lookups are lazy and run again each time the result is enumerated. GetCultureInfo
        // throws CultureNotFoundException for a code the runtime's culture data does not know,
        // which ends the enumeration at that code.
        return Codes.Select(CultureInfo.GetCultureInfo).Select(culture => new LanguageEntity
        {
            Name = culture.Name,
            EnglishName = culture.EnglishName,
            NativeName = culture.NativeName
        });
    }
}
