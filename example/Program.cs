/*
 * Boots an ABP application whose module adds SQLite as the database provider on top of the
 * SafetyActivities EF Core module, with configuration files looked up from the app's base
 * directory. It then creates the schema and inserts one new entity through each of the eight
 * repository interfaces, printing each table name with its row count. A single scope serves the
 * context and all repositories, so every insert and count goes through one context instance.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;

namespace Zalvotia.Ics.SafetyActivities.Example;

[DependsOn(typeof(SafetyActivitiesEntityFrameworkCoreModule))]
public class SafetyActivitiesExampleModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Every context set up through AbpDbContextOptions gets SQLite, with the connection string
        // that was resolved for that context passed unchanged.
        Configure<AbpDbContextOptions>(options =>
            options.Configure((builder, connectionString) => builder.UseSqlite(connectionString)));
    }
}

public static class Program
{
    public static async Task Main()
    {
        using var application = await AbpApplicationFactory.CreateAsync<SafetyActivitiesExampleModule>(options =>
            options.Configuration.BasePath = AppContext.BaseDirectory);
        await application.InitializeAsync();

        // The context is registered per scope, so repositories resolved from this scope get the
        // same instance as dbContext below.
        using var scope = application.ServiceProvider.CreateScope();
        var services = scope.ServiceProvider;
        var dbContext = services.GetRequiredService<SafetyActivitiesDbContext>();
        // Creates the tables only when the database doesn't exist yet; without it the first insert
        // fails on a missing table. If the database keeps rows from earlier runs, the printed
        // counts include them.
        await dbContext.Database.EnsureCreatedAsync();

        await InsertAndCountAsync(dbContext, services.GetRequiredService<IMettingCategoryRepository>(), new MettingCategory());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<ITrainingCategoryRepository>(), new TrainingCategory());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<IDiscsCategoryRepository>(), new DiscsCategory());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<IMettingRepository>(), new Metting());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<ISpecialActivityRepository>(), new SpecialActivity());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<ITeamTrainingRepository>(), new TeamTraining());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<IEduTrainingRepository>(), new EduTraining());
        await InsertAndCountAsync(dbContext, services.GetRequiredService<ITchDiscRepository>(), new TchDisc());

        // Runs module shutdown before the using disposes the application.
        await application.ShutdownAsync();
    }

    /// <summary>
    /// Inserts the entity, counts the rows by querying WithDetailsAsync, and prints the mapped
    /// table name; e.g. on a fresh database with prefix Sa, a MettingCategory prints
    /// "SaMettingCategories: 1".
    /// </summary>
    private static async Task InsertAndCountAsync<TEntity>(
        SafetyActivitiesDbContext dbContext, IRepository<TEntity, Guid> repository, TEntity entity)
        where TEntity : class, IEntity<Guid>
    {
        await repository.InsertAsync(entity);
        var count = await (await repository.WithDetailsAsync()).CountAsync();
        // FindEntityType returns null for a type the context doesn't map, and the ! then leads to
        // a NullReferenceException here.
        Console.WriteLine($"{dbContext.Model.FindEntityType(typeof(TEntity))!.GetTableName()}: {count}");
    }
}
