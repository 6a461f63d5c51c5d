/*
 * Supplies nine fixed date format strings, each wrapped in an entity by GetDateFormats.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZENVELIX.Common.RegionCultures;

public class DateFormatEntity
{
    private static readonly string[] Formats =
    {
        "dd/MM/yyyy", "MM/dd/yyyy", "yyyy-MM-dd", "yyyy/MM/dd", "dd-MM-yyyy", "dd.MM.yyyy",
        "d MMM yyyy", "MMM d, yyyy", "dddd, MMMM d, yyyy"
    };

    public string Format { get; set; }

    public static IEnumerable<DateFormatEntity> GetDateFormats()
    {
        // Select is lazy, so every enumeration builds new entities, leaving the private array
        // untouched.
        return Formats.Select(format => new DateFormatEntity { Format = format });
    }
}
