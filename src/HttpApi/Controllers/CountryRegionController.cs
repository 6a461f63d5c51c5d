/*
 * Serves the region and culture endpoints under api/countryregion. It declares no actions of its
 * own and passes the application service and the RegionCultureLibResource localization type to its
 * base class.
 */
using Microsoft.AspNetCore.Mvc;
using ZENVELIX.Common.RegionCultureInfo.Application.Contracts.CountriesRegions;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;

namespace ZENVELIX.Common.RegionCultureInfo.HttpApi.Controllers;

[Route("api/countryregion")]
public class CountryRegionController : CountryRegionControllerBase<RegionCultureLibResource>
{
    public CountryRegionController(ICountryRegionAppService appService)
        : base(appService)
    {
    }
}
