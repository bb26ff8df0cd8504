/*
 * Defines the data-access contract for safety-activity records as an Entity Framework Core context
 * interface with eight entity sets, and binds it to the "SafetyActivities" connection string.
 */
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;

/// <summary>
/// ABP resolves this context's database connection by this name, so renaming it needs a matching
/// configuration entry.
/// </summary>
[ConnectionStringName("SafetyActivities")]
public interface ISafetyActivitiesDbContext : IEfCoreDbContext
{
     /// <summary>
     /// Each set supports querying and change tracking for its entity through the implementing
     /// context.
     /// </summary>
     DbSet<MettingCategory> MettingCategories { get; set; }
     DbSet<SpecialActivity> SpecialActivities { get; set; }
     DbSet<Metting> Mettings { get; set; }
     DbSet<TeamTraining> TeamTrainings { get; set; }
     DbSet<TrainingCategory> TrainingCategories { get; set; }
     DbSet<DiscsCategory> DiscsCategories { get; set; }
     DbSet<EduTraining> EduTrainings { get; set; }
     DbSet<TchDisc> TchDiscs { get; set; }
}
