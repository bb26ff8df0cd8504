/*
 * Gives Metting queries an IncludeDetails step, which hands back the same query with nothing
 * added.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.Mettings;

public static class MettingEfCoreQueryableExtensions
{
    public static IQueryable<Metting> IncludeDetails([NotNull] this IQueryable<Metting> queryable, bool include = true)
    {
        return queryable;
    }
}
