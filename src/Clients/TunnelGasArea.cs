/*
 * Defines an area, a tenant-scoped record with a name, a remark and a phone-number string. Nodes
 * refer to an area through their AreaId, and the ABP base class adds the audit and soft-delete
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.TunnelGas.Clients
{
    /// <summary>
    /// 区域
    /// </summary>
    public class TunnelGasArea : FullAuditedEntity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Name)]
        public virtual String Name {  get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Text)]
        public virtual String Remark {  get; set; }

        /// <summary>
        /// Set to twice MaxLength_Text, so 2 × 1024 = 2048 characters; all phone numbers are kept
        /// in this one string and nothing here splits them.
        /// </summary>
        [MaxLength(TunnelGasDbProperties.MaxLength_Text * 2)]
        public string PhoneNumbers {  get; set; }

        /// <summary>
        /// Protected so the persistence layer can build instances without arguments, while callers
        /// must use the full constructor.
        /// </summary>
        protected TunnelGasArea()
        {

        }

        /// <summary>
        /// Assigns the arguments as given; no length checks run here, so the MaxLength limits hold
        /// only where validation or the database applies them.
        /// </summary>
        public TunnelGasArea(
            Guid id,
            Guid? tenantId,
            string name,
            string remark,
            string phoneNumbers
            ) : base(id)
        {
            TenantId = tenantId;
            Name = name;
            Remark = remark;
            PhoneNumbers = phoneNumbers;
        }
    }
}
