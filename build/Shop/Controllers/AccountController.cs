/*
 * Signs users in and out with an authentication cookie and sends each one to a start page by role.
 * The POST Login looks the user up by login, checks the password against the stored hash, and then
 * builds a claims principal holding the user's id, name and role. The role claim is what the
 * [Authorize(Roles = ...)] attributes on the other controllers test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Data;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using WebUI.Configuration;
using WebUI.Models;

namespace WebUI.Controllers
{
    // Cookie sign-in: administrators land on Admin/Index, managers on Manager/SaleList.
    public class AccountController : Controller
    {
        private readonly ShopContext db;

        public AccountController(ShopContext db) => this.db = db;

        /// <summary>
        /// Anyone who has neither role, including an anonymous visitor, is sent to the login page.
        /// </summary>
        public IActionResult Index() =>
            User.IsInRole(Roles.Administrator) ? Redirect("/Admin/Index")
            : User.IsInRole(Roles.Manager) ? Redirect("/Manager/SaleList")
            : Redirect("/Account/Login");

        [HttpGet]
        public IActionResult Login(string returnUrl) => View(new LoginModel { ReturnUrl = returnUrl });

        [HttpPost]
        public async Task<IActionResult> Login(LoginModel model)
        {
            var user = db.Users.FirstOrDefault(x => x.Login == model.Login);
            // An unknown login and a wrong password both lead to the same message. A null password
            // is checked as an empty string.
            if (user == null || new PasswordHasher<Data.Models.User>()
                    .VerifyHashedPassword(user, user.PasswordHash, model.Password ?? "") == PasswordVerificationResult.Failed)
            {
                ViewBag.Error = "Неверный логин или пароль";
                return View(model);
            }
            var claims = new List<Claim>
            {
                new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
                new Claim(ClaimTypes.Name, user.Name),
                new Claim(ClaimTypes.Role, user.Role)
            };
            // The identity is given the cookie scheme name as its authentication type; a
            // ClaimsIdentity without one reports IsAuthenticated as false.
            await HttpContext.SignInAsync(new ClaimsPrincipal(
                new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme)));
            // Only a local return address is followed. A null one, or an absolute address on
            // another host, falls through to the role's start page.
            if (Url.IsLocalUrl(model.ReturnUrl))
                return Redirect(model.ReturnUrl);
            // Any role other than Administrator lands on the managers' sale list.
            return Redirect(user.Role == Roles.Administrator ? "/Admin/Index" : "/Manager/SaleList");
        }

        public async Task<IActionResult> Logout()
        {
            await HttpContext.SignOutAsync();
            return Redirect("/Account/Login");
        }
    }
}
