using System.Linq;
using System.Security.Claims;
using Data;

namespace WebUI.Services.User
{
    // The signed-in user of a request (the cookie's name identifier is the user's id).
    public class UserService
    {
        private readonly ShopContext db;

        public UserService(ShopContext db) => this.db = db;

        public static int Id(ClaimsPrincipal principal) =>
            int.TryParse(principal.FindFirstValue(ClaimTypes.NameIdentifier), out var id) ? id : 0;

        public Data.Models.User Current(ClaimsPrincipal principal) => db.Users.Find(Id(principal));

        public string[] ManagerNames() =>
            db.Users.Where(x => x.Role == Configuration.Roles.Manager).Select(x => x.Name).ToArray();
    }
}
