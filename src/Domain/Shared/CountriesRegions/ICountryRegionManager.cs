/*
 * Declares the domain-side source of region and culture data that the application service forwards
 * to. Its members mirror the application contract one for one, so changing either interface means
 * changing the other.
 */
using System.Collections.Generic;
using ZENVELIX.Common.RegionCultures;

namespace ZENVELIX.Common.RegionCultureInfo.Domain.Shared.CountriesRegions;

public interface ICountryRegionManager
{
    RegionCultureMasterEntity GetRegionCultureMasterData();
    List<CountryRegionEntity> GetAllCountriesInfoAsync();
    CountryRegionEntity GetCountryInfo(string name);
    List<CurrencyEntity> GetAllCurrencyInfoAsync();
    List<TimeZonesEntity> GetAllTimeZonesInfoAsync();
    TimeZonesEntity GetTimeZonesInfoAsync(string id);
    List<LanguageEntity> GetAllLanguageInfo();
    List<DateFormatEntity> GetDateFormats();
    List<TimeFormatEntity> GetTimeFormats();
}
