/*
 * Serves as the Entity Framework Core repository for Metting records, keyed by Guid, on ABP's
 * generic repository base. Its detailed query runs GetQueryableAsync and then IncludeDetails.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Zalvotia.Ics.SafetyActivities.Mettings;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.Mettings;

public class MettingRepository : EfCoreRepository<ISafetyActivitiesDbContext, Metting, Guid>, IMettingRepository
{
    public MettingRepository(IDbContextProvider<ISafetyActivitiesDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<Metting>> WithDetailsAsync()
    {
        // The query is awaited first because GetQueryableAsync is asynchronous; the returned query
        // stays deferred until enumerated.
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
