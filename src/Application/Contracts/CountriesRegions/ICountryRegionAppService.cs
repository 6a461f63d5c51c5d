/*
 * Declares the application-layer contract for reading region and culture reference data:
 * countries, currencies, time zones, languages, date and time formats, and one call that returns
 * all of these lists together.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.RegionCultures;

namespace ZENVELIX.Common.RegionCultureInfo.Application.Contracts.CountriesRegions;

public interface ICountryRegionAppService : IApplicationService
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
