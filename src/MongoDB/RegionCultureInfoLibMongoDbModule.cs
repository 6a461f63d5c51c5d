/*
 * Registers ZWMongoDbContext with ABP's MongoDB integration and builds on the domain module.
 */
using Microsoft.Extensions.DependencyInjection;
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Conventions;
using Volo.Abp.Modularity;
using Volo.Abp.MongoDB;
using ZENVELIX.Common.RegionCultureInfo.Domain;
using ZENVELIX.Common.RegionCultureInfo.MongoDB.DbContext;

namespace ZENVELIX.Common.RegionCultureInfo.MongoDB;

[DependsOn(
    typeof(AbpMongoDbModule),
    typeof(RegionCultureInfoLibDomainModule)
)]
public class RegionCultureInfoLibMongoDbModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMongoDbContext<ZWMongoDbContext>(options =>
        {
            // Passing true creates default repositories for every entity type in the context, not
            // only aggregate roots.
            options.AddDefaultRepositories(true);
        });


    }
}
