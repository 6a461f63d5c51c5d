// Stand-in for the package Volo.Abp.Ddd.Application, which the package registry here does not serve.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Application.Services;

public interface IApplicationService : ITransientDependency
{
}

public abstract class ApplicationService : IApplicationService
{
}
