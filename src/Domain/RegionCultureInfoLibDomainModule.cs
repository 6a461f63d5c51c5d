/*
 * ABP domain-layer module, depending only on ABP's DDD domain module.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace ZENVELIX.Common.RegionCultureInfo.Domain;

[DependsOn(
    typeof(AbpDddDomainModule)
    )]
public class RegionCultureInfoLibDomainModule : AbpModule
{
}
