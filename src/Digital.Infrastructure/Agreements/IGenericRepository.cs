/*
 * Extends the basic repository with existence checks, predicate queries and a unit of work through
 * which changes are committed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Digital.Infrastructure.Agreements
{
    public interface IGenericRepository<TEntity> : IResponsitory<TEntity>
    {
        IUnitOfWork UnitOfWork { get; }
        ValueTask<bool> ExistsAsync(string id);
        ValueTask<bool> ExistsAsync(Expression<Func<TEntity, bool>> predicate);
        Task<TEntity> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> criteria);
        /// <summary>
        /// includeCondition lets callers add further query shaping, such as includes; isNoTracking
        /// requests results that are not tracked for later saving.
        /// </summary>
        Task<List<TEntity>> ListAsync(
            Expression<Func<TEntity, bool>> criteria,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> includeCondition = default,
            bool isNoTracking = false,
            CancellationToken cancellationToken = default
        );

        /// <summary>
        /// Returns the composed query without running it, so callers can add more operators before
        /// it executes.
        /// </summary>
        IQueryable<TEntity> RawQueryBuilder(
            Expression<Func<TEntity, bool>> criteria,
            Func<IQueryable<TEntity>, IQueryable<TEntity>> includeCondition = default,
            bool isNoTracking = false
        );

        IQueryable<TEntity> ExposeQueryableDbSet();
    }
}
