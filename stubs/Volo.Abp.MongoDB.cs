// Stand-in for the package Volo.Abp.MongoDB, which the package registry here does not serve. It opens
// no database connection: the project reads and writes none.
using System;
using System.Collections.Concurrent;
using System.Linq;
using Volo.Abp.Modularity;
using Volo.Abp.MongoDB;

namespace Volo.Abp.MongoDB
{
    public class AbpMongoDbModule : AbpModule
    {
    }

    public interface IAbpMongoDbContext
    {
    }

    public interface IMongoModelBuilder
    {
    }

    /// <summary>
    /// Empty in this stub, unlike ABP's model builder, which configures entity class maps and
    /// collection names.
    /// </summary>
    public class MongoModelBuilder : IMongoModelBuilder
    {
    }

    public abstract class AbpMongoDbContext : IAbpMongoDbContext
    {
        private static readonly ConcurrentDictionary<Type, IMongoModelBuilder> Models = new();

        protected AbpMongoDbContext()
        {
            Models.GetOrAdd(GetType(), _ =>
            {
                var modelBuilder = new MongoModelBuilder();
                CreateModel(modelBuilder);
                return modelBuilder;
            });
        }

        protected virtual void CreateModel(IMongoModelBuilder modelBuilder)
        {
        }
    }

    public class MongoDbContextRegistrationOptions
    {
        public bool RegisterDefaultRepositories { get; private set; }
        public bool IncludeAllEntitiesForDefaultRepositories { get; private set; }

        public MongoDbContextRegistrationOptions AddDefaultRepositories(bool includeAllEntities = false)
        {
            RegisterDefaultRepositories = true;
            IncludeAllEntitiesForDefaultRepositories = includeAllEntities;
            return this;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMongoDbServiceCollectionExtensions
    {
        public static IServiceCollection AddMongoDbContext<TMongoDbContext>(this IServiceCollection services,
            Action<MongoDbContextRegistrationOptions> optionsBuilder)
            where TMongoDbContext : AbpMongoDbContext
        {
            // The options are built and then dropped, so unlike ABP no default repositories are
            // registered, whatever AddDefaultRepositories requests.
            optionsBuilder(new MongoDbContextRegistrationOptions());
            services.AddTransient<TMongoDbContext>();
            foreach (var contextInterface in typeof(TMongoDbContext).GetInterfaces()
                         .Where(i => i != typeof(IAbpMongoDbContext) && typeof(IAbpMongoDbContext).IsAssignableFrom(i)))
            {
                services.AddTransient(contextInterface, provider => provider.GetRequiredService<TMongoDbContext>());
            }
            return services;
        }
    }
}
