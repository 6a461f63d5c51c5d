/*
 * Bundles the six reference lists (regions, currencies, date formats, time formats, languages and
 * time zones) into one object, so a caller gets all of them from a single result.
 */
using System.Collections.Generic;

namespace ZENVELIX.Common.RegionCultures;

public class RegionCultureMasterEntity
{
    public List<CountryRegionEntity> RegionList { get; set; }
    public List<CurrencyEntity> CurrencyList { get; set; }
    public List<DateFormatEntity> DateFormatList { get; set; }
    public List<TimeFormatEntity> TimeFormatList { get; set; }
    public List<LanguageEntity> LanguageList { get; set; }
    public List<TimeZonesEntity> TimeZonesList { get; set; }

    /// <summary>
    /// Stores each list as passed, with no copy and no null check, so a null argument leaves that
    /// property null; the tests expect all six lists to be non-empty.
    /// </summary>
    public RegionCultureMasterEntity(List<CountryRegionEntity> regionList, List<CurrencyEntity> currencyList,
                                     List<DateFormatEntity> dateFormatList, List<TimeFormatEntity> timeFormatList,
                                     List<LanguageEntity> languageList, List<TimeZonesEntity> timeZonesList)
    {
        RegionList = regionList;
        CurrencyList = currencyList;
        DateFormatList = dateFormatList;
        TimeFormatList = timeFormatList;
        LanguageList = languageList;
        TimeZonesList = timeZonesList;
    }
}
