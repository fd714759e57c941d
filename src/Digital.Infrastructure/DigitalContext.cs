/*
 * Wraps the Entity Framework Core context as the unit of work and holds at most one open database
 * transaction at a time in _currentTransaction. A caller starts one with BeginTransactionAsync,
 * makes changes, then ends it with CommitTransactionAsync, which saves and commits, or with
 * RollbackTransaction. Both end by disposing the transaction and clearing the field, so a new one
 * can begin.
 */
using Digital.Domain.Common;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Digital.Infrastructure.Agreements;

namespace Digital.Infrastructure
{
    public class DigitalContext : DbContext, IUnitOfWork
    {
        private readonly IMediator _mediator;

        /// <summary>
        /// Leaves _mediator null; the second constructor rejects a null mediator instead.
        /// </summary>
        public DigitalContext(DbContextOptions<DigitalContext> options) : base(options)
        {
        }


        public DigitalContext(DbContextOptions<DigitalContext> options, IMediator mediator) : base(options)
        {
            _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        }

        private IDbContextTransaction _currentTransaction;

        public IDbContextTransaction GetCurrentTransaction() => _currentTransaction;

        public bool HasActiveTransaction => _currentTransaction != null;

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Applies every entity configuration class found in this assembly, so new mappings are
            // picked up without being registered here.
            modelBuilder.ApplyConfigurationsFromAssembly(Assembly.GetExecutingAssembly());
            base.OnModelCreating(modelBuilder);
        }


        public async Task<bool> SaveEntitiesAsync<TEntity>(CancellationToken cancellationToken = default) where TEntity : EntityBase
        {
            await base.SaveChangesAsync(cancellationToken);

            return true;
        }

        public async Task<IDbContextTransaction> BeginTransactionAsync()
        {
            // Returns null rather than nesting a second transaction. A caller that gets null is
            // already inside the open transaction and must not commit it.
            if (_currentTransaction != null)
            {
                return null;
            }

            _currentTransaction = await Database.BeginTransactionAsync();

            return _currentTransaction;
        }

        public async Task CommitTransactionAsync(IDbContextTransaction transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }

            // Only the transaction handed out by BeginTransactionAsync can be committed.
            if (transaction != _currentTransaction)
            {
                throw new InvalidOperationException($"Transaction {transaction.TransactionId} is not current");
            }

            try
            {
                await SaveChangesAsync();
                await transaction.CommitAsync();
            }
            catch
            {
                // A failed save or commit rolls back and clears the field before the exception is
                // rethrown, so the finally block finds nothing left to dispose.
                await RollbackTransaction();
                throw;
            }
            finally
            {
                if (_currentTransaction != null)
                {
                    await _currentTransaction.DisposeAsync();
                    _currentTransaction = null;
                }
            }
        }

        public async Task RollbackTransaction()
        {
            try
            {
                await _currentTransaction?.RollbackAsync();
            }
            finally
            {
                if (_currentTransaction != null)
                {
                    await _currentTransaction.DisposeAsync();
                    _currentTransaction = null;
                }
            }
        }
    }
}
