/*
 * Repository contract for Metting; tests check that it resolves to MettingRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.Mettings;

public interface IMettingRepository : IRepository<Metting, Guid>
{
}
