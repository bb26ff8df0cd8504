/*
 * Guid-keyed entity with no fields of its own, mapped to a prefixed table.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.SafetyActivities.BaseInfo;

public class TrainingCategory : Entity<Guid>
{
}
