/*
 * Extension for the Mongo model builder that registers a process-wide convention so null-valued
 * members are left out when documents are serialized.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Conventions;
using Volo.Abp;
using Volo.Abp.MongoDB;


namespace ZENVELIX.Common.RegionCultureInfo.MongoDB.DbContext
{
    public static class ZWMongoDbContextExtensions
    {
        public static void Configure(
            this IMongoModelBuilder builder)
        {
            Check.NotNull(builder, nameof(builder));

            // ConventionRegistry is global and the filter accepts every type, so this applies to
            // all classes serialized in the process, not only this context's, and it is registered
            // again each time CreateModel runs.
            ConventionRegistry.Register("Ignore null values", new ConventionPack { new IgnoreIfNullConvention(true) }, _ => true);
        }
    }
}
