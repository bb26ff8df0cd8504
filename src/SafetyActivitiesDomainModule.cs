/*
 * ABP module with no configuration and no declared dependencies.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SafetyActivities;

public class SafetyActivitiesDomainModule : AbpModule
{
}
