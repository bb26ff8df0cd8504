/*
 * Registers the module's database context with dependency injection and binds each of its eight
 * entities to a custom repository class. The DependsOn list makes ABP set up the domain module and
 * its Entity Framework Core module before this one.
 */
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;

[DependsOn(
    typeof(SafetyActivitiesDomainModule),
    typeof(AbpEntityFrameworkCoreModule)
)]
public class SafetyActivitiesEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // AddAbpDbContext registers SafetyActivitiesDbContext; the callback adds repository
        // mappings, so a request for an entity's repository resolves to the class named on its
        // line.
        context.Services.AddAbpDbContext<SafetyActivitiesDbContext>(options =>
        {
            // There is one line per entity set in the context; each repository class listed here
            // overrides WithDetailsAsync to run through its IncludeDetails step.
            options.AddRepository<MettingCategory, MettingCategoryRepository>();
            options.AddRepository<SpecialActivity, SpecialActivityRepository>();
            options.AddRepository<Metting, MettingRepository>();
            options.AddRepository<TeamTraining, TeamTrainingRepository>();
            options.AddRepository<TrainingCategory, TrainingCategoryRepository>();
            options.AddRepository<DiscsCategory, DiscsCategoryRepository>();
            options.AddRepository<EduTraining, EduTrainingRepository>();
            options.AddRepository<TchDisc, TchDiscRepository>();
        });

    }
}
