/*
 * Starts the test host on SQLite, reading only in-memory configuration. Each call builds and
 * initializes a fresh application, which the caller must dispose.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.Tests;

[DependsOn(typeof(SafetyActivitiesEntityFrameworkCoreModule))]
public class SafetyActivitiesTestModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The same SQLite setup as the example host, so tests exercise the same provider path.
        Configure<AbpDbContextOptions>(options =>
            options.Configure((builder, connectionString) => builder.UseSqlite(connectionString)));
    }
}

public static class SafetyActivitiesTestApplication
{
    public const string DefaultConnectionString = "Data Source=default.db";

    /// <summary>
    /// Starts the module on SQLite; a null connection string leaves ConnectionStrings:SafetyActivities out.
    /// </summary>
    public static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync(
        string? connectionString = "Data Source=:memory:")
    {
        // Default is always present, so the fallback tested with a null SafetyActivities string
        // has a target. Telemetry is switched off.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:Default"] = DefaultConnectionString,
            ["ConnectionStrings:SafetyActivities"] = connectionString,
            ["Abp:Telemetry:IsEnabled"] = "false"
        }).Build();
        // Swaps in the in-memory configuration, so the context reads its connection strings from
        // these keys.
        var application = await AbpApplicationFactory.CreateAsync<SafetyActivitiesTestModule>(options =>
            options.Services.ReplaceConfiguration(configuration));
        await application.InitializeAsync();
        return application;
    }
}
