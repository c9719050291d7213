/*
 * Defines a measurement type that nodes share through TypeId. It holds a name, a unit, a lower
 * range bound, two warning levels and two upper bounds. The repository fetches one by id through
 * GetCacheAsync.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.TunnelGas.Clients
{
    /// <summary>
    /// 设备节点类型
    /// </summary>
    public class TunnelGasNodeType : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Name)]
        public virtual String Name {  get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Code)]
        public virtual String Unit { get; set; }

        /// <summary>
        /// 范围下限
        /// </summary>
        public double MinValue { get; set; }

        /// <summary>
        /// 一级预警
        /// </summary>
        public double MinValue1 { get; set; }

        /// <summary>
        /// 二级预警
        /// </summary>
        public double MinValue2 { get; set; }

        /// <summary>
        /// 范围的上限1
        /// </summary>
        public double MaxValue1 {  get; set; }

        /// <summary>
        /// 范围的上限2
        /// </summary>
        public double MaxValue2 {  get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Text)]
        public virtual String Remark {  get; set; }

        protected TunnelGasNodeType()
        {

        }

        /// <summary>
        /// Stores the five numeric limits exactly as passed; they are neither ordered nor
        /// validated, so a type whose MinValue1 lies above MaxValue1 is accepted.
        /// </summary>
        public TunnelGasNodeType(
            Guid id,
            Guid? tenantId,
            string name,
            string unit,
            double minValue,
            double minValue1,
            double minValue2,
            double maxValue1,
            double maxValue2,
            string remark
            ) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Unit = unit;
            MinValue = minValue;
            // MinValue1 and MinValue2 are the first- and second-level warning values. They are
            // held apart from the range bounds MinValue, MaxValue1 and MaxValue2 and are set from
            // separate arguments.
            MinValue1 = minValue1;
            MinValue2 = minValue2;
            MaxValue1 = maxValue1;
            MaxValue2 = maxValue2;
            Remark = remark;
        }
    }
}
