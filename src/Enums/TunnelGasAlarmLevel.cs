namespace Zalvotia.Ics.TunnelGas.Enums
{
    /// <summary>
    /// 报警等级: which of the paired limits the value passed.
    /// </summary>
    public enum TunnelGasAlarmLevel
    {
        /// <summary>
        /// 一级预警: the first limit (MaxValue1, MinValue1).
        /// </summary>
        Level1 = 1,

        /// <summary>
        /// 二级预警: the second limit (MaxValue2, MinValue2).
        /// </summary>
        Level2 = 2
    }
}
