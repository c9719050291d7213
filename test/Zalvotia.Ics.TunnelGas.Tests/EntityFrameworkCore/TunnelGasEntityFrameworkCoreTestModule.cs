using Volo.Abp.Modularity;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Tests.EntityFrameworkCore
{
    /// <summary>
    /// Test application that stores the module's entities.
    /// </summary>
    [DependsOn(typeof(TunnelGasEntityFrameworkCoreModule))]
    public class TunnelGasEntityFrameworkCoreTestModule : AbpModule
    {
    }
}
