/*
 * Declares the ABP application module, which needs the domain module and the application contract
 * module loaded before it.
 */
using Volo.Abp.Modularity;
using ZENVELIX.Common.RegionCultureInfo.Application.Contracts;
using ZENVELIX.Common.RegionCultureInfo.Domain;

namespace ZENVELIX.Common.RegionCultureInfo.Application;

[DependsOn(
    typeof(RegionCultureInfoLibDomainModule),
    typeof(RegionCultureInfoLibApplicationContractModule)
    )]
public class RegionCultureInfoLibApplicationModule : AbpModule
{
}
