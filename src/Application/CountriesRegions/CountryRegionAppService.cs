/*
 * Implements the application contract by passing every call, with its argument, unchanged to an
 * injected ICountryRegionManager, so results, nulls and exceptions are exactly the manager's. The
 * service keeps no state beyond that reference and adds no checks, caching or mapping. Through
 * IApplicationService it is picked up by ABP's transient dependency convention.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Services;
using ZENVELIX.Common.RegionCultures;
using ZENVELIX.Common.RegionCultureInfo.Application.Contracts.CountriesRegions;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.CountriesRegions;

namespace ZENVELIX.Common.RegionCultureInfo.Application.CountriesRegions;

/// <summary>
/// Hands each call on to the country and region manager.
/// </summary>
public class CountryRegionAppService : ApplicationService, ICountryRegionAppService
{
    /// <summary>
    /// Set once in the constructor from dependency injection and read by every method.
    /// </summary>
    private readonly ICountryRegionManager _manager;

    public CountryRegionAppService(ICountryRegionManager manager)
    {
        _manager = manager;
    }

    public RegionCultureMasterEntity GetRegionCultureMasterData() => _manager.GetRegionCultureMasterData();

    public List<CountryRegionEntity> GetAllCountriesInfoAsync() => _manager.GetAllCountriesInfoAsync();

    /// <summary>
    /// The name goes through as given; the tests show both a region code such as GB and a culture
    /// name such as fr-CA are accepted.
    /// </summary>
    public CountryRegionEntity GetCountryInfo(string name) => _manager.GetCountryInfo(name);

    public List<CurrencyEntity> GetAllCurrencyInfoAsync() => _manager.GetAllCurrencyInfoAsync();

    public List<TimeZonesEntity> GetAllTimeZonesInfoAsync() => _manager.GetAllTimeZonesInfoAsync();

    public TimeZonesEntity GetTimeZonesInfoAsync(string id) => _manager.GetTimeZonesInfoAsync(id);

    public List<LanguageEntity> GetAllLanguageInfo() => _manager.GetAllLanguageInfo();

    public List<DateFormatEntity> GetDateFormats() => _manager.GetDateFormats();

    public List<TimeFormatEntity> GetTimeFormats() => _manager.GetTimeFormats();
}
