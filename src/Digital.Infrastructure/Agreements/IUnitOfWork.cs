/*
 * Commits pending changes; SaveChangesAsync returns an int, while SaveEntitiesAsync returns a bool
 * and accepts only EntityBase types.
 */
using Digital.Domain.Common;
using System.Threading;
using System.Threading.Tasks;

namespace Digital.Infrastructure.Agreements
{
    public interface IUnitOfWork
    {
        Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
        Task<bool> SaveEntitiesAsync<TEntity>(CancellationToken cancellationToken = default) where TEntity : EntityBase;

    }
}
