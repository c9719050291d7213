/*
 * Declares the ABP domain module. It depends on the DDD domain module and the shared module, which
 * ABP loads before it. The constructor does nothing.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelGas
{
    [DependsOn(
        typeof(AbpDddDomainModule),
        typeof(TunnelGasDomainSharedModule)
        )]
    public class TunnelGasDomainModule : AbpModule
    {
        public TunnelGasDomainModule()
        {
        }
    }
}
