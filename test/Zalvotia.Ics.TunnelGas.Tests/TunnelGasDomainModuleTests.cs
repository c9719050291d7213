/*
 * Starts an application from the test module, which depends only on the domain module, and checks
 * that both the domain module and the shared module are loaded.
 */
using System.Linq;
using Volo.Abp;
using Xunit;

namespace Zalvotia.Ics.TunnelGas.Tests
{
    public class TunnelGasDomainModuleTests
    {
        [Fact]
        public void Application_loads_domain_and_shared_modules()
        {
            using var application = AbpApplicationFactory.Create<TunnelGasDomainTestModule>();
            application.Initialize();

            var loaded = application.Modules.Select(m => m.Type).ToList();
            Assert.Contains(typeof(TunnelGasDomainModule), loaded);
            Assert.Contains(typeof(TunnelGasDomainSharedModule), loaded);
        }
    }
}
