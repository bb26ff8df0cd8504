/*
 * Gives EduTraining queries an IncludeDetails step, which hands back the same query with nothing
 * added to it.
 */
using System.Linq;
using JetBrains.Annotations;

namespace Zalvotia.Ics.SafetyActivities.EduTrainings;

public static class EduTrainingEfCoreQueryableExtensions
{
    public static IQueryable<EduTraining> IncludeDetails([NotNull] this IQueryable<EduTraining> queryable, bool include = true)
    {
        return queryable;
    }
}
