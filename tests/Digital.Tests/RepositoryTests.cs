/*
 * Tests GenericRepository and the transaction helpers of DigitalContext against an in-memory
 * SQLite database. The database exists only while the connection is open, so each test instance
 * opens one connection and creates the schema on it. Every context then shares that connection
 * through NewContext, and Dispose closes it, which drops the data. Each test writes through one
 * context and reads back through a fresh one, so the assertions see what reached the database
 * rather than entities a context still tracks.
 */
using Digital.Domain.Entities;
using Digital.Infrastructure;
using Digital.Infrastructure.Responsitories;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading.Tasks;
using Xunit;

namespace Digital.Tests
{
    public class RepositoryTests : IDisposable
    {
        /// <summary>
        /// Each context must be built on this open connection, not on a connection string; a
        /// context opening its own ":memory:" connection would see a separate, empty database.
        /// </summary>
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");

        public RepositoryTests()
        {
            // The connection is opened before EnsureCreated, so the schema goes into the database
            // that the later contexts share.
            _connection.Open();
            using var context = NewContext();
            context.Database.EnsureCreated();
        }

        public void Dispose() => _connection.Dispose();

        private DigitalContext NewContext() =>
            new DigitalContext(new DbContextOptionsBuilder<DigitalContext>().UseSqlite(_connection).Options);

        /// <summary>
        /// This writes the product with SaveChangesAsync and returns it after its context is
        /// disposed, so callers hold an entity that no live context tracks.
        /// </summary>
        private async Task<Product> StoreProductAsync(string name)
        {
            var product = new Product { Code = "P1", Name = name };
            product.SetId();
            using var context = NewContext();
            await new GenericRepository<Product>(context).AddAsync(product);
            await context.SaveChangesAsync();
            return product;
        }

        [Fact]
        public async Task CommittedTransaction_StoresWhatWasAdded()
        {
            var identityCode = new IdentityCode { Code = "AB12" };
            identityCode.SetId();
            using (var context = NewContext())
            {
                var transaction = await context.BeginTransactionAsync();
                await new GenericRepository<IdentityCode>(context).AddAsync(identityCode);
                await new GenericRepository<SourceCode>(context).AddRangeAsync(new CommonDigitalRepository().GenerateCode(identityCode));
                await context.CommitTransactionAsync(transaction);
            }

            using (var context = NewContext())
            {
                var identityCodes = new GenericRepository<IdentityCode>(context);
                Assert.Equal("AB12", (await identityCodes.GetByIdAsync(identityCode.Id)).Code);
                Assert.True(await identityCodes.ExistsAsync(x => x.Code == "AB12"));
                var sources = await new GenericRepository<SourceCode>(context).ListAsync(x => x.IdentityCodeId == identityCode.Id);
                // The 2000 sources generated for the identity were committed with it.
                Assert.Equal(2000, sources.Count);
            }
        }

        [Fact]
        public async Task UpdateThenSaveEntities_IsSeenOnReadingBack()
        {
            var product = await StoreProductAsync("Old");
            product.Name = "New";
            using (var context = NewContext())
            {
                // The product was stored through another, now disposed context. The test checks
                // that UpdateAsync on this fresh context, followed by SaveEntitiesAsync, persists
                // the new name.
                new GenericRepository<Product>(context).UpdateAsync(product);
                await context.SaveEntitiesAsync<Product>();
            }

            using (var context = NewContext())
            {
                Assert.Equal("New", (await new GenericRepository<Product>(context).GetByIdAsync(product.Id)).Name);
            }
        }

        [Fact]
        public async Task RolledBackTransaction_KeepsWhatWasDeleted()
        {
            var product = await StoreProductAsync("Kept");
            using (var context = NewContext())
            {
                var products = new GenericRepository<Product>(context);
                // The transaction is not kept; RollbackTransaction acts on the context's current
                // one.
                await context.BeginTransactionAsync();
                products.DeleteAsync(await products.GetByIdAsync(product.Id));
                await context.SaveChangesAsync();
                // The delete was saved inside the open transaction, so it is visible here before
                // the rollback.
                Assert.False(await products.ExistsAsync(x => x.Id == product.Id));
                await context.RollbackTransaction();
            }

            using (var context = NewContext())
            {
                Assert.True(await new GenericRepository<Product>(context).ExistsAsync(product.Id));
            }
        }

        [Fact]
        public async Task Transaction_OnlyOneAtATime_AndAFailedCommitRollsBack()
        {
            var stored = await StoreProductAsync("Stored");
            var added = new Product { Code = "P2" };
            added.SetId();
            using (var context = NewContext())
            {
                var products = new GenericRepository<Product>(context);
                var transaction = await context.BeginTransactionAsync();
                // A second BeginTransactionAsync returns null while a transaction is active, and a
                // null transaction is refused on commit.
                Assert.Null(await context.BeginTransactionAsync());
                await Assert.ThrowsAsync<ArgumentNullException>(() => context.CommitTransactionAsync(null));

                await products.AddAsync(added);
                await context.SaveChangesAsync();
                // A row with this product's Id already exists, so the commit is expected to throw
                // DbUpdateException and to leave the context with no active transaction.
                await products.AddAsync(stored);
                await Assert.ThrowsAsync<DbUpdateException>(() => context.CommitTransactionAsync(transaction));
                Assert.False(context.HasActiveTransaction);
            }

            using (var context = NewContext())
            {
                // The added product was saved inside the failed transaction, so its absence shows
                // the failed commit rolled that save back.
                Assert.False(await new GenericRepository<Product>(context).ExistsAsync(added.Id));
            }
        }
    }
}
