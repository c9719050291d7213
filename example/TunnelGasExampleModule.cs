using Volo.Abp.Modularity;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Example
{
    /// <summary>
    /// The example host: the module on the SQLite file of appsettings.json.
    /// </summary>
    [DependsOn(typeof(TunnelGasEntityFrameworkCoreModule))]
    public class TunnelGasExampleModule : AbpModule
    {
    }
}
