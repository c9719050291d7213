using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore
{
    /// <summary>
    /// Base of the repositories whose GetCacheAsync share one memory cache.
    /// </summary>
    public abstract class EfCoreTunnelGasCachedRepository
    {
        protected TunnelGasDbContext DbContext { get; }

        private readonly IMemoryCache _cache;

        protected EfCoreTunnelGasCachedRepository(TunnelGasDbContext dbContext, IMemoryCache cache)
        {
            DbContext = dbContext;
            _cache = cache;
        }

        /// <summary>
        /// The entity kept under the key, else the one that find gives, which is then kept; a miss
        /// (null) is not kept.
        /// </summary>
        protected async Task<TEntity> FindCachedAsync<TEntity>(string key, Func<Task<TEntity>> find)
            where TEntity : class
        {
            if (_cache.TryGetValue(key, out TEntity cached))
            {
                return cached;
            }
            var found = await find();
            if (found != null)
            {
                _cache.Set(key, found);
            }
            return found;
        }
    }
}
