/*
 * Defines the database session for the safety-activities module, exposing eight entity sets and
 * taking its connection string by the name "SafetyActivities". When the model is built, ABP's base
 * configuration runs first, then ConfigureSafetyActivities maps each entity to its table.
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

[ConnectionStringName("SafetyActivities")]
public class SafetyActivitiesDbContext : AbpDbContext<SafetyActivitiesDbContext>, ISafetyActivitiesDbContext
{
    public DbSet<MettingCategory> MettingCategories { get; set; }
    public DbSet<SpecialActivity> SpecialActivities { get; set; }
    public DbSet<Metting> Mettings { get; set; }
    public DbSet<TeamTraining> TeamTrainings { get; set; }
    public DbSet<TrainingCategory> TrainingCategories { get; set; }
    public DbSet<DiscsCategory> DiscsCategories { get; set; }
    public DbSet<EduTraining> EduTrainings { get; set; }
    public DbSet<TchDisc> TchDiscs { get; set; }

    
    
    public SafetyActivitiesDbContext(DbContextOptions<SafetyActivitiesDbContext> options)
        : base(options)
    {

    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // ABP's base model setup runs before the module mappings below, so the table names and
        // schema set by ConfigureSafetyActivities are applied after it and take effect on these
        // entities.
        base.OnModelCreating(builder);
        builder.ConfigureSafetyActivities();

    }
}
