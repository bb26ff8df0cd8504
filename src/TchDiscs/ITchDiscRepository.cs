/*
 * Repository contract for TchDisc; tests check that it resolves to TchDiscRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.TchDiscs;

public interface ITchDiscRepository : IRepository<TchDisc, Guid>
{
}
