// Stand-in for Volo.Abp.MultiTenancy, which NuGet does not serve here.
using System;

namespace Volo.Abp.MultiTenancy
{
    /// <summary>
    /// An entity that belongs to a tenant.
    /// </summary>
    public interface IMultiTenant
    {
        /// <summary>
        /// Tenant of the entity; null for the host.
        /// </summary>
        Guid? TenantId { get; }
    }
}
