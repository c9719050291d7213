using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TunnelGas.Clients;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore
{
    /// <summary>
    /// 区域节点类型仓储, on EF Core.
    /// </summary>
    public class EfCoreTunnelGasNodeTypeRepository : EfCoreTunnelGasCachedRepository, ITunnelGasNodeTypeRepository, ITransientDependency
    {
        public EfCoreTunnelGasNodeTypeRepository(TunnelGasDbContext dbContext, IMemoryCache cache)
            : base(dbContext, cache)
        {
        }

        /// <summary>
        /// The node type of the id, kept in the cache once found; null where none matches.
        /// </summary>
        public Task<TunnelGasNodeType> GetCacheAsync(Guid id)
        {
            return FindCachedAsync($"{nameof(TunnelGasNodeType)}:{id}",
                () => DbContext.NodeTypes.AsNoTracking().FirstOrDefaultAsync(t => t.Id == id));
        }
    }
}
