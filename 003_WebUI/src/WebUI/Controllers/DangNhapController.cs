/*
 * Serves the login page and handles its post. GET runs EnvironmentManager.setup when countUser
 * reports no users, seeds an admin row into an empty NguoiDung table, and shows a
 * default-credentials hint while exactly one user exists. POST hashes the password, finds the
 * matching unlocked user, sets a forms-auth cookie from its Id, stamps the login time and adds a
 * LogFile row in one SaveChanges, then redirects to Home.
 */
namespace WebUI.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;
    using WebUI.Models;
    using WebUI.ViewModels;
    using Microsoft.EntityFrameworkCore;
    using Cutils;

    public class DangNhapController : LoggableMVCController
    {
        public ActionResult Index()
        {
            getLogger().Info("Enter DangNhap/Index");
            // Set before the try so the view has a value even when the database work throws.
            ViewBag.defaultAccountInfo = "";

            try
            {
                using (HotlineEntities db = new HotlineEntities())
                {
                    // check environment
                    if (EnvironmentManager.countUser(db) == 0)
                    {
                        // setup script
                        EnvironmentManager.setup(db);
                    }

                    // users is a live DbSet, so each Count() below runs a fresh query; the second
                    // one therefore sees the admin saved just above.
                    DbSet<NguoiDung> users = db.NguoiDung;
                    if (users.Count() == 0)
                    {
                        // The password is stored through the same MD5Hash extension the POST
                        // action applies to input, so the seeded account can log in.
                        NguoiDung newAdmin = new NguoiDung()
                        {
                            nguoidung_id = "admin",
                            nguoidung_ten = "Admin",
                            nguoidung_pass = "admin".MD5Hash(),
                            nguoidung_sdt = "0900000000",
                            agent_id = "",
                            donvi_id = 1,
                            vaitro_id = 99,
                            lanhdao = false,
                            nhan_tin_nhan = true
                        };
                        db.NguoiDung.Add(newAdmin);
                        db.SaveChanges();
                    }

                    if (users.Count() == 1)
                    {
                        ViewBag.defaultAccountInfo = "Đăng nhập với tài khoản: admin pass: admin";
                    }
                }
            }
            catch (Exception ex)
            {
                getLogger().Error(ex);
            }

            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(DangNhapViewModel model)
        {
            getLogger().Info("do login...");
            ViewBag.thongbao = "";
            if (ModelState.IsValid)
            {
                try
                {
                    using (HotlineEntities db = new HotlineEntities())
                    {
                        string UserName = model.username;
                        string UserPass = model.password.MD5Hash();

                        // The name matches case-insensitively against the trimmed stored id, while
                        // the password must equal the stored hash exactly; more than one match
                        // makes SingleOrDefault throw, landing in the catch below.
                        NguoiDung user = db.NguoiDung.Where(m => m.nguoidung_id.Trim().ToLower() == UserName.ToLower() && m.nguoidung_pass == UserPass).SingleOrDefault();
                        if (user == null)
                        {
                            getLogger().Debug("user not exist: " + UserName);
                            ViewBag.thongbao = "Tên truy cập/Mật khẩu không chính xác!";
                            return View();
                        }
                        else
                        {
                            // Checked only after the credentials matched, so the locked message is
                            // shown only to someone who knew the password.
                            if (user.khoa_acc)
                            {
                                getLogger().Debug("user account was locked: " + UserName);
                                ViewBag.thongbao = "Tài khoản của bạn đang bị khóa!";
                                return View();
                            }
                        }

                        // The cookie carries the numeric Id, not the login name; model.remember
                        // decides whether it persists across browser sessions.
                        FormsAuthentication.SetAuthCookie(user.Id.ToString(), model.remember);

                        DateTime currentTime = DateTime.Now;
                        // The user is tracked by this context, so this change is written by the
                        // same SaveChanges as the log row.
                        user.tgian_dangnhap = currentTime;
                        
                        LogFile theLog = new LogFile();
                        theLog.nguoidung_id = UserName;
                        theLog.log_noidung = "User.Authentication";
                        theLog.log_tgian = currentTime;
                        theLog.nhomlog_id = 1;
                        db.LogFile.Add(theLog);
                        db.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    getLogger().Error(ex);
                }
                return RedirectToAction("Index", "Home");
            }
            else
                getLogger().Info("Form Model State is Invalid");
            // If we got this far, something failed, redisplay the form.
            return View();
        }
    }
}
