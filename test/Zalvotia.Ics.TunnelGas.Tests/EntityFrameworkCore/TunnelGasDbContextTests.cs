/*
 * Writes two readings and one alarm record in one scope, then reads them back through a new scope.
 * Because the second context has tracked nothing, the values must come from the SQLite file
 * itself. It also checks that a null alarm state stays null and that each of the five mapped
 * tables exists under the prefix.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Enums;
using Zalvotia.Ics.TunnelGas.Records;

namespace Zalvotia.Ics.TunnelGas.Tests.EntityFrameworkCore
{
    public class TunnelGasDbContextTests : TunnelGasEntityFrameworkCoreTestBase
    {
        [Fact]
        public async Task Readings_and_alarm_records_are_stored_in_prefixed_tables()
        {
            // A fixed time makes the exact RecordTime comparison possible.
            var time = new DateTime(2026, 12, 1, 8, 30, 0);
            var normal = new TunnelGasRecord(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
                time, time, "DEV-01", 1, 0.4, null);
            var high = new TunnelGasRecord(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
                time, time, "DEV-01", 1, 1.6, TunnelGasAlarmType.OverUpperLimit);
            var alarm = new TunnelGasAlarmRecord(Guid.NewGuid(), null, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
                time, time, "DEV-01", 2, 2.4, 0, 1.5, 2, TunnelGasAlarmType.OverUpperLimit, TunnelGasAlarmLevel.Level2);
            // The seeding scope is disposed before reading, so its context cannot serve the later
            // queries.
            using (var seed = NewScope())
            {
                var db = seed.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
                db.Records.AddRange(normal, high);
                db.AlarmRecords.Add(alarm);
                await db.SaveChangesAsync();
            }

            using var scope = NewScope();
            var context = scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>();
            // A reading stored without an alarm must read back with a null alarm state.
            Assert.Null((await context.Records.SingleAsync(r => r.Id == normal.Id)).AlarmState);
            var readHigh = await context.Records.SingleAsync(r => r.Id == high.Id);
            Assert.Equal(TunnelGasAlarmType.OverUpperLimit, readHigh.AlarmState);
            Assert.Equal(1.6, readHigh.Value);
            var readAlarm = await context.AlarmRecords.SingleAsync();
            // The tuple compares several fields in one assertion. IsClosed is not passed to the
            // constructor, yet it must read back as false.
            Assert.Equal((2, 2.4, 1.5, TunnelGasAlarmLevel.Level2, false, time),
                (readAlarm.Node, readAlarm.Value, readAlarm.MaxValue1, readAlarm.AlarmLevel, readAlarm.IsClosed, readAlarm.RecordTime));

            // The alias Value is the column name that SqlQueryRaw expects for a scalar string
            // result.
            var tables = await context.Database
                .SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToListAsync();
            // The five tables are one per DbSet, each named with the prefix.
            Assert.Equal(5, tables.Count(t => t.StartsWith(TunnelGasDbProperties.DbTablePrefix + "TunnelGas")));
        }
    }
}
