/*
 * Builds a separate ABP application for every test instance, pointed at a new SQLite file inside a
 * uniquely named temporary folder, and creates the schema before the test runs. Dispose shuts the
 * application down and deletes the folder. xUnit builds a new class instance for each test, so no
 * test sees another test's data.
 */
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.TunnelGas.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelGas.Tests.EntityFrameworkCore
{
    /// <summary>
    /// Runs each test in an application of its own, on a new SQLite file in a temporary folder.
    /// </summary>
    public abstract class TunnelGasEntityFrameworkCoreTestBase : IDisposable
    {
        /// <summary>
        /// A GUID folder name keeps tests that run in parallel apart.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        protected IAbpApplicationWithInternalServiceProvider Application { get; }

        protected TunnelGasEntityFrameworkCoreTestBase()
        {
            Directory.CreateDirectory(_folder);
            // The command-line argument overrides the connection string in configuration.
            // Pooling=False lets connections release the file so that the folder can be deleted.
            Application = AbpApplicationFactory.Create<TunnelGasEntityFrameworkCoreTestModule>(options =>
                options.Configuration.CommandLineArgs = new[]
                {
                    $"--ConnectionStrings:{TunnelGasDbProperties.ConnectionStringName}=Data Source={Path.Combine(_folder, "test.db")};Pooling=False"
                });
            Application.Initialize();
            using var scope = NewScope();
            // The schema is created in a throwaway scope, so tests start from empty tables.
            scope.ServiceProvider.GetRequiredService<TunnelGasDbContext>().Database.EnsureCreated();
        }

        protected IServiceScope NewScope() => Application.ServiceProvider.CreateScope();

        public void Dispose()
        {
            // The application is disposed first so that no connection still holds test.db when the
            // folder is deleted.
            Application.Dispose();
            Directory.Delete(_folder, true);
        }
    }
}
