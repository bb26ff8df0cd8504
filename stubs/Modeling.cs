// Stand-in for ABP's Volo.Abp.EntityFrameworkCore package (modeling), which is not served here.
using System.Linq;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.EntityFrameworkCore.Modeling;

public class AbpModelBuilderConfigurationOptions
{
    public string TablePrefix { get; set; }

    public string? Schema { get; set; }

    public AbpModelBuilderConfigurationOptions(string tablePrefix, string? schema)
    {
        TablePrefix = Check.NotNull(tablePrefix, nameof(tablePrefix));
        Schema = schema;
    }
}

public static class AbpEntityTypeBuilderExtensions
{
    /// <summary>
    /// Makes the Id of an IEntity&lt;TKey&gt; the key.
    /// </summary>
    public static void ConfigureByConvention(this EntityTypeBuilder b)
    {
        if (b.Metadata.ClrType.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEntity<>)))
        {
            b.HasKey(nameof(IEntity<object>.Id));
        }
    }
}
