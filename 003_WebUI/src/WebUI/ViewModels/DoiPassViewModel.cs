/*
 * Form model holding a username, an old password and a new password entered twice; every field has
 * Required, so model validation fails if any of them is null or empty.
 */
using System.ComponentModel.DataAnnotations;
namespace WebUI.ViewModels
{
    public class DoiPassViewModel
    {
        [Required]
        [Display(Name = "Tên truy cập")]
        public string username { get; set; }

        [Required]
        [Display(Name = "Mật khẩu cũ")]
        public string password_cu { get; set; }

        [Required]
        [Display(Name = "Mật khẩu mới")]
        public string password_moi_1 { get; set; }

        [Required]
        [Display(Name = "Nhập lại mật khẩu mới")]
        public string password_moi_2 { get; set; }
    }
}
