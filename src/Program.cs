using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity.PlugIns;
using ZENVELIX.Common.RegionCultureInfo.HttpApi;

namespace ZENVELIX.Common.RegionCultureInfo;

public class Program
{
    public static async Task Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var abpApplication = await builder.Services.AddApplicationAsync<RegionCultureInfoLibHostModule>(options =>
        {
            // The host module does not depend on the HTTP API module, so it is added as a plug-in.
            options.PlugInSources.AddTypes(typeof(RegionCultureInfoLibHttpApiModule));
        });
        var app = builder.Build();
        await abpApplication.InitializeAsync(app.Services);
        app.MapControllers();
        await app.RunAsync();
    }
}
