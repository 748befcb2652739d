/*
 * Form model with required username and password fields, plus a remember flag that carries no
 * validation attribute.
 */
using System.ComponentModel.DataAnnotations;
namespace WebUI.ViewModels
{
    public class DangNhapViewModel
    {
        [Required]
        [Display(Name = "Tên truy cập")]
        public string username { get; set; }

        [Required]
        [Display(Name = "Mật khẩu")]
        public string password { get; set; }

        public bool remember { get; set; }
    }
}
