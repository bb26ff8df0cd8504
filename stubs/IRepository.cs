// Stand-in for ABP's Volo.Abp.Ddd.Domain package (repositories), which is not served here.
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Entities;

namespace Volo.Abp.Domain.Repositories;

public interface IRepository<TEntity, TKey>
    where TEntity : class, IEntity<TKey>
{
    /// <summary>
    /// Adds the entity and saves it to the database; a Guid key left empty is generated.
    /// </summary>
    Task<TEntity> InsertAsync(TEntity entity);

    Task<IQueryable<TEntity>> GetQueryableAsync();

    /// <summary>
    /// The queryable with the entity's details included, as the repository defines them.
    /// </summary>
    Task<IQueryable<TEntity>> WithDetailsAsync();
}
