// Stand-in for ABP's Volo.Abp.EntityFrameworkCore package, which is not served here.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Data;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;

namespace Volo.Abp.EntityFrameworkCore;

public class AbpEntityFrameworkCoreModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddTransient(typeof(IDbContextProvider<>), typeof(DbContextProvider<>));
    }
}

/// <summary>
/// Hands out the context of the current scope.
/// </summary>
public class DbContextProvider<TDbContext> : IDbContextProvider<TDbContext>
    where TDbContext : IEfCoreDbContext
{
    private readonly IServiceProvider _serviceProvider;

    public DbContextProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public Task<TDbContext> GetDbContextAsync()
    {
        return Task.FromResult(_serviceProvider.GetRequiredService<TDbContext>());
    }
}

/// <summary>
/// The host picks the database provider here, given the builder and the context's connection string.
/// </summary>
public class AbpDbContextOptions
{
    internal Action<DbContextOptionsBuilder, string?>? Configurer { get; private set; }

    public void Configure(Action<DbContextOptionsBuilder, string?> configurer)
    {
        Configurer = configurer;
    }
}

public class AbpDbContextRegistrationOptions
{
    private readonly IServiceCollection _services;

    public AbpDbContextRegistrationOptions(IServiceCollection services)
    {
        _services = services;
    }

    /// <summary>
    /// Makes the entity's IRepository, and each interface of the repository class that extends it,
    /// resolve to that class.
    /// </summary>
    public void AddRepository<TEntity, TRepository>()
        where TRepository : class
    {
        _services.AddTransient<TRepository>();
        foreach (var serviceType in typeof(TRepository).GetInterfaces()
                     .Where(i => i.GetInterfaces().Append(i).Any(r => r.IsGenericType
                         && r.GetGenericTypeDefinition() == typeof(IRepository<,>)
                         && r.GenericTypeArguments[0] == typeof(TEntity))))
        {
            _services.AddTransient(serviceType, serviceProvider => serviceProvider.GetRequiredService<TRepository>());
        }
    }
}

public static class AbpEfCoreServiceCollectionExtensions
{
    /// <summary>
    /// Registers the context for the scope, under its own type and each context interface it implements.
    /// Its connection string is ConnectionStrings:[ConnectionStringName], else ConnectionStrings:Default.
    /// </summary>
    public static IServiceCollection AddAbpDbContext<TDbContext>(
        this IServiceCollection services,
        Action<AbpDbContextRegistrationOptions>? optionsBuilder = null)
        where TDbContext : AbpDbContext<TDbContext>
    {
        services.AddDbContext<TDbContext>((serviceProvider, builder) =>
        {
            var configuration = serviceProvider.GetRequiredService<IConfiguration>();
            var name = typeof(TDbContext).GetCustomAttribute<ConnectionStringNameAttribute>()?.Name ?? "Default";
            var connectionString = configuration.GetConnectionString(name) ?? configuration.GetConnectionString("Default");
            serviceProvider.GetRequiredService<IOptions<AbpDbContextOptions>>().Value.Configurer?.Invoke(builder, connectionString);
        });

        foreach (var contextInterface in typeof(TDbContext).GetInterfaces()
                     .Where(i => i != typeof(IEfCoreDbContext) && typeof(IEfCoreDbContext).IsAssignableFrom(i)))
        {
            services.AddScoped(contextInterface, serviceProvider => serviceProvider.GetRequiredService<TDbContext>());
        }

        optionsBuilder?.Invoke(new AbpDbContextRegistrationOptions(services));
        return services;
    }
}
