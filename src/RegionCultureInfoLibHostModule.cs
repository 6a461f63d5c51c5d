/*
 * Top-level module that assembles the library from Autofac dependency injection, the application
 * layer and MongoDB persistence. It also changes the default unit-of-work setting.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Autofac;
using Volo.Abp.Modularity;
using Volo.Abp.Uow;
using ZENVELIX.Common.RegionCultureInfo.Application;
using ZENVELIX.Common.RegionCultureInfo.MongoDB;

namespace ZENVELIX.Common.RegionCultureInfo;

[DependsOn(
    typeof(AbpAutofacModule),
    typeof(RegionCultureInfoLibApplicationModule),
    typeof(RegionCultureInfoLibMongoDbModule))]
public class RegionCultureInfoLibHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpUnitOfWorkDefaultOptions>(options =>
        {
            // Default units of work do not open a database transaction, so writes in one unit of
            // work are not rolled back together if it fails.
            options.TransactionBehavior = UnitOfWorkTransactionBehavior.Disabled;
        });
    }
}
