using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelGas
{
    /// <summary>
    /// Holds what the module's layers share, such as the alarm enums.
    /// </summary>
    public class TunnelGasDomainSharedModule : AbpModule
    {
    }
}
