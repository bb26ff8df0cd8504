/*
 * Gives TeamTraining queries an IncludeDetails step, which hands back the same query with nothing
 * added to it.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.TeamTrainings;

public static class TeamTrainingEfCoreQueryableExtensions
{
    public static IQueryable<TeamTraining> IncludeDetails([NotNull] this IQueryable<TeamTraining> queryable, bool include = true)
    {
        return queryable;
    }
}
