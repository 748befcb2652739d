/*
 * Starts the web app. It registers MVC, the SQLite context, the repository and user services and
 * cookie sign-in, and seeds the database before the first request. It then sets up localization,
 * static files, authentication and controller routing, in that order.
 */
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using System.Text.Json.Serialization;
using Data;
using Data.Repositories;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using WebUI.Configuration;
using WebUI.Services.User;

namespace WebUI
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            // Lets JSON numbers arrive as strings, so "15000" binds to a decimal just as 15000
            // does.
            builder.Services.AddControllersWithViews()
                .AddJsonOptions(o => o.JsonSerializerOptions.NumberHandling = JsonNumberHandling.AllowReadingFromString);
            builder.Services.AddDbContext<ShopContext>(o => o.UseSqlite(builder.Configuration.GetConnectionString("Shop")));
            // An encoder over all Unicode ranges keeps Cyrillic text in views as it is, instead of
            // escaping each letter as a numeric entity.
            builder.Services.AddSingleton(HtmlEncoder.Create(UnicodeRanges.All));
            builder.Services.AddScoped<ShopRepository>();
            builder.Services.AddScoped<UserService>();
            builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
                .AddCookie(o => o.LoginPath = o.AccessDeniedPath = "/Account/Login");

            var app = builder.Build();
            // The context is scoped, so seeding needs its own scope, which disposes the context
            // once seeding ends.
            using (var scope = app.Services.CreateScope())
                SeedData.EnsureSeeded(scope.ServiceProvider.GetRequiredService<ShopContext>());
            app.UseRequestLocalization("ru-RU");
            app.UseMiddleware<CdnMirror>();
            // Files under the content root's node_modules are served at /lib; for example,
            // /lib/x.js comes from node_modules/x.js.
            app.UseStaticFiles(new StaticFileOptions
            {
                FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
                RequestPath = "/lib"
            });
            // Authentication must run before authorization so that the cookie's user is known when
            // access is checked.
            app.UseAuthentication();
            app.UseAuthorization();
            app.MapControllerRoute("default", "{controller=Account}/{action=Index}/{id?}");
            app.Run();
        }
    }
}
