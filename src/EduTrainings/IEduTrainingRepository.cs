/*
 * Repository contract for EduTraining; tests check that it resolves to EduTrainingRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.EduTrainings;

public interface IEduTrainingRepository : IRepository<EduTraining, Guid>
{
}
