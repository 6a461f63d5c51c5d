/*
 * Marker interface for the MongoDB context, resolved from the container.
 */
using Volo.Abp.MongoDB;

namespace ZENVELIX.Common.RegionCultureInfo.MongoDB.DbContext
{
    public interface IZWMongoDbContext : IAbpMongoDbContext
    {
    }
}
