using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TunnelGas.Clients;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore
{
    /// <summary>
    /// 设备节点仓储, on EF Core.
    /// </summary>
    public class EfCoreTunnelGasAreaNodeRepository : EfCoreTunnelGasCachedRepository, ITunnelGasAreaNodeRepository, ITransientDependency
    {
        public EfCoreTunnelGasAreaNodeRepository(TunnelGasDbContext dbContext, IMemoryCache cache)
            : base(dbContext, cache)
        {
        }

        /// <summary>
        /// The node of the device's channel, kept in the cache once found; null where none matches.
        /// </summary>
        public Task<TunnelGasAreaNode> GetCacheAsync(string deviceNo, int node)
        {
            return FindCachedAsync($"{nameof(TunnelGasAreaNode)}:{deviceNo}:{node}",
                () => DbContext.AreaNodes.AsNoTracking().FirstOrDefaultAsync(n => n.DeviceNo == deviceNo && n.Node == node));
        }
    }
}
