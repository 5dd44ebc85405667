/*
 * Builds a throwaway EF Core context over an in-memory SQLite database. It saves a doctor with a
 * creating sales executive, two orders and an address, plus a state and an inventory row. It then
 * reads them back through a second context. The test checks that foreign keys are filled from
 * navigations and that columns carry the mapped names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using VelmeNex.Common;
using VelmeNex.Entities;
using Xunit;

namespace VelmeNex.Tests
{
    /// <summary>
    /// Maps the entities as a caller's EF Core context does, on SQLite in memory.
    /// </summary>
    public class EntityMappingTests
    {
        /// <summary>
        /// Takes an already open connection rather than a connection string, so both context
        /// instances see the same in-memory database.
        /// </summary>
        private sealed class TestDbContext : DbContext
        {
            private readonly SqliteConnection _connection;

            public TestDbContext(SqliteConnection connection)
            {
                _connection = connection;
            }

            public DbSet<User> Users => Set<User>();
            public DbSet<State> States => Set<State>();
            public DbSet<TmInventory> TmInventories => Set<TmInventory>();

            protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
            {
                optionsBuilder.UseSqlite(_connection);
            }
        }

        [Fact]
        public void DoctorSavesAndReadsBackWithItsOrdersAddressAndCreator()
        {
            // An in-memory SQLite database lives only while its connection stays open. Opening it
            // here, outside both contexts, keeps the saved rows for the second context.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var salesExecutiveId = Guid.NewGuid();
            var doctorId = Guid.NewGuid();

            using (var db = new TestDbContext(connection))
            {
                // Creates the tables from the entity mappings, because the fresh database starts
                // empty.
                db.Database.EnsureCreated();
                // Only the doctor is added, but EF Core also inserts the nested creator, orders
                // and address. It sets their UserId and CreatedBySalesExecutiveId from the
                // navigations, and the asserts below check this.
                db.Users.Add(new User
                {
                    UserId = doctorId,
                    UserRole = UserRoles.Doctor,
                    CreatedBySalesExecutive = new User { UserId = salesExecutiveId, UserRole = UserRoles.SalesExecutive },
                    Orders = new List<Order> { new Order { OrderId = Guid.NewGuid() }, new Order { OrderId = Guid.NewGuid() } },
                    ShippingAddresses = new List<ShippingAddress>
                    {
                        new ShippingAddress { ShippingAddressId = Guid.NewGuid(), City = "Pune", Pincode = "411001", IsDefault = true }
                    }
                });
                db.States.Add(new State { StatesId = Guid.NewGuid(), StateName = "Maharashtra" });
                db.TmInventories.Add(new TmInventory { TmInventoryId = Guid.NewGuid(), TmCode = "TM01", ProductCode = "P01", BatchNo = "B01", Qty = 5 });
                db.SaveChanges();
            }

            // A second context has an empty change tracker, so everything read here comes back
            // from the database.
            using (var db = new TestDbContext(connection))
            {
                // Each navigation needs its Include. Without one, that navigation stays unloaded
                // and the asserts on it would fail.
                var doctor = db.Users
                    .Include(u => u.Orders)
                    .Include(u => u.ShippingAddresses)
                    .Include(u => u.CreatedBySalesExecutive)
                    .Single(u => u.UserId == doctorId);
                Assert.Equal(salesExecutiveId, doctor.CreatedBySalesExecutiveId);
                Assert.Equal(UserRoles.SalesExecutive, doctor.CreatedBySalesExecutive!.UserRole);
                Assert.Equal(2, doctor.Orders!.Count);
                Assert.All(doctor.Orders, order => Assert.Equal(doctorId, order.UserId));
                var address = Assert.Single(doctor.ShippingAddresses!);
                Assert.Equal(doctorId, address.UserId);
                Assert.Equal("411001", address.Pincode);
                Assert.True(address.IsDefault);
                Assert.Equal("Maharashtra", db.States.Single().StateName);
                Assert.Equal(5, db.TmInventories.Single().Qty);

                // A scalar SqlQueryRaw needs its column aliased to Value. Ordering makes the
                // two-row result comparable, with "Doctor" first.
                var roles = db.Database.SqlQueryRaw<string>("SELECT userole AS Value FROM users ORDER BY userole").ToList();
                Assert.Equal(new[] { UserRoles.Doctor, UserRoles.SalesExecutive }, roles);
            }
        }
    }
}
