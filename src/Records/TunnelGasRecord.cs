/*
 * Stores one timestamped reading from a sensor node. Each row holds its own area, node and type
 * ids along with the device number and node index. AlarmState is nullable, so a reading may carry
 * no alarm type at all. Alarm level and closing details exist only on the separate alarm record.
 */
using System;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.TunnelGas.Enums;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.TunnelGas.Records
{
    /// <summary>
    /// 气体传感器记录
    /// </summary>
    public class TunnelGasRecord:Entity<Guid>,IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public Guid AreaId {  get; set; }

        /// <summary>
        /// 节点
        /// </summary>
        public Guid NodeId {  get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public Guid TypeId {  get; set; }

        /// <summary>
        /// 服务器当地时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 设备当地时间
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 传感器编码
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Code)]
        public string DeviceNo {  get; set; }
        
        /// <summary>
        /// 节点索引
        /// </summary>
        public int Node { get; set; }

        /// <summary>
        /// Value has no unit field of its own; the Unit string is on the node type that TypeId
        /// names.
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// 预警信息
        /// </summary>
        public TunnelGasAlarmType? AlarmState {  get; set; }

        /// <summary>
        /// Protected so the persistence layer can build instances without arguments.
        /// </summary>
        protected TunnelGasRecord()
        {

        }
        /// <summary>
        /// Callers must pass nodeId before typeId, as in the parameter list; both are Guids, so
        /// swapping them compiles but stores the wrong ids.
        /// </summary>
        public TunnelGasRecord(
            Guid id,
            Guid? tenantId,
            Guid areaId,
            Guid nodeId,
            Guid typeId,
            DateTime serverTime,
            DateTime recordTime,
            string deviceNo,
            int node,
            double value,
            TunnelGasAlarmType? alarmState
            ) : base(id)
        {
            TenantId = tenantId;
            AreaId = areaId;
            TypeId = typeId;
            NodeId = nodeId;
            ServerTime = serverTime;
            RecordTime = recordTime;
            DeviceNo = deviceNo;
            Node = node;
            Value = value;
            // Passing null stores a reading with no alarm type, which the nullable property keeps
            // apart from any enum value.
            AlarmState = alarmState;
        }
    }
}
