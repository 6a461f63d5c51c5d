// Stand-in for the package Volo.Abp.Autofac, which the package registry here does not serve; the
// container stays the default one.
using Volo.Abp.Modularity;

namespace Volo.Abp.Autofac;

public class AbpAutofacModule : AbpModule
{
}
