using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore
{
    /// <summary>
    /// Stores the module's entities with EF Core on SQLite, at the connection string named
    /// <see cref="TunnelGasDbProperties.ConnectionStringName"/>.
    /// </summary>
    [DependsOn(typeof(TunnelGasDomainModule))]
    public class TunnelGasEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var connectionString = context.Services.GetConfiguration()
                .GetConnectionString(TunnelGasDbProperties.ConnectionStringName);
            context.Services.AddDbContext<TunnelGasDbContext>(options => options.UseSqlite(connectionString));
            // The cache that the repositories' GetCacheAsync share.
            context.Services.AddMemoryCache();
        }
    }
}
