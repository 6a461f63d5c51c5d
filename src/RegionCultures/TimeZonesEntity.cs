/*
 * Holds one time zone's id, standard offset from UTC, display names and whether it observes
 * daylight saving time.
 */
using System;

namespace ZENVELIX.Common.RegionCultures;

public class TimeZonesEntity
{
    public string Id { get; set; }
    public TimeSpan BaseUtcOffset { get; set; }
    public string DayLightName { get; set; }
    public string DisplayName { get; set; }
    public string StandardName { get; set; }
    public bool SupportDayLightSavingTime { get; set; }
}
