/*
 * Describes one sensor channel, found by the pair of a device number and a node index, which
 * belongs to an area through AreaId and to a node type through TypeId. It keeps its own MinValue,
 * MaxValue1 and MaxValue2 bounds apart from those on the node type. The repository's GetCacheAsync
 * looks a node up by that device number and node pair, and the reading and alarm records hold the
 * same identifying fields.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TunnelGas.Clients
{
    /// <summary>
    /// 设备节点
    /// </summary>
    public class TunnelGasAreaNode:FullAuditedEntity<Guid>,IMultiTenant
    {
        /// <summary>
        /// Null for host-side rows; ABP's multi-tenant data filter uses this value to limit queries
        /// to the current tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public virtual Guid AreaId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Name)]
        public virtual String Name {  get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Code)]
        public virtual String DeviceNo { get; set; }

        /// <summary>
        /// 节点
        /// </summary>
        public virtual int Node { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Text)]
        public virtual String Remark {  get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public double MinValue {  get; set; }

        /// <summary>
        /// 最大值1
        /// </summary>
        public double MaxValue1 {  get; set; }

        /// <summary>
        /// 最大值2
        /// </summary>
        public double MaxValue2 {  get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public Guid TypeId {  get; set; }

        protected TunnelGasAreaNode()
        {

        }

        /// <summary>
        /// Copies the arguments into the properties without checking them, so nothing here makes
        /// sure that MinValue &lt;= MaxValue1 &lt;= MaxValue2 or that AreaId and TypeId point at
        /// existing rows.
        /// </summary>
        public TunnelGasAreaNode(
            Guid id, 
            Guid? tenantId,
            Guid areaId,
            string name,
            string deviceNo,
            int node,
            string remark,
            string unit,
            double minValue,
            double maxValue1,
            double maxValue2,
            Guid typeId
            ) : base(id)
        {
            TenantId = tenantId;
            AreaId = areaId;
            Name = name;
            DeviceNo = deviceNo;
            // Nothing here makes Node unique on its own; lookups such as GetCacheAsync take the
            // device number and node together.
            Node = node;
            Remark = remark;
            MinValue = minValue;
            MaxValue1 = maxValue1;
            MaxValue2 = maxValue2;
            TypeId = typeId;
        }
    }
}
