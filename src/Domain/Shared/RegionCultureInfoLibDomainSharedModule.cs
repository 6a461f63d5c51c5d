/*
 * Registers the shared domain module at startup. Its embedded files are exposed through ABP's
 * virtual file system. The RegionCultureLib localization resource is added with English as its
 * default culture and inherits ABP's validation texts. Exception codes in the ZENVELIX namespace
 * are mapped to that resource.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared.Localization;

namespace ZENVELIX.Common.RegionCultureInfo.Domain.Shared;

[DependsOn(
    typeof(AbpValidationModule)
    )]
public class RegionCultureInfoLibDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes this assembly's embedded resources reachable through ABP's virtual file
            // system.
            options.FileSets.AddEmbedded<RegionCultureInfoLibDomainSharedModule>();
        });
        Configure<AbpLocalizationOptions>(options =>
        {
            // AddBaseTypes lets lookups in this resource fall back to keys of
            // AbpValidationResource.
            options.Resources
                .Add<RegionCultureLibResource>("en")
                .AddBaseTypes(
                    typeof(AbpValidationResource)
                );
        });
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes that start with "ZENVELIX" are localized with this resource.
            options.MapCodeNamespace("ZENVELIX", typeof(RegionCultureLibResource));
        });
    }
}
