/*
 * Marker type that names the RegionCultureLib localization resource and has no members.
 */
using Volo.Abp.Localization;

namespace ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;

[LocalizationResourceName("RegionCultureLib")]
public class RegionCultureLibResource
{

}
