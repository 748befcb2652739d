/*
 * Seeds the database once. It makes sure the schema exists and stops if any shop is already
 * stored. Otherwise it adds two shops, categories, products, stock, suppliers, partners, money
 * holders, three users and two scheduled supplies. The work needs two SaveChanges calls because
 * stock rows, cash desks, users and supply lines refer to shops and products by plain Id numbers,
 * which exist only after the first save.
 */
using System;
using System.Linq;
using Data.Enums;
using Data.Models;
using Entity.Entities;
using Microsoft.AspNetCore.Identity;

namespace Data
{
    // Creates the database on first start and fills it with a small shop a user can work with.
    public static class SeedData
    {
        public static void EnsureSeeded(ShopContext db)
        {
            // EnsureCreated builds the schema from the model when no database exists and leaves an
            // existing database as it is.
            db.Database.EnsureCreated();
            // Any stored shop counts as already seeded, so nothing below runs again, even if other
            // tables are empty.
            if (db.Shops.Any())
                return;
            var central = new Shop { Title = "Центральный" };
            var north = new Shop { Title = "Северный" };
            db.Shops.AddRange(central, north);
            var phones = new Category { Title = "Телефоны" };
            var cases = new Category { Title = "Чехлы" };
            db.Categories.AddRange(phones, cases);
            var phone = new Product { Title = "Телефон A1", Code = "A1-001", Cost = 15000, ProcurementCost = 12000, Category = phones };
            var phone2 = new Product { Title = "Телефон B2", Code = "B2-002", Cost = 22000, ProcurementCost = 17000, Category = phones };
            var leather = new Product { Title = "Чехол кожаный", Code = "C-010", Cost = 1500, ProcurementCost = 700, Category = cases };
            var silicone = new Product { Title = "Чехол силиконовый", Code = "C-011", Cost = 500, ProcurementCost = 200, Category = cases };
            db.Products.AddRange(phone, phone2, leather, silicone);
            // This save gives central, north and the four products their database ids. Before it,
            // phone.Id and central.Id are still 0, and the rows below would point at no shop or
            // product.
            db.SaveChanges();
            // Stock differs per shop: the central shop holds three products and the northern one
            // holds only phone B2.
            db.ProductsInStock.AddRange(
                new ProductInStock { ProductId = phone.Id, ShopId = central.Id, Amount = 5 },
                new ProductInStock { ProductId = leather.Id, ShopId = central.Id, Amount = 20 },
                new ProductInStock { ProductId = silicone.Id, ShopId = central.Id, Amount = 30 },
                new ProductInStock { ProductId = phone2.Id, ShopId = north.Id, Amount = 3 });
            var mobiTorg = new Supplier { Title = "МобиТорг" };
            var aksessuar = new Supplier { Title = "Аксессуар-Опт" };
            db.Suppliers.AddRange(mobiTorg, aksessuar);
            db.Partners.AddRange(new Partner { Title = "ООО Связь" }, new Partner { Title = "ИП Петров" });
            // Only the two cash desks are tied to a shop through ShopId; the card holder and the
            // bank account carry none.
            db.MoneyWorkers.AddRange(
                new MoneyWorker { Title = "Карта Иванова", Type = MoneyWorkerType.CardHolder },
                new MoneyWorker { Title = "Расчётный счёт", Type = MoneyWorkerType.BankAccount },
                new MoneyWorker { Title = "Касса Центральный", Type = MoneyWorkerType.ShopCashDesk, ShopId = central.Id },
                new MoneyWorker { Title = "Касса Северный", Type = MoneyWorkerType.ShopCashDesk, ShopId = north.Id });
            // Only the hash is stored: HashPassword takes the user instance and the plain text and
            // returns a salted hash string.
            var hasher = new PasswordHasher<User>();
            var admin = new User { Name = "Администратор", Login = "admin", Role = "Administrator" };
            admin.PasswordHash = hasher.HashPassword(admin, "admin");
            // Each manager is bound to one shop through ShopId; the administrator has none.
            var manager = new User { Name = "Анна Смирнова", Login = "manager", Role = "Manager", ShopId = central.Id };
            manager.PasswordHash = hasher.HashPassword(manager, "manager");
            var manager2 = new User { Name = "Олег Кузнецов", Login = "manager2", Role = "Manager", ShopId = north.Id };
            manager2.PasswordHash = hasher.HashPassword(manager2, "manager2");
            db.Users.AddRange(admin, manager, manager2);
            // Supplies are dated tomorrow and the day after, counted from the day of seeding. The
            // first supply's lines set no ShopId, so they stay at 0 (no shop chosen yet), while
            // the second's are already assigned. Supplier is set as an object, so its id is filled
            // in on save.
            db.ScheduledSupplies.AddRange(
                new ScheduledSupply
                {
                    Date = DateTime.Today.AddDays(1), Supplier = mobiTorg,
                    Products =
                    {
                        new ScheduledSupplyProduct { ProductId = phone.Id, Amount = 10, ProcurementCost = 12000 },
                        new ScheduledSupplyProduct { ProductId = phone2.Id, Amount = 4, ProcurementCost = 17000 }
                    }
                },
                new ScheduledSupply
                {
                    Date = DateTime.Today.AddDays(2), Supplier = aksessuar,
                    Products =
                    {
                        new ScheduledSupplyProduct { ProductId = leather.Id, Amount = 50, ProcurementCost = 700, ShopId = central.Id },
                        new ScheduledSupplyProduct { ProductId = silicone.Id, Amount = 40, ProcurementCost = 200, ShopId = north.Id }
                    }
                });
            // Writes everything added since the first save in one call.
            db.SaveChanges();
        }
    }
}
