/*
 * Abstract base that sets RegionCultureLibResource as the localization resource for derived
 * controllers.
 */
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace ZENVELIX.Common.RegionCultureInfo.HttpApi;

public abstract class RegionCultureInfoLibController : AbpControllerBase
{
    protected RegionCultureInfoLibController()
    {
        LocalizationResource = typeof(RegionCultureLibResource);
    }
}
