/*
 * Holds one currency's names, display symbol and ISO symbol, such as EUR.
 */
namespace ZENVELIX.Common.RegionCultures;

public class CurrencyEntity
{
    public string CurrencyName { get; set; }
    public string CurrencyNativeName { get; set; }
    public string CurrencySymbol { get; set; }
    public string CurrencyISOSymbol { get; set; }
}
