// Registers the 16 compiled views of 002_AspNetCore/src under their view paths (their files lack
// the [assembly: RazorCompiledItem] lines the Razor compiler writes).
using Microsoft.AspNetCore.Razor.Hosting;

[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Admin_AcceptanceRecord), "mvc.1.0.view", "/Views/Admin/AcceptanceRecord.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Admin_SaledProducts), "mvc.1.0.view", "/Views/Admin/SaledProducts.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Admin_MoneyHistory), "mvc.1.0.view", "/Views/Admin/MoneyHistory.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Admin_CloseSale), "mvc.1.0.view", "/Views/Admin/CloseSale.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Manager_Booking), "mvc.1.0.view", "/Views/Manager/Booking.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Manager_CloseDefferedSale), "mvc.1.0.view", "/Views/Manager/CloseDefferedSale.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Manager_DefferedSaleFromStock), "mvc.1.0.view", "/Views/Manager/DefferedSaleFromStock.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Manager_Realization), "mvc.1.0.view", "/Views/Manager/Realization.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Manager_SaleFromStock), "mvc.1.0.view", "/Views/Manager/SaleFromStock.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Sale_Index), "mvc.1.0.view", "/Views/Sale/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Sale_Detail), "mvc.1.0.view", "/Views/Sale/Detail.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_ScheduledSupply_List), "mvc.1.0.view", "/Views/ScheduledSupply/List.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_ScheduledSupply_Detail), "mvc.1.0.view", "/Views/ScheduledSupply/Detail.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_ScheduledSupply_ProductList), "mvc.1.0.view", "/Views/ScheduledSupply/ProductList.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_ManagerScheduledSupply_SupplyList), "mvc.1.0.view", "/Views/ManagerScheduledSupply/SupplyList.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_ManagerScheduledSupply_Detail), "mvc.1.0.view", "/Views/ManagerScheduledSupply/Detail.cshtml")]

namespace WebUI.Views
{
}
