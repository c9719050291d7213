// Stand-in for Volo.Abp.Ddd.Domain, which NuGet does not serve here: the module alone, with nothing to configure.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// The DDD domain module that domain layers depend on.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}
