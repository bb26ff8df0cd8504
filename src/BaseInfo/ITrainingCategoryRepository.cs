/*
 * Repository contract for TrainingCategory; tests check that it resolves to
 * TrainingCategoryRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public interface ITrainingCategoryRepository : IRepository<TrainingCategory, Guid>
{
}
