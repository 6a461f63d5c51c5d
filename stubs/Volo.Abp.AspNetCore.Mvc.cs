// Stand-in for the package Volo.Abp.AspNetCore.Mvc, which the package registry here does not serve.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpControllerBase : ControllerBase
    {
        protected Type LocalizationResource { get; set; }
    }

    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // This stub only adds plain controllers; ABP's real module also sets up its MVC
            // conventions, filters and conventional API controllers.
            context.Services.ExecutePreConfiguredActions(context.Services.AddControllers());
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(part => part.Assembly == assembly))
            {
                builder.PartManager.ApplicationParts.Add(new AssemblyPart(assembly));
            }
            return builder;
        }
    }
}
