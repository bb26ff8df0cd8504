/*
 * Tests the module's EF Core mapping and how its connection string is chosen. The first two tests
 * boot the full test application and inspect the context's model or connection string. The last
 * builds a bare ModelBuilder and calls ConfigureSafetyActivities directly, checking its null guard
 * and that the options its callback changes drive the mapping of all eight entities.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;

namespace Zalvotia.Ics.SafetyActivities.Tests;

public class SafetyActivitiesDbContextTests
{
    [Fact]
    public async Task Each_entity_maps_to_its_prefixed_table_in_the_module_schema()
    {
        using var application = await SafetyActivitiesTestApplication.StartAsync();
        using var scope = application.ServiceProvider.CreateScope();
        var model = scope.ServiceProvider.GetRequiredService<SafetyActivitiesDbContext>().Model;

        // Expected names are unprefixed plural table names; with the default prefix Sa,
        // MettingCategory must map to "SaMettingCategories".
        foreach (var (entity, table) in new[]
                 {
                     (typeof(MettingCategory), "MettingCategories"), (typeof(TrainingCategory), "TrainingCategories"),
                     (typeof(DiscsCategory), "DiscsCategories"), (typeof(Metting), "Mettings"),
                     (typeof(SpecialActivity), "SpecialActivities"), (typeof(TeamTraining), "TeamTrainings"),
                     (typeof(EduTraining), "EduTrainings"), (typeof(TchDisc), "TchDiscs")
                 })
        {
            var entityType = model.FindEntityType(entity)!;
            Assert.Equal(SafetyActivitiesDbProperties.DbTablePrefix + table, entityType.GetTableName());
            // DbSchema defaults to null, so every table must report a null schema, which leaves
            // the choice to the provider.
            Assert.Equal(SafetyActivitiesDbProperties.DbSchema, entityType.GetSchema());
        }
    }

    /// <summary>
    /// When ConnectionStrings:SafetyActivities is set, that value wins. When it is null, the key is
    /// left out and the context falls back to Default, "Data Source=default.db".
    /// </summary>
    [Theory]
    [InlineData("Data Source=safety-activities.db", "Data Source=safety-activities.db")]
    [InlineData(null, SafetyActivitiesTestApplication.DefaultConnectionString)]
    public async Task The_SafetyActivities_connection_string_is_used_over_Default(string? configured, string expected)
    {
        using var application = await SafetyActivitiesTestApplication.StartAsync(configured);
        using var scope = application.ServiceProvider.CreateScope();

        Assert.Equal(expected, scope.ServiceProvider.GetRequiredService<SafetyActivitiesDbContext>().Database.GetConnectionString());
    }

    [Fact]
    public void ConfigureSafetyActivities_checks_its_builder_and_maps_with_the_callback_options()
    {
        var exception = Assert.Throws<ArgumentNullException>(() => ((ModelBuilder)null!).ConfigureSafetyActivities());
        // Pins the guard's parameter name as "builder".
        Assert.Equal("builder", exception.ParamName);

        SafetyActivitiesModelBuilderConfigurationOptions? received = null;
        var builder = new ModelBuilder();
        // The callback must first see the defaults (Sa and null). The values it sets here must
        // then be the ones applied when the entities are mapped.
        builder.ConfigureSafetyActivities(options =>
        {
            received = options;
            Assert.Equal(SafetyActivitiesDbProperties.DbTablePrefix, options.TablePrefix);
            Assert.Equal(SafetyActivitiesDbProperties.DbSchema, options.Schema);
            options.TablePrefix = "Host";
            options.Schema = "host";
        });

        Assert.NotNull(received);
        // Eight entity types, one for each entity of the module and no others.
        Assert.Equal(8, builder.Model.GetEntityTypes().Count());
        foreach (var entityType in builder.Model.GetEntityTypes())
        {
            // The prefix set in the callback replaces Sa, e.g. HostMettingCategories.
            Assert.StartsWith("Host", entityType.GetTableName());
            Assert.Equal("host", entityType.GetSchema());
        }
    }
}
