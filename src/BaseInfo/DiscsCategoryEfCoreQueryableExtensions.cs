/*
 * Gives DiscsCategory queries an IncludeDetails step, which hands back the same query with nothing
 * added to it.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public static class DiscsCategoryEfCoreQueryableExtensions
{
    public static IQueryable<DiscsCategory> IncludeDetails([NotNull] this IQueryable<DiscsCategory> queryable, bool include = true)
    {
        return queryable;
    }
}
