/*
 * Maps the module's five entity sets to tables whose names start with the module's table prefix,
 * placed in the module schema. The EF Core module registers this context with SQLite, and the
 * tests count the prefixed tables it creates.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.TunnelGas.Clients;
using Zalvotia.Ics.TunnelGas.Records;

namespace Zalvotia.Ics.TunnelGas.EntityFrameworkCore
{
    /// <summary>
    /// 数据库上下文: the tables of the module, named with <see cref="TunnelGasDbProperties.DbTablePrefix"/>
    /// in <see cref="TunnelGasDbProperties.DbSchema"/>.
    /// </summary>
    public class TunnelGasDbContext : DbContext
    {
        /// <summary>
        /// 区域
        /// </summary>
        public DbSet<TunnelGasArea> Areas { get; set; }

        /// <summary>
        /// 设备节点
        /// </summary>
        public DbSet<TunnelGasAreaNode> AreaNodes { get; set; }

        /// <summary>
        /// 设备节点类型
        /// </summary>
        public DbSet<TunnelGasNodeType> NodeTypes { get; set; }

        /// <summary>
        /// 气体传感器记录
        /// </summary>
        public DbSet<TunnelGasRecord> Records { get; set; }

        /// <summary>
        /// 气体传感器报警记录
        /// </summary>
        public DbSet<TunnelGasAlarmRecord> AlarmRecords { get; set; }

        /// <summary>
        /// The options, including the SQLite connection, come from the AddDbContext registration.
        /// </summary>
        public TunnelGasDbContext(DbContextOptions<TunnelGasDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base configuration runs first, and the mappings below are applied after it.
            base.OnModelCreating(modelBuilder);
            var prefix = TunnelGasDbProperties.DbTablePrefix;
            var schema = TunnelGasDbProperties.DbSchema;
            // Each table name is the prefix followed by a fixed name, so changing the prefix
            // renames all five tables at once.
            modelBuilder.Entity<TunnelGasArea>().ToTable(prefix + "TunnelGasAreas", schema);
            modelBuilder.Entity<TunnelGasAreaNode>().ToTable(prefix + "TunnelGasAreaNodes", schema);
            modelBuilder.Entity<TunnelGasNodeType>().ToTable(prefix + "TunnelGasNodeTypes", schema);
            modelBuilder.Entity<TunnelGasRecord>().ToTable(prefix + "TunnelGasRecords", schema);
            modelBuilder.Entity<TunnelGasAlarmRecord>().ToTable(prefix + "TunnelGasAlarmRecords", schema);
        }
    }
}
