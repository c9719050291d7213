/*
 * Parses a device number, a channel and a reading from the command line, then starts the module's
 * ABP application against the SQLite file named in appsettings.json. On first use it creates the
 * schema and seeds one area, one node type and two nodes, then looks up the node and its type
 * through the cached repositories. The reading is stored as a new record for that node, and the
 * node's limits and its number of stored readings are printed. The exit code is 0 once a record is
 * stored and 1 for bad arguments or an unknown node.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Records;

namespace Zalvotia.Ics.TunnelGas.Example
{
    /// <summary>
    /// Stores a reading of a node: <c>&lt;deviceNo&gt; &lt;node&gt; &lt;value&gt;</c>.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // The value is parsed with the invariant culture, so "0.42" or "4.2e-1" parse on any
            // machine locale. Any parse failure or a wrong argument count returns 1 before the
            // application is built.
            if (args.Length != 3 || !int.TryParse(args[1], out var channel)
                || !double.TryParse(args[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            {
                Console.WriteLine("usage: <deviceNo> <node> <value>");
                return 1;
            }

            // appsettings.json is read beside the program, wherever it is run from.
            using var application = await AbpApplicationFactory.CreateAsync<TunnelGasExampleModule>(options =>
                options.Configuration.BasePath = AppContext.BaseDirectory);
            // Services can only be resolved once the modules are initialized.
            await application.InitializeAsync();
            // The DbContext is scoped, so db and the repositories resolved from this scope share
            // one context instance.
            using var scope = application.ServiceProvider.CreateScope();
            var db = scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
            // Creates the tables only when the database is missing; an existing file is left
            // unchanged.
            await db.Database.EnsureCreatedAsync();
            // Seeds only when there are no nodes at all, so running the program again does not add
            // duplicate nodes.
            if (!await db.AreaNodes.AnyAsync())
            {
                await SeedAsync(db);
            }

            // Matches on both device number and channel. For example, "DEV-01 3" on the seeded
            // data finds nothing, and the program exits with 1.
            var node = await scope.ServiceProvider.GetRequiredService<ITunnelGasAreaNodeRepository>()
                .GetCacheAsync(args[0], channel);
            if (node == null)
            {
                Console.WriteLine($"No node {channel} on device {args[0]}: nothing stored.");
                return 1;
            }
            var type = await scope.ServiceProvider.GetRequiredService<ITunnelGasNodeTypeRepository>()
                .GetCacheAsync(node.TypeId);
            // Local time is used for both time fields of the record.
            var now = DateTime.Now;
            // The record copies the node's tenant, area, type, device number and channel, and gets
            // no alarm state.
            db.Records.Add(new TunnelGasRecord(Guid.NewGuid(), node.TenantId, node.AreaId, node.Id, node.TypeId,
                now, now, node.DeviceNo, node.Node, value, null));
            await db.SaveChangesAsync();
            // The count includes the record just saved, so the first reading of a node prints 1.
            var count = await db.Records.CountAsync(r => r.NodeId == node.Id);
            Console.WriteLine($"{node.Name}: {type.Name} in {type.Unit}, limits {node.MinValue} / {node.MaxValue1} / "
                + $"{node.MaxValue2}, {count} readings");
            await application.ShutdownAsync();
            return 0;
        }

        /// <summary>
        /// One area, one node type and two channels of device DEV-01.
        /// </summary>
        private static async Task SeedAsync(TunnelGasDbContext db)
        {
            // Keys come from Guid.NewGuid, so area.Id and type.Id can be used before anything is
            // saved.
            var area = new TunnelGasArea(Guid.NewGuid(), null, "Tunnel section A", "", "");
            var type = new TunnelGasNodeType(Guid.NewGuid(), null, "CH4", "%", 0, 0, 0, 0.75, 1.0, "");
            db.Areas.Add(area);
            db.NodeTypes.Add(type);
            // Creates channels 1 and 2 of DEV-01, and only these, so only those two channels can
            // be stored until other nodes exist.
            for (var channel = 1; channel <= 2; channel++)
            {
                // The node takes its unit from the type and links to both the area and the type by
                // their ids.
                db.AreaNodes.Add(new TunnelGasAreaNode(Guid.NewGuid(), null, area.Id, $"CH4 sensor {channel}", "DEV-01",
                    channel, "", type.Unit, 0, 0.75, 1.0, type.Id));
            }
            // A single save inserts the area, the type and both nodes together.
            await db.SaveChangesAsync();
        }
    }
}
