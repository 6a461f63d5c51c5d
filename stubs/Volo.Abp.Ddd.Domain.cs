// Stand-in for the package Volo.Abp.Ddd.Domain, which the package registry here does not serve.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Services
{
    public interface IDomainService : ITransientDependency
    {
    }

    public abstract class DomainService : IDomainService
    {
    }
}
