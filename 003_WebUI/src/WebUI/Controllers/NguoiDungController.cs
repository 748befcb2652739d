/*
 * Serves the NguoiDung pages and their AJAX endpoints: list and add pages gated by
 * UserCanViewSystemMenu, a password-change form, and POST actions that return JSON or an integer
 * status. Each data action opens its own HotlineEntities context, looks up the account through
 * GetNguoiDungByAccountID, then changes and saves it. The integer endpoints share one convention:
 * 0 when the caller lacks UserCanViewSystemMenu, -1 when the account's presence or absence
 * conflicts with the request, otherwise the count returned by SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WebUI.Models;
using Cutils;
using Newtonsoft.Json;
using log4net;
using WebUI.ViewModels;
using WebUI.Models.Form;
using HotlineCore;

namespace WebUI.Controllers
{
	public class NguoiDungController : BaseController
	{
		// GET: NguoiDung
		[Authorize]
		public ActionResult DanhSach()
		{
			// Users without the system-menu flag are sent to Home instead of seeing the page.
			if (this.UserCanViewSystemMenu == false)
			{
				return RedirectToAction("Index", "Home");
			}
			return View();
		}

		// GET: Them
		[Authorize]
		public ActionResult Them()
		{
			if (this.UserCanViewSystemMenu == false)
			{
				return RedirectToAction("Index", "Home");
			}
			return View();
		}

		[Authorize]
		public ActionResult DoiPass()
		{
			DoiPassViewModel _doiPassViewModel = new DoiPassViewModel();
			// Prefills username from the signed-in identity so the form starts with the current
			// account.
			_doiPassViewModel.username = this.User.Identity.Name;
			return View(_doiPassViewModel);
		}

		[Authorize]
		[HttpPost]
		public ActionResult DoiPass(DoiPassViewModel model)
		{
			ViewBag.thongbao = "";
			if (ModelState.IsValid)
			{
				using (HotlineEntities entities = new HotlineEntities())
				{
					string username = model.username;
					string oldPass = model.password_cu;
					string newPass = model.password_moi_1;
					string newPass2 = model.password_moi_2;
					// Checks run in order and stop at the first failure, each returning the form
					// with a ViewBag.thongbao message; an empty new password fails here even when
					// both new fields are empty and therefore equal.
					if(string.IsNullOrEmpty(oldPass))
					{
						ViewBag.thongbao = "Vui lòng nhập mật khẩu cũ!";
						return View();
					}
					if(string.IsNullOrEmpty(newPass) || !newPass.Equals(newPass2, StringComparison.Ordinal))
					{
						ViewBag.thongbao = "Xác nhận mật khẩu mới không khớp!";
						return View();
					}
					// Stored passwords are MD5 hashes, so the old password is hashed before it is
					// compared in the query.
					oldPass = StringUtils.MD5Hash(oldPass);

					// Matches on this._UserId rather than model.username, so the posted username
					// does not decide which account changes; SingleOrDefault throws if more than
					// one row matches.
					WebUI.Models.NguoiDung user = entities.NguoiDung.Where(m => m.Id == this._UserId && m.nguoidung_pass == oldPass).SingleOrDefault();
					if (user == null)
					{
						ViewBag.thongbao = "Mật khẩu cũ không đúng!";						
						return View();
					}
					else
					{
						// Only a successful change redirects to Home; every failure above
						// re-renders the view.
						user.nguoidung_pass = StringUtils.MD5Hash(newPass);
						entities.SaveChanges();

						return RedirectToAction("Index", "Home");
					}
				}
			}
			else
			{
				return View();
			}
		}

		[HttpPost]
		public ContentResult GetDsNguoiDungTheoDonVi(int donvi_id)
		{
			var dataBuild = CoreEntMgr.danhSachUserTheoDonVi(donvi_id);
			string json = JsonConvert.SerializeObject(dataBuild);
			return Content(json, "application/json");
		}

		[HttpGet]
		public ActionResult LichSuDangNhap()
		{
			return View();
		}

		[HttpPost]
		public ContentResult GetDsLogNguoiDung()
		{
			using (HotlineEntities model = new HotlineEntities())
			{
				var dsSummary = model.p_NguoiDung_Log().ToList();

				string json = JsonConvert.SerializeObject(dsSummary);
				return Content(json, "application/json");
			}
		}

		[Authorize]
		[HttpPost]
		public ContentResult GetThongTin(string nguoidung_id)
		{
			using (HotlineEntities model = new HotlineEntities())
			{
				// Clears nguoidung_pass on the loaded entity before serializing, so the stored
				// hash is left out of the JSON; a missing account serializes as null.
				NguoiDung nd = this.GetNguoiDungByAccountID(model, nguoidung_id);
				if (nd != null)
				{
					nd.nguoidung_pass = null;
				}

				string json = JsonConvert.SerializeObject(nd);
				return Content(json, "application/json");
			}
		}

		[Authorize]
		[HttpPost]
		public int ThemNguoiDung(string nguoidung_id, string nguoidung_pass, string nguoidung_ten, string nguoidung_sdt, string agent_id, int donvi_id, int vaitro_id, bool lanhdao)
		{
			if (this.UserCanViewSystemMenu == false)
			{
				return 0;
			}
			HotlineEntities model = new HotlineEntities();
			NguoiDung nd = this.GetNguoiDungByAccountID(model, nguoidung_id);
			if (nd != null)
			{
				// -1 means the account ID is already taken, and nothing is added.
				return -1;
			}
			nd = new NguoiDung();
			nd.nguoidung_id = nguoidung_id;
			nd.nguoidung_ten = nguoidung_ten;
			// Hashed with the same MD5 helper that DoiPass uses, so the two stay comparable.
			nd.nguoidung_pass = StringUtils.MD5Hash(nguoidung_pass);
			nd.nguoidung_sdt = nguoidung_sdt;
			nd.agent_id = agent_id;
			nd.donvi_id = donvi_id;
			nd.vaitro_id = vaitro_id;
            nd.lanhdao = lanhdao;
            nd.nhan_tin_nhan = true;
			
			// Role 1 gets setUserAudioPermission(id, true, true) and every other role gets (id,
			// false, true); this runs before the entity is saved, so it still takes effect if
			// SaveChanges later fails.
			if(vaitro_id == 1)
            { CoreEntMgr.setUserAudioPermission(nguoidung_id, true, true); }
            else
            { CoreEntMgr.setUserAudioPermission(nguoidung_id, false, true); }

            model.NguoiDung.Add(nd);
			// Returns the number of rows written, normally 1 for the new account.
			return model.SaveChanges();
		}

		[Authorize]
		[HttpPost]
		public int CapNhat(string nguoidung_id, string nguoidung_ten, string nguoidung_sdt, string agent_id, int donvi_id, int vaitro_id, bool lanhdao, bool khoa_acc)
		{
			if (this.UserCanViewSystemMenu == false)
			{
				return 0;
			}
			HotlineEntities model = new HotlineEntities();
			NguoiDung nd = this.GetNguoiDungByAccountID(model, nguoidung_id);
			if (nd == null)
			{
				// -1 means no account with that ID exists, so nothing is changed.
				return -1;
			}
			// The password is never touched here; khoa_acc can only be set through this update,
			// not at creation.
			nd.nguoidung_id = nguoidung_id;
			nd.nguoidung_ten = nguoidung_ten;
			nd.nguoidung_sdt = nguoidung_sdt;
			nd.agent_id = agent_id;
			nd.donvi_id = donvi_id;
			nd.vaitro_id = vaitro_id;
			nd.lanhdao = lanhdao;
			nd.khoa_acc = khoa_acc;
			return model.SaveChanges();
		}

		[Authorize]
		[HttpPost]
		public int Xoa(string nguoidung_id)
		{
			if (this.UserCanViewSystemMenu == false)
			{
				return 0;
			}
			HotlineEntities model = new HotlineEntities();
			NguoiDung nd = this.GetNguoiDungByAccountID(model, nguoidung_id);
			if (nd == null)
			{
				return -1;
			}
			
			// Returns 1 after one row is removed; a missing account already returned -1 above.
			model.NguoiDung.Remove(nd);
			return model.SaveChanges();
		}
	}
}
