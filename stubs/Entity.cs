// Stand-in for ABP's Volo.Abp.Ddd.Domain package (entities), which is not served here.
namespace Volo.Abp.Domain.Entities;

public interface IEntity<TKey>
{
    TKey Id { get; }
}

public abstract class Entity<TKey> : IEntity<TKey>
{
    public virtual TKey Id { get; protected set; } = default!;
}
