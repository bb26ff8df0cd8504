/*
 * Serves as the Entity Framework Core repository for TeamTraining records, keyed by Guid, on ABP's
 * generic repository base. Its detailed query runs GetQueryableAsync and then IncludeDetails.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.TeamTrainings;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.TeamTrainings;

public class TeamTrainingRepository : EfCoreRepository<ISafetyActivitiesDbContext, TeamTraining, Guid>, ITeamTrainingRepository
{
    public TeamTrainingRepository(IDbContextProvider<ISafetyActivitiesDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<TeamTraining>> WithDetailsAsync()
    {
        // The query is awaited first because GetQueryableAsync is asynchronous; the returned query
        // stays deferred until it is enumerated.
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
