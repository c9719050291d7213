/*
 * Stores one alarm raised for a sensor reading. It keeps the area, node and type ids, the device
 * number and node index, the reading value, the limits passed in at creation, and the alarm type
 * and level. A new record starts open, and its close fields hold non-null default values until
 * someone sets them. It derives from plain Entity<Guid>, unlike the area, node and type entities,
 * so it has no audit or soft-delete fields.
 */
using System;
using Volo.Abp.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.TunnelGas.Enums;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.TunnelGas.Records
{
    /// <summary>
    /// 气体传感器报警记录
    /// </summary>
    public class TunnelGasAlarmRecord:Entity<Guid>,IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public Guid AreaId { get; set; }

        /// <summary>
        /// 节点
        /// </summary>
        public Guid NodeId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public Guid TypeId {  get; set; }

        /// <summary>
        /// As in the reading record, ServerTime is the server's local time and RecordTime the
        /// device's local time, so the two may differ for the same alarm.
        /// </summary>
        public DateTime ServerTime { get; set; }
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 传感器编码
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Code)]
        public string DeviceNo { get; set; }

        /// <summary>
        /// 节点索引
        /// </summary>
        public int Node { get; set; }

        /// <summary>
        /// 当前值
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// 保存值的最小值
        /// </summary>
        public double MinValue { get; set; }

        /// <summary>
        /// 保存值的最大值1
        /// </summary>
        public double MaxValue1 { get; set; }

        /// <summary>
        /// 保存值的最大值2
        /// </summary>
        public double MaxValue2 { get; set; }

        /// <summary>
        /// 报警类型
        /// </summary>
        public TunnelGasAlarmType AlarmType { get; set; }

        /// <summary>
        /// 报警等级
        /// </summary>
        public TunnelGasAlarmLevel AlarmLevel { get; set; }

        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime CloseTime { get; set; }

        /// <summary>
        /// 关闭人
        /// </summary>
        public Guid CloserId {  get; set; }

        /// <summary>
        /// 关闭人名字
        /// </summary>
        [MaxLength(64)]
        public string CloserName {  get; set; }

        /// <summary>
        /// 问题原因
        /// </summary>
        [MaxLength(2048)]
        public string ProblemReason { get; set; }

        /// <summary>
        /// 处理方法
        /// </summary>
        [MaxLength(2048)]
        public string TreatmentMethod { get; set; }

        /// <summary>
        /// 效果评估
        /// </summary>
        [MaxLength(2048)]
        public string ProcessingResults { get; set; }

        /// <summary>
        /// Protected so the persistence layer can build instances without arguments, while callers
        /// use the full constructor.
        /// </summary>
        protected TunnelGasAlarmRecord()
        {

        }
        /// <summary>
        /// nodeId and typeId are both Guids and sit next to each other, so passing them in the
        /// wrong order still compiles but stores swapped ids.
        /// </summary>
        public TunnelGasAlarmRecord(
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
            double minValue,
            double maxValue1,
            double maxValue2,
            TunnelGasAlarmType alarmType,
            TunnelGasAlarmLevel alarmLevel
            ) : base(id)
        {
            TenantId = tenantId;
            AreaId = areaId;
            NodeId = nodeId;
            TypeId = typeId;
            ServerTime = serverTime;
            RecordTime = recordTime;
            DeviceNo = deviceNo;
            Node = node;
            Value = value;
            // The limits are stored on the record itself, so an alarm keeps the values it was
            // created with even if the node's or type's limits are edited afterwards.
            MinValue = minValue;
            MaxValue1 = maxValue1;
            MaxValue2 = maxValue2;
            AlarmType = alarmType;
            AlarmLevel = alarmLevel;
            // Every newly built alarm starts open; IsClosed, not CloseTime, is the field that
            // tells open alarms from closed ones.
            IsClosed = false;
            // CloseTime is not nullable, so an open alarm carries DateTime.MinValue here; a query
            // that compares close times has to leave these rows out or treat them on their own.
            CloseTime = DateTime.MinValue;
            CloserId = Guid.Empty;
            // The closer's name and the three follow-up texts start as empty strings rather than
            // null, which fits within their 64- and 2048-character limits.
            CloserName = "";
            ProblemReason = "";
            TreatmentMethod = "";
            ProcessingResults = "";
        }
    }
}
