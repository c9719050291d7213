// Stand-in for Volo.Abp.Ddd.Domain, which NuGet does not serve here: the repository type alone, as no caller uses its members.
namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Repository of the entities of type <typeparamref name="TEntity"/> with keys of type <typeparamref name="TKey"/>.
    /// </summary>
    public interface IRepository<TEntity, TKey> where TEntity : class
    {
    }
}
