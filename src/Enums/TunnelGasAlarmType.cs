namespace Zalvotia.Ics.TunnelGas.Enums
{
    /// <summary>
    /// 报警类型: which side of its range the value left.
    /// </summary>
    public enum TunnelGasAlarmType
    {
        /// <summary>
        /// 低于下限: under the lower limit.
        /// </summary>
        UnderLowerLimit = 1,

        /// <summary>
        /// 超过上限: over the upper limits.
        /// </summary>
        OverUpperLimit = 2
    }
}
