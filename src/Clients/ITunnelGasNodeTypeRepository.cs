using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.TunnelGas.Clients
{
    /// <summary>
    /// 区域节点类型仓储
    /// </summary>
    public interface ITunnelGasNodeTypeRepository:IRepository<TunnelGasNodeType,Guid>
    {
        /// <summary>
        /// 缓存获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<TunnelGasNodeType> GetCacheAsync(Guid id);
    }
}
