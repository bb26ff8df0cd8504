/*
 * Repository contract for TeamTraining; tests check that it resolves to TeamTrainingRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.TeamTrainings;

public interface ITeamTrainingRepository : IRepository<TeamTraining, Guid>
{
}
