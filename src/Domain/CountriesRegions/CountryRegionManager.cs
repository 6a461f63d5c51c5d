/*
 * Builds reference lists of countries, currencies, time zones, languages and date and time
 * formats, and looks up a single country or time zone. Country and currency lists come from the
 * .NET culture data. They walk every specific culture and turn it into a RegionInfo. Regions with
 * an all-digit name are skipped, and duplicates are dropped by keeping the first culture seen.
 * Time zones come from the host's system time zones. GetRegionCultureMasterData calls each list
 * builder once and bundles the results, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Volo.Abp.Domain.Services;
using ZENVELIX.Common.RegionCultures;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.CountriesRegions;
using Volo.Abp;

namespace ZENVELIX.Common.RegionCultureInfo.Domain.CountriesRegions;

public class CountryRegionManager : DomainService, ICountryRegionManager
{
    public RegionCultureMasterEntity GetRegionCultureMasterData()
    {
        var regionList = GetAllCountriesInfoAsync();
        var currencyList = GetAllCurrencyInfoAsync();
        var timeZonesList = GetAllTimeZonesInfoAsync();
        var languageList = GetAllLanguageInfo();
        var timeFormatList = GetTimeFormats();
        var dateFormatList = GetDateFormats();
        // Arguments go in the order region, currency, date format, time format, language, time
        // zone, which differs from the order the lists were built above; keep it in step with the
        // constructor's parameters.
        return new RegionCultureMasterEntity(regionList, currencyList,
                                              dateFormatList, timeFormatList, languageList,
                                              timeZonesList);
    }
    public List<CountryRegionEntity> GetAllCountriesInfoAsync()
    {
        var regionList = new List<CountryRegionEntity>();

        foreach (var cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
        {
            // A specific culture name such as "en-US" yields the region "US"; several cultures
            // (for example "en-US" and "es-US") map to the same region, which is why the duplicate
            // check below is needed.
            var region = new RegionInfo(cultureInfo.Name);
            // Regions whose name parses as an integer, such as three-digit area codes, are skipped
            // so the list holds only lettered country codes.
            if (!int.TryParse(region.Name, out _))
            {
                // Linear scan per culture, so the loop is quadratic in the number of regions; the
                // first culture seen for a country wins, and its DisplayName and NativeName are
                // the ones kept.
                if (regionList.FindIndex(c => c.EnglishName == region.EnglishName) == -1)
                {
                    // DialCode always gets a "+" prefixed to whatever ISO3166DialCodes returns for
                    // the region's name.
                    regionList.Add(new CountryRegionEntity
                    {
                        EnglishName = region.EnglishName,
                        Name = region.Name,
                        DisplayName = region.DisplayName,
                        NativeName = region.NativeName,
                        GeoId = region.GeoId,
                        DialCode = "+" + ISO3166DialCodes.GetDialCode(region.Name),
                    });
                }
            }

        }
        // Sorted by the region code (Name), not by EnglishName.
        return regionList.OrderBy(c => c.Name).ToList();
    }

    public CountryRegionEntity GetCountryInfo(string name)
    {
        // Numeric names are rejected, matching the filter used when building the full country
        // list.
        if (int.TryParse(name, out _))
        {
            throw new ArgumentException();
        }
        RegionInfo region = null;
        // A name RegionInfo rejects is retried once as "en-" plus the name; if that also fails,
        // the exception reaches the caller.
        try
        {
            region = new RegionInfo(name);
        }
        catch (Exception)
        {
            region = new RegionInfo("en-" + name);
        }

        // Name holds whatever RegionInfo reports, so the input "en-US" comes back with Name "US".
        return new CountryRegionEntity
        {
            EnglishName = region.EnglishName,
            Name = region.Name,
            DisplayName = region.DisplayName,
            NativeName = region.NativeName,
            GeoId = region.GeoId,
            DialCode = "+" + ISO3166DialCodes.GetDialCode(region.Name),
        };
    }

    public List<CurrencyEntity> GetAllCurrencyInfoAsync()
    {
        var currencyList = new List<CurrencyEntity>();

        foreach (var cultureInfo in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
        {
            var region = new RegionInfo(cultureInfo.Name);
            if (!int.TryParse(region.Name, out _))
            {
                // Deduplicated by ISO currency symbol, so a currency shared by many countries
                // appears once, with the names and symbol of the first region that uses it.
                if (currencyList.FindIndex(c => c.CurrencyISOSymbol == region.ISOCurrencySymbol) == -1)
                {
                    currencyList.Add(new CurrencyEntity
                    {
                        CurrencyName = region.CurrencyEnglishName,
                        CurrencyNativeName = region.CurrencyNativeName,
                        CurrencySymbol = region.CurrencySymbol,
                        CurrencyISOSymbol = region.ISOCurrencySymbol
                    });
                }
            }

        }
        // Sorted by English currency name.
        return currencyList.OrderBy(c => c.CurrencyName).ToList();
    }

    public List<TimeZonesEntity> GetAllTimeZonesInfoAsync()
    {
        var list = new List<TimeZonesEntity>();

        // The set and form of time zone Ids depend on the host operating system; no deduplication
        // or sorting is done here.
        foreach (TimeZoneInfo timeZoneInfo in TimeZoneInfo.GetSystemTimeZones())
        {
            list.Add(new TimeZonesEntity
            {
                Id = timeZoneInfo.Id,
                BaseUtcOffset = timeZoneInfo.BaseUtcOffset,
                DayLightName = timeZoneInfo.DaylightName,
                DisplayName = timeZoneInfo.DisplayName,
                StandardName = timeZoneInfo.StandardName,
                SupportDayLightSavingTime = timeZoneInfo.SupportsDaylightSavingTime
            });
        }

        return list;
    }

    public TimeZonesEntity GetTimeZonesInfoAsync(string id)
    {
        // The bool result is ignored; the null check below decides, and an unknown id yields null
        // rather than an exception.
        TimeZoneInfo.TryFindSystemTimeZoneById(id, out var timeZoneInfo);
        if (timeZoneInfo != null)
        {
            // Id echoes the caller's string instead of timeZoneInfo.Id.
            return new TimeZonesEntity
            {
                Id = id,
                BaseUtcOffset = timeZoneInfo.BaseUtcOffset,
                DisplayName = timeZoneInfo.DisplayName,
                DayLightName = timeZoneInfo.DaylightName,
                StandardName = timeZoneInfo.StandardName,
                SupportDayLightSavingTime = timeZoneInfo.SupportsDaylightSavingTime
            };
        }
        return null;

    }

    public List<LanguageEntity> GetAllLanguageInfo()
    {
        return LanguageEntity.GetLanguages().ToList();
    }

    public List<DateFormatEntity> GetDateFormats()
    {
        return DateFormatEntity.GetDateFormats().ToList();
    }

    public List<TimeFormatEntity> GetTimeFormats()
    {
        return TimeFormatEntity.GetTimeFormats().ToList();
    }
}
