using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelGas.Tests
{
    /// <summary>
    /// Test application that loads the domain module.
    /// </summary>
    [DependsOn(typeof(TunnelGasDomainModule))]
    public class TunnelGasDomainTestModule : AbpModule
    {
    }
}
