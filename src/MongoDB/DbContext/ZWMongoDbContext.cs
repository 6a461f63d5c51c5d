/*
 * ABP MongoDB context with no collections of its own. Building the model runs ABP's base setup and
 * then the extension that registers the ignore-null convention.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Conventions;
using Volo.Abp;
using Volo.Abp.MongoDB;


namespace ZENVELIX.Common.RegionCultureInfo.MongoDB.DbContext
{
    public class ZWMongoDbContext :  AbpMongoDbContext, IZWMongoDbContext
    {
        protected override void CreateModel(IMongoModelBuilder modelBuilder)
        {
            base.CreateModel(modelBuilder);
            modelBuilder.Configure();
        }
    }
}
