/*
 * Wires the HTTP API layer into MVC and localization. Before services are configured, it adds this
 * assembly as an MVC application part unless one is already present, so its controllers are
 * discovered. It then fetches the already registered RegionCultureLib resource and adds ABP's UI
 * resource as another base type for lookups.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using ZENVELIX.Common.RegionCultureInfo.Application.Contracts;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;

namespace ZENVELIX.Common.RegionCultureInfo.HttpApi;

[DependsOn(
    typeof(RegionCultureInfoLibApplicationContractModule),
    typeof(AbpAspNetCoreMvcModule)
    )]
public class RegionCultureInfoLibHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Done in PreConfigureServices so the part is in place before MVC builds its
            // controller list.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(RegionCultureInfoLibHttpApiModule).Assembly);
        });
    }
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Get retrieves an existing resource rather than adding one, so
            // RegionCultureLibResource must be registered earlier in the module order.
            options.Resources
                .Get<RegionCultureLibResource>()
                .AddBaseTypes(
                    typeof(Localization.Resources.AbpUi.AbpUiResource));
        });
    }
}
