/*
 * Holds the table prefix and schema used by ConfigureSafetyActivities; with no arguments it gives
 * an empty prefix and a null schema.
 */
using JetBrains.Annotations;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;

public  class SafetyActivitiesModelBuilderConfigurationOptions: AbpModelBuilderConfigurationOptions
{
    public SafetyActivitiesModelBuilderConfigurationOptions(
        [NotNull] string tablePrefix = "", 
        [CanBeNull] string? schema = null) 
        : base(tablePrefix, schema)
    {
    }
}
