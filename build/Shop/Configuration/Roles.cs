namespace WebUI.Configuration
{
    // The roles of the back office; the views test ViewBag.Role against "Administrator".
    public static class Roles
    {
        public const string Administrator = "Administrator";
        public const string Manager = "Manager";
    }
}
