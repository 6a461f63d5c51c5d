/*
 * Generic base for HTTP controllers that exposes the region and culture lookups as GET endpoints.
 * Each action forwards straight to an ICountryRegionAppService and returns its result unchanged.
 * The type parameter T is used only as the controller's localization resource. Actions rely on the
 * service passed to the public constructor.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Domain.Services;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Validation;
using ZENVELIX.Common.RegionCultures;
using ZENVELIX.Common.RegionCultureInfo.Application.Contracts.CountriesRegions;

namespace ZENVELIX.Common.RegionCultureInfo.HttpApi.Controllers;

public abstract class CountryRegionControllerBase<T> : AbpControllerBase
{
    private readonly ICountryRegionAppService _appService;

    /// <summary>
    /// ": this()" runs the protected constructor first, so LocalizationResource is set before the
    /// service is stored.
    /// </summary>
    public CountryRegionControllerBase(ICountryRegionAppService appService)
        : this()
    {
        _appService =appService;
    }
    protected CountryRegionControllerBase()
    {
        LocalizationResource = typeof(T);
    }
    [HttpGet("getregionculturemasterdata")]
    public RegionCultureMasterEntity GetRegionCultureMasterData()
    {
       return _appService.GetRegionCultureMasterData();
    }
    [HttpGet("getallcountries")]
    public List<CountryRegionEntity> GetAllCountries()
    {
        return _appService.GetAllCountriesInfoAsync();
    }

    /// <summary>
    /// name is a simple type on a GET action, so it binds from the query string, for example
    /// getcountryinfo?name=US.
    /// </summary>
    [HttpGet("getcountryinfo")]
    public CountryRegionEntity GetCountryInfo(string name)
    {
        return _appService.GetCountryInfo(name);
    }

    [HttpGet("getallcurrencies")]
    public List<CurrencyEntity> GetAllCurrencyInfoAsync()
    {
        return _appService.GetAllCurrencyInfoAsync();
    }

    [HttpGet("getalltimezones")]
    public List<TimeZonesEntity> GetAllTimeZonesInfoAsync()
    {
        return _appService.GetAllTimeZonesInfoAsync();
    }

    /// <summary>
    /// id also binds from the query string.
    /// </summary>
    [HttpGet("gettimezonebyid")]
    public TimeZonesEntity GetTimeZonesInfoAsync(string id)
    {
        return _appService.GetTimeZonesInfoAsync(id);
    }

    [HttpGet("getalllanguages")]
    public List<LanguageEntity> GetAllLanguages()
    {
        return _appService.GetAllLanguageInfo();
    }

    [HttpGet("getdateformats")]
    public List<DateFormatEntity> GetDateFormats()
    {
        return _appService.GetDateFormats();
    }

    [HttpGet("gettimeformats")]
    public List<TimeFormatEntity> GetTimeFormats() {

        return _appService.GetTimeFormats();
    }
}
