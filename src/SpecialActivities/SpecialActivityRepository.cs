/*
 * Serves as the Entity Framework Core repository for SpecialActivity records, keyed by Guid, on
 * ABP's generic repository base. Its detailed query runs GetQueryableAsync and then
 * IncludeDetails.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.SpecialActivities;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.SpecialActivities;

public class SpecialActivityRepository : EfCoreRepository<ISafetyActivitiesDbContext, SpecialActivity, Guid>, ISpecialActivityRepository
{
    public SpecialActivityRepository(IDbContextProvider<ISafetyActivitiesDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<SpecialActivity>> WithDetailsAsync()
    {
        // The query is awaited first because GetQueryableAsync is asynchronous; the returned query
        // stays deferred until something enumerates it.
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
