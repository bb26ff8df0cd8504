/*
 * Gives SpecialActivity queries an IncludeDetails step, which hands back the same query with
 * nothing added to it at all.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.SpecialActivities;

public static class SpecialActivityEfCoreQueryableExtensions
{
    public static IQueryable<SpecialActivity> IncludeDetails([NotNull] this IQueryable<SpecialActivity> queryable, bool include = true)
    {
        return queryable;
    }
}
