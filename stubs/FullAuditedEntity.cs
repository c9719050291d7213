// Stand-in for Volo.Abp.Ddd.Domain, which NuGet does not serve here: the audited entity base, without audit columns.
namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Base class of the entities that ABP audits and deletes softly.
    /// </summary>
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        /// <summary>
        /// For the ORM only.
        /// </summary>
        protected FullAuditedEntity()
        {
        }

        /// <summary>
        /// Makes an entity with the given key.
        /// </summary>
        protected FullAuditedEntity(TKey id) : base(id)
        {
        }
    }
}
