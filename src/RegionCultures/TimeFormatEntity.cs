/*
 * Supplies four fixed time formats: 24-hour and 12-hour with an AM/PM designator, each with and
 * without seconds.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZENVELIX.Common.RegionCultures;

public class TimeFormatEntity
{
    private static readonly string[] Formats = { "HH:mm", "HH:mm:ss", "hh:mm tt", "hh:mm:ss tt" };

    public string Format { get; set; }

    public static IEnumerable<TimeFormatEntity> GetTimeFormats()
    {
        return Formats.Select(format => new TimeFormatEntity { Format = format });
    }
}
