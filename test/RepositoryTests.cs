/*
 * Generic repository tests, run once per entity through the eight closed classes at the end. One
 * test checks that both the entity's own repository interface and the generic IRepository resolve
 * to the project's repository class. The other inserts two new entities into an in-memory SQLite
 * database and reads them back through WithDetailsAsync. Each test starts its own application, so
 * no rows carry over between tests.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Xunit;
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;

namespace Zalvotia.Ics.SafetyActivities.Tests;

public abstract class RepositoryTests<TEntity, TRepositoryInterface, TRepository>
    where TEntity : class, IEntity<Guid>, new()
    where TRepositoryInterface : IRepository<TEntity, Guid>
{
    [Fact]
    public async Task Repository_interfaces_resolve_to_the_project_repository()
    {
        using var application = await SafetyActivitiesTestApplication.StartAsync();
        using var scope = application.ServiceProvider.CreateScope();

        // IsType demands the exact type, so a subclass or a wrapper around the repository fails
        // the check.
        Assert.IsType<TRepository>(scope.ServiceProvider.GetRequiredService<TRepositoryInterface>());
        Assert.IsType<TRepository>(scope.ServiceProvider.GetRequiredService<IRepository<TEntity, Guid>>());
    }

    [Fact]
    public async Task Inserted_rows_come_back_through_WithDetailsAsync()
    {
        using var application = await SafetyActivitiesTestApplication.StartAsync();
        using var scope = application.ServiceProvider.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<SafetyActivitiesDbContext>();
        // An in-memory SQLite database lives only while its connection is open; keeping it open
        // stops the tables from EnsureCreated vanishing before the inserts run.
        await dbContext.Database.OpenConnectionAsync();
        await dbContext.Database.EnsureCreatedAsync();
        var repository = scope.ServiceProvider.GetRequiredService<TRepositoryInterface>();

        // Both entities start with an empty Guid Id. Each insert must give its entity a distinct
        // key, or the SingleOrDefault below throws on two matching rows.
        var first = await repository.InsertAsync(new TEntity());
        await repository.InsertAsync(new TEntity());

        var rows = await repository.WithDetailsAsync();
        Assert.NotNull(await rows.AsNoTracking().SingleOrDefaultAsync(e => e.Id == first.Id));
        // Exactly 2, because this test's database was created empty.
        Assert.Equal(2, await rows.CountAsync());
    }
}

/// <summary>
/// Each closed class reruns both tests for one entity, its interface and its repository class.
/// </summary>
public class MettingCategoryRepositoryTests : RepositoryTests<MettingCategory, IMettingCategoryRepository, MettingCategoryRepository>;

public class TrainingCategoryRepositoryTests : RepositoryTests<TrainingCategory, ITrainingCategoryRepository, TrainingCategoryRepository>;

public class DiscsCategoryRepositoryTests : RepositoryTests<DiscsCategory, IDiscsCategoryRepository, DiscsCategoryRepository>;

public class MettingRepositoryTests : RepositoryTests<Metting, IMettingRepository, MettingRepository>;

public class SpecialActivityRepositoryTests : RepositoryTests<SpecialActivity, ISpecialActivityRepository, SpecialActivityRepository>;

public class TeamTrainingRepositoryTests : RepositoryTests<TeamTraining, ITeamTrainingRepository, TeamTrainingRepository>;

public class EduTrainingRepositoryTests : RepositoryTests<EduTraining, IEduTrainingRepository, EduTrainingRepository>;

public class TchDiscRepositoryTests : RepositoryTests<TchDisc, ITchDiscRepository, TchDiscRepository>;
