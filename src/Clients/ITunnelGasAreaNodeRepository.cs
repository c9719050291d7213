using System;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.TunnelGas.Clients
{
    /// <summary>
    /// 设备节点仓储
    /// </summary>
    public interface ITunnelGasAreaNodeRepository:IRepository<TunnelGasAreaNode,Guid>
    {
        /// <summary>
        /// 缓存获取
        /// </summary>
        /// <param name="deviceNo"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        Task<TunnelGasAreaNode> GetCacheAsync(string deviceNo, int node);
    }
}
