/*
 * Gives MettingCategory queries an IncludeDetails step, which hands back the same query with
 * nothing added to it.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public static class MettingCategoryEfCoreQueryableExtensions
{
    public static IQueryable<MettingCategory> IncludeDetails([NotNull] this IQueryable<MettingCategory> queryable, bool include = true)
    {
        return queryable;
    }
}
