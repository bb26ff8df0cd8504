// Stand-in for ABP's Volo.Abp.EntityFrameworkCore package (repositories), which is not served here.
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;
using Volo.Abp.EntityFrameworkCore;

namespace Volo.Abp.Domain.Repositories.EntityFrameworkCore;

public class EfCoreRepository<TDbContext, TEntity, TKey> : IRepository<TEntity, TKey>
    where TDbContext : IEfCoreDbContext
    where TEntity : class, IEntity<TKey>
{
    private readonly IDbContextProvider<TDbContext> _dbContextProvider;

    public EfCoreRepository(IDbContextProvider<TDbContext> dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }

    public async Task<TEntity> InsertAsync(TEntity entity)
    {
        var dbContext = await _dbContextProvider.GetDbContextAsync();
        await dbContext.Set<TEntity>().AddAsync(entity);
        // Saves on every insert in this stub, whereas ABP saves only with autoSave set or when the
        // unit of work completes.
        await dbContext.SaveChangesAsync();
        return entity;
    }

    public async Task<IQueryable<TEntity>> GetQueryableAsync()
    {
        return (await _dbContextProvider.GetDbContextAsync()).Set<TEntity>();
    }

    public virtual Task<IQueryable<TEntity>> WithDetailsAsync()
    {
        return GetQueryableAsync();
    }
}
