/*
 * Maps each of the module's eight entity types to its own table, named by a shared prefix plus a
 * fixed plural name, all under one schema. The prefix and schema start from
 * SafetyActivitiesDbProperties, an optional callback may change them, and ConfigureByConvention
 * then applies ABP's standard setup to each entity.
 */
using System;
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EduTrainings;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Zalvotia.Ics.SafetyActivities.TchDiscs;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;
using JetBrains.Annotations;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;

public static class SafetyActivitiesDbContextModelCreatingExtensions
{
    public static void ConfigureSafetyActivities(
        this ModelBuilder builder,
        Action<SafetyActivitiesModelBuilderConfigurationOptions>? optionsAction = null)
    {
        // Throws ArgumentNullException when builder is null, before any options are built or any
        // entity is mapped.
        Check.NotNull(builder, nameof(builder));

        var options = new SafetyActivitiesModelBuilderConfigurationOptions(
            SafetyActivitiesDbProperties.DbTablePrefix,
            SafetyActivitiesDbProperties.DbSchema
        );

        // The callback runs before any entity is mapped, so a prefix or schema it sets applies to
        // all eight tables alike; when no callback is passed the defaults stand.
        optionsAction?.Invoke(options);

        builder.Entity<MettingCategory>(b =>
        {
            // The table name is the prefix joined to fixed text: with a prefix of "Sa" this table
            // becomes "SaMettingCategories" in options.Schema, and with an empty prefix it is just
            // "MettingCategories".
            b.ToTable(options.TablePrefix + "MettingCategories",
                options.Schema);
            // ConfigureByConvention applies ABP's conventional configuration for the properties
            // the entity inherits from ABP base classes.
            b.ConfigureByConvention();
        });

        builder.Entity<SpecialActivity>(b =>
        {
            b.ToTable(options.TablePrefix + "SpecialActivities",
                options.Schema);
            b.ConfigureByConvention();
        });

        builder.Entity<Metting>(b =>
        {
            b.ToTable(options.TablePrefix + "Mettings",
                options.Schema);
            b.ConfigureByConvention();
        });

        builder.Entity<TeamTraining>(b =>
        {
            b.ToTable(options.TablePrefix + "TeamTrainings",
                options.Schema);
            b.ConfigureByConvention();
        });

        builder.Entity<TrainingCategory>(b =>
        {
            b.ToTable(options.TablePrefix + "TrainingCategories",
                options.Schema);
            b.ConfigureByConvention();
        });

        builder.Entity<DiscsCategory>(b =>
        {
            b.ToTable(options.TablePrefix + "DiscsCategories",
                options.Schema);
            b.ConfigureByConvention();
        });
        builder.Entity<EduTraining>(b =>
        {
            b.ToTable(options.TablePrefix + "EduTrainings",
                options.Schema);
            b.ConfigureByConvention();
        });

        builder.Entity<TchDisc>(b =>
        {
            b.ToTable(options.TablePrefix + "TchDiscs",
                options.Schema);
            b.ConfigureByConvention();
        });
    }
}
