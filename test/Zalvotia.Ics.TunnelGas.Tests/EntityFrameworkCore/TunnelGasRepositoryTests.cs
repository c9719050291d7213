/*
 * Tests the cached lookups: area nodes by device number and channel, and node types by id. Nodes
 * are stored through their own scopes, then read through the repository. The checks show that a
 * miss is not cached, while a hit stays cached across scopes because the memory cache is a single
 * shared service. So a later change to the row is not seen by lookups.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Tests.EntityFrameworkCore
{
    public class TunnelGasRepositoryTests : TunnelGasEntityFrameworkCoreTestBase
    {
        /// <summary>
        /// The name "device/node" is unique, so the final assertion can tell a cached node from the
        /// database row.
        /// </summary>
        private async Task<TunnelGasAreaNode> StoreNodeAsync(string deviceNo, int node)
        {
            using var scope = NewScope();
            var db = scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
            var entity = new TunnelGasAreaNode(Guid.NewGuid(), null, Guid.NewGuid(), $"{deviceNo}/{node}",
                deviceNo, node, "", "ppm", 0, 1, 2, Guid.NewGuid());
            db.AreaNodes.Add(entity);
            await db.SaveChangesAsync();
            return entity;
        }

        [Fact]
        public async Task Node_lookup_finds_each_channel_and_keeps_found_nodes_in_the_cache()
        {
            // Two channels on one device and the same channel on another device check that the
            // lookup matches both the device and the channel.
            var channel1 = await StoreNodeAsync("DEV-01", 1);
            var channel2 = await StoreNodeAsync("DEV-01", 2);
            var other = await StoreNodeAsync("DEV-02", 1);

            using var scope = NewScope();
            var repository = scope.ServiceProvider.GetRequiredService<ITunnelGasAreaNodeRepository>();
            Assert.Equal(channel1.Id, (await repository.GetCacheAsync("DEV-01", 1)).Id);
            Assert.Equal(channel2.Id, (await repository.GetCacheAsync("DEV-01", 2)).Id);
            Assert.Equal(other.Id, (await repository.GetCacheAsync("DEV-02", 1)).Id);

            // A miss returns null and is not kept, so once the node is stored, the same call at
            // the next lookup finds it.
            Assert.Null(await repository.GetCacheAsync("DEV-02", 2));
            var stored = await StoreNodeAsync("DEV-02", 2);
            Assert.Equal(stored.Id, (await repository.GetCacheAsync("DEV-02", 2)).Id);

            var db = scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
            // ExecuteUpdateAsync renames the row directly in the database, without loading or
            // tracking it.
            await db.AreaNodes.Where(n => n.Id == channel1.Id).ExecuteUpdateAsync(s => s.SetProperty(n => n.Name, "renamed"));
            using var laterScope = NewScope();
            var later = laterScope.ServiceProvider.GetRequiredService<ITunnelGasAreaNodeRepository>();
            // A new scope brings a new repository and context, but the shared cache still returns
            // the name "DEV-01/1" instead of "renamed".
            Assert.Equal("DEV-01/1", (await later.GetCacheAsync("DEV-01", 1)).Name);
        }

        [Fact]
        public async Task Node_type_lookup_finds_each_id()
        {
            // Only the names are checked, so the other values only need to differ.
            var gas = new TunnelGasNodeType(Guid.NewGuid(), null, "CH4", "%", 0, 0.5, 1, 1.5, 2, "");
            var oxygen = new TunnelGasNodeType(Guid.NewGuid(), null, "O2", "%", 18, 19, 19.5, 23, 25, "");
            using (var seed = NewScope())
            {
                var db = seed.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
                db.NodeTypes.AddRange(gas, oxygen);
                await db.SaveChangesAsync();
            }

            using var scope = NewScope();
            var repository = scope.ServiceProvider.GetRequiredService<ITunnelGasNodeTypeRepository>();
            Assert.Equal("CH4", (await repository.GetCacheAsync(gas.Id)).Name);
            Assert.Equal("O2", (await repository.GetCacheAsync(oxygen.Id)).Name);
            // An id with no row returns null.
            Assert.Null(await repository.GetCacheAsync(Guid.NewGuid()));
        }
    }
}
