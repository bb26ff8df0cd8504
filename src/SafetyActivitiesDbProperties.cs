namespace Zalvotia.Ics.SafetyActivities;

public static class SafetyActivitiesDbProperties
{
    public static string DbTablePrefix { get; set; } = "Sa";

    /// <summary>
    /// Null: the provider's default schema is used.
    /// </summary>
    public static string? DbSchema { get; set; } = null;
}
