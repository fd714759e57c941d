/*
 * Generic EF Core repository over one entity set, sharing the DigitalContext that it exposes as
 * UnitOfWork. Add, update and delete only change tracked state, and nothing reaches the database
 * until the caller saves through UnitOfWork. Query methods either run at once or, like
 * RawQueryBuilder and ExposeQueryableDbSet, return a query that the caller composes and executes.
 */
using Digital.Domain.Common;
using Digital.Infrastructure.Agreements;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Digital.Infrastructure.Responsitories
{
    public class GenericRepository<TEntity> : IGenericRepository<TEntity> where TEntity : EntityBase
    {
        protected readonly DigitalContext _context;
        protected readonly DbSet<TEntity> DbSet;

        public IUnitOfWork UnitOfWork => _context;

        public GenericRepository(DigitalContext context)
        {
            _context = context ?? throw new ArgumentNullException(nameof(context));
            DbSet = _context.Set<TEntity>();
        }

        public async ValueTask<TEntity> AddAsync(TEntity entity)
        {
            var entityEntry = await DbSet.AddAsync(entity);
            return entityEntry.Entity;
        }

        /// <summary>
        /// Runs synchronously and only marks the entity for deletion on the next save.
        /// </summary>
        public void DeleteAsync(TEntity entity)
        {
            DbSet.Remove(entity);
        }

        public virtual async ValueTask<bool> ExistsAsync(string id)
        {
            // FindAsync checks entities already tracked by this context before querying the
            // database, and an entity it finds becomes tracked.
            var entity = await DbSet.FindAsync(id);

            return entity != null;
        }

        public virtual async ValueTask<bool> ExistsAsync(Expression<Func<TEntity, bool>> predicate)
        {
            // Only asks the database whether a match exists; no entity is loaded or tracked.
            return await DbSet.AsNoTracking().AnyAsync(predicate);
        }

        public Task<TEntity> FirstOrDefaultAsync(Expression<Func<TEntity, bool>> criteria)
        {
            return DbSet.FirstOrDefaultAsync(criteria);
        }

        public async ValueTask<TEntity> GetByIdAsync(string id)
        {
            return await DbSet.FindAsync(id);
        }

        public async ValueTask<IReadOnlyList<TEntity>> ListAllAsync()
        {
            // The results are untracked, so changes made to them are not saved unless the entities
            // are attached or updated.
            return await DbSet.AsNoTracking().ToListAsync();
        }

        public Task<List<TEntity>> ListAsync(Expression<Func<TEntity, bool>> criteria, Func<IQueryable<TEntity>, IQueryable<TEntity>> includeCondition = null, bool isNoTracking = false, CancellationToken cancellationToken = default)
        {
            IQueryable<TEntity> queryable = _context.Set<TEntity>().AsQueryable();
            // The order is the tracking choice, then includes, then the filter. includeCondition
            // receives the unfiltered query, and a null criteria returns the whole set.
            if (isNoTracking == true)
            {
                queryable = queryable.AsNoTracking();
            }
            if (includeCondition != null)
            {
                queryable = includeCondition(queryable);
            }
            if (criteria != null)
            {
                queryable = queryable.Where(criteria);
            }
            return queryable.ToListAsync(cancellationToken);
        }

        public IQueryable<TEntity> RawQueryBuilder(Expression<Func<TEntity, bool>> criteria, Func<IQueryable<TEntity>, IQueryable<TEntity>> includeCondition = null, bool isNoTracking = false)
        {
            IQueryable<TEntity> queryable = DbSet.AsQueryable();
            if (isNoTracking == true)
            {
                queryable = queryable.AsNoTracking();
            }
            if (includeCondition != null)
            {
                queryable = includeCondition(queryable);
            }
            if (criteria != null)
            {
                queryable = queryable.Where(criteria);
            }
            // Nothing has run yet; the query executes when the caller enumerates it.
            return queryable;
        }

        public void UpdateAsync(TEntity entity)
        {
            // Update marks the entity and its reachable graph as modified, so every column is
            // written on save.
            DbSet.Update(entity);
        }

        /// <summary>
        /// Expose IQueryable DB set. Only use when caller method want to use IQueryable of DB set
        /// </summary>
        /// <returns>IQueryable</returns>
        public IQueryable<TEntity> ExposeQueryableDbSet()
        {
            return DbSet.AsQueryable();
        }

        public async Task AddRangeAsync(IEnumerable<TEntity> entities)
        {
            await DbSet.AddRangeAsync(entities);
        }
    }
}
