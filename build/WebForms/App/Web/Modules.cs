// The post editors of the site's modules: one markup over their own tables (compiled in ASP/), one code-behind.
namespace Web.App.Web.Show.Adm { public class Post : Base.Adm.Post { } }
namespace Web.App.Web.Archive.Adm { public class Post : Base.Adm.Post { } }
namespace Web.App.Web.Info.Adm { public class Post : Base.Adm.Post { } }
namespace Web.App.Web.News.Adm { public class Post : Base.Adm.Post { } }
namespace Web.App.Web.Serve.Adm { public class Post : Base.Adm.Post { } }
namespace Web.App.Web.Lore.Adm { public class Post : Base.Adm.Post { } }
