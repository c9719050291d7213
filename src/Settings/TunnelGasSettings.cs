/*
 * Holds the group name "TunnelGas" for this module's settings.
 */
namespace Zalvotia.Ics.TunnelGas.Settings
{
    public static class TunnelGasSettings
    {
        public const string GroupName = "TunnelGas";
    }
}
