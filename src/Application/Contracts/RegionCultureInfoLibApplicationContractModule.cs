/*
 * Declares the ABP module for the application contracts, which loads after the shared domain
 * module it depends on.
 */
using Volo.Abp.Modularity;
using ZENVELIX.Common.RegionCultureInfo.Domain.Shared;

namespace ZENVELIX.Common.RegionCultureInfo.Application.Contracts;

[DependsOn(
    typeof(RegionCultureInfoLibDomainSharedModule)
    )]
public class RegionCultureInfoLibApplicationContractModule : AbpModule
{
}
