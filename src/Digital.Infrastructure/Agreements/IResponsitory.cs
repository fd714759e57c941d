/*
 * Defines the basic per-entity operations: list all, lookup by string id, add, update and delete;
 * UpdateAsync and DeleteAsync return void, so callers have nothing to await.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Digital.Infrastructure.Agreements
{
    public interface IResponsitory<TEntity>
    {
        ValueTask<IReadOnlyList<TEntity>> ListAllAsync();
        ValueTask<TEntity> GetByIdAsync(string id);
        ValueTask<TEntity> AddAsync(TEntity entity);
        Task AddRangeAsync(IEnumerable<TEntity> entity);
        void UpdateAsync(TEntity entity);
        void DeleteAsync(TEntity entity);
    }
}
