/*
 * Holds one country or region: its names in several forms, a numeric geographic id and a telephone
 * dial code.
 */
namespace ZENVELIX.Common.RegionCultures;

public class CountryRegionEntity
{
    public string EnglishName { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string NativeName { get; set; }
    public int GeoId { get; set; }
    public string DialCode { get; set; }
}
