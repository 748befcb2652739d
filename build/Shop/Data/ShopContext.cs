/*
 * An Entity Framework Core context that exposes one table per entity set and stores every decimal
 * property as a double.
 */
using Data.Models;
using Entity.Entities;
using Microsoft.EntityFrameworkCore;

namespace Data
{
    public class ShopContext : DbContext
    {
        /// <summary>
        /// Options come from the caller; Program registers this context with UseSqlite and the
        /// "Shop" connection string.
        /// </summary>
        public ShopContext(DbContextOptions<ShopContext> options) : base(options) { }

        public DbSet<Shop> Shops { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<Product> Products { get; set; }
        /// <summary>
        /// Rows of product, shop and amount, as the seed data fills them.
        /// </summary>
        public DbSet<ProductInStock> ProductsInStock { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<Partner> Partners { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<MoneyWorker> MoneyWorkers { get; set; }
        public DbSet<MoneyOperation> MoneyOperations { get; set; }
        public DbSet<SupplyProduct> SupplyProducts { get; set; }
        public DbSet<Sale> Sales { get; set; }
        public DbSet<SaleProduct> SaleProducts { get; set; }
        /// <summary>
        /// Scheduled supplies and their lines; the lines are also reachable through
        /// ScheduledSupply.Products.
        /// </summary>
        public DbSet<ScheduledSupply> ScheduledSupplies { get; set; }
        public DbSet<ScheduledSupplyProduct> ScheduledSupplyProducts { get; set; }

        // SQLite has no decimal type: money is kept as REAL, so it compares and adds up in SQL.
        protected override void ConfigureConventions(ModelConfigurationBuilder builder) =>
            builder.Properties<decimal>().HaveConversion<double>();
    }
}
