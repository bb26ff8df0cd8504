/*
 * Serves as the Entity Framework Core repository for MettingCategory records, keyed by Guid, on
 * ABP's generic repository base. Its detailed query runs GetQueryableAsync and then
 * IncludeDetails.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.SafetyActivities.BaseInfo;
using Zalvotia.Ics.SafetyActivities.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public class MettingCategoryRepository : EfCoreRepository<ISafetyActivitiesDbContext, MettingCategory, Guid>, IMettingCategoryRepository
{
    public MettingCategoryRepository(IDbContextProvider<ISafetyActivitiesDbContext> dbContextProvider)
        : base(dbContextProvider)
    {
    }

    public override async Task<IQueryable<MettingCategory>> WithDetailsAsync()
    {
        // The query is awaited first because GetQueryableAsync is asynchronous; the returned query
        // stays deferred until something enumerates it.
        return (await GetQueryableAsync()).IncludeDetails();
    }
}
