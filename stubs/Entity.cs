// Stand-in for Volo.Abp.Ddd.Domain, which NuGet does not serve here: an entity with its key.
namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// Base class of the entities whose primary key is <see cref="Id"/>.
    /// </summary>
    public abstract class Entity<TKey>
    {
        /// <summary>
        /// Primary key of the entity.
        /// </summary>
        public virtual TKey Id { get; protected set; }

        /// <summary>
        /// For the ORM only.
        /// </summary>
        protected Entity()
        {
        }

        /// <summary>
        /// Makes an entity with the given key.
        /// </summary>
        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}
