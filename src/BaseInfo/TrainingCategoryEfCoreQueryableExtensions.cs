/*
 * Gives TrainingCategory queries an IncludeDetails step, which hands back the same query with
 * nothing added to it.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public static class TrainingCategoryEfCoreQueryableExtensions
{
    public static IQueryable<TrainingCategory> IncludeDetails([NotNull] this IQueryable<TrainingCategory> queryable, bool include = true)
    {
        return queryable;
    }
}
