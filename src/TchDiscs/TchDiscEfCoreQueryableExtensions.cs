/*
 * Gives TchDisc queries an IncludeDetails step, which hands back the same query with nothing
 * added.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.TchDiscs;

public static class TchDiscEfCoreQueryableExtensions
{
    public static IQueryable<TchDisc> IncludeDetails([NotNull] this IQueryable<TchDisc> queryable, bool include = true)
    {
        return queryable;
    }
}
