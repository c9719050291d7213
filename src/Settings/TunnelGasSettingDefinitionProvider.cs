/*
 * ABP calls Define to collect setting definitions; this provider adds none, so the module
 * registers no settings.
 */
using Volo.Abp.Settings;

namespace Zalvotia.Ics.TunnelGas.Settings
{
    public class TunnelGasSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
