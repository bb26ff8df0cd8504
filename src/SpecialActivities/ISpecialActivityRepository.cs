/*
 * Repository contract for SpecialActivity; tests check that it resolves to
 * SpecialActivityRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.SpecialActivities;

public interface ISpecialActivityRepository : IRepository<SpecialActivity, Guid>
{
}
