/*
 * Renders one sale's detail page as HTML: a heading with the sale's date and number, then three
 * tabs holding the sale's summary row, the products sold and the cash and cashless accounts
 * involved. The sale itself comes from Model, while Role, PaymentType, Manager, SalesProducts and
 * SaleFinanceDetail come from ViewBag, all bound dynamically, so a missing or misnamed member
 * fails only when the page renders. ViewBag.Role picks the layout, decides whether cost and margin
 * columns appear and chooses where the back button leads. Each sold-product row carries its own
 * form that posts a new procurement cost for that product within this sale.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;

#line default
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"924c6bb17e79aa63de28531f6f241eee86e5819a", @"/Views/Sale/Detail.cshtml")]
    public class Views_Sale_Detail : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in one pass, in document order, alternating fixed markup with
        /// HTML-encoded values from Model and ViewBag. Nothing in it is awaited, which is why
        /// warning 1998 is switched off around it.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 2 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
  
    // Stored in ViewData, which this page shares with whichever layout is chosen just below.
    ViewData["Title"] = "Detail";

    // ViewBag members are dynamic, so an unset Role reads as null. That compares unequal to
    // "Administrator" and falls through to the manager layout, as does any other role text.
    if (ViewBag.Role == "Administrator")
    {
        Layout = "~/Views/Shared/AdminLayout.cshtml";
    }
    else
    {
        Layout = "~/Views/Shared/ManagerLayout.cshtml";
    }

#line default
#line hidden
            // Heading text reads roughly "Sale details for <date> Number: <id>".
            WriteLiteral("\r\n<div class=\"row\">\r\n    <div class=\"col-md-12\">\r\n        <div class=\"portlet\" style=\"padding:30px 20px;\">\r\n            <div class=\"portlet-title\">\r\n                <div class=\"portlet-head\">\r\n                    <h3>Подробно о продаже за ");
#line 16 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        // Written with the default ToString, so the heading's date
                                        // format follows the current culture, unlike the table
                                        // cell below, which fixes the format.
                                        Write(Model.Date);

#line default
#line hidden
            WriteLiteral(" Номер: ");
#line 16 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                                    Write(Model.Id);

#line default
#line hidden
            // Each tab link's href names the id of a tab pane further down (nav-home, nav-profile,
            // nav-scores), and aria-controls repeats it. Renaming a pane id without its link
            // breaks the switching.
            WriteLiteral(@"</h3>
                </div>               
            </div>
            <div class=""portlet-body"">
                <div class=""table-responsive"">
                    <nav class=""detail_subnav"">
                        <div class=""nav nav-tabs"" id=""nav-tab"" role=""tablist"">
                            <a style=""color: #333;"" class=""nav-item nav-link active"" id=""nav-home-tab"" data-toggle=""tab"" href=""#nav-home"" role=""tab"" aria-controls=""nav-home"" aria-selected=""true"">Основное</a>
                            <a style=""color: #333;"" class=""nav-item nav-link"" id=""nav-profile-tab"" data-toggle=""tab"" href=""#nav-profile"" role=""tab"" aria-controls=""nav-profile"" aria-selected=""false"">Проданные товары</a>
                            <a style=""color: #333;"" class=""nav-item nav-link"" id=""nav-scores-tab"" data-toggle=""tab"" href=""#nav-scores"" role=""tab"" aria-controls=""nav-scores"" aria-selected=""false"">Информация по счетам</a>
                        </div>
                    </nav>
                    <div class=");
            WriteLiteral(@"""tab-content"" id=""nav-tabContent"">
                        <div class=""tab-pane fade show active"" id=""nav-home"" role=""tabpanel"" aria-labelledby=""nav-home-tab"">
                            <table class=""table table-striped"">
                                <thead>
                                    <tr>
                                        <th>Дата</th>
                                        <th>Сумма</th>
");
#line 35 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // Cost-price header, shown to administrators only. The
                                         // body row repeats this exact role test for its cell, so
                                         // header and cell appear together and the columns stay
                                         // lined up.
                                         if (ViewBag.Role == "Administrator")
                                        {

#line default
#line hidden
            WriteLiteral("                                            <th>Себестоимость</th>\r\n");
#line 37 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
#line 39 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // Margin header, guarded by the same administrator test
                                         // as its cell in the body row.
                                         if (ViewBag.Role == "Administrator")
                                        {

#line default
#line hidden
            WriteLiteral("                                             <th>Маржа</th>\r\n");
#line 41 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
            // The remaining headers (discount, payment, shop, manager, partner, "for Russia", sale
            // type) must stay in the same order as the cells written after them in the single body
            // row.
            WriteLiteral("                                        <th>Скидка</th>\r\n                                        <th>Платеж</th>\r\n                                        <th>Магазин</th>\r\n                                        <th>Менеджер</th>\r\n                                        <th>Партнер</th>\r\n                                        <th>По РФ</th>\r\n                                        <th>Тип продажи</th>\r\n                                    </tr>\r\n                                </thead>\r\n                                <tbody>\r\n                                    <tr>\r\n                                        <td>");
#line 52 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       // The "dd.MM.yyyy" pattern gives a two-digit day and month
                                       // and a four-digit year separated by dots, whatever the
                                       // culture.
                                       Write(Model.Date.ToString("dd.MM.yyyy"));

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 53 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(Model.Sum);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 54 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // Cost-price cell, mirroring the administrator-only
                                         // header above.
                                         if (ViewBag.Role == "Administrator")
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>");
#line 56 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                           Write(Model.PrimeCost);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 57 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
#line 59 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // Margin cell, mirroring the administrator-only header
                                         // above.
                                         if (ViewBag.Role == "Administrator")
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>");
#line 61 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                            Write(Model.Margin);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 62 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
            WriteLiteral("                                        <td>");
#line 63 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(Model.Discount);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 64 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // The payment type is matched by its text. "Cashless"
                                         // renders "Безналичный", "Cash" renders "Наличный", and
                                         // any other text falls to "Смешанный". Calling ToString
                                         // through dynamic on an unset PaymentType throws a binder
                                         // exception, so the action must always set it.
                                         if (ViewBag.PaymentType.ToString() == "Cashless")
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Безналичный</td>\r\n");
#line 66 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else if (ViewBag.PaymentType.ToString() == "Cash")
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Наличный</td>\r\n");
#line 69 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Смешанный</td>\r\n");
#line 72 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
            WriteLiteral("                                        <td>");
#line 73 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       // Shop is dereferenced directly, so the sale must have a
                                       // shop. Partner uses the null-conditional operator, so a
                                       // sale without a partner writes an empty cell instead.
                                       Write(Model.Shop.Title);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 74 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       // Written through Write(object), so the manager value's
                                       // text is HTML-encoded before output.
                                       Write(ViewBag.Manager);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 75 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(Model.Partner?.Title);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 76 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // The boolean flag becomes "Да" for true or "Нет" for
                                         // false.
                                         if (Model.ForRussian)
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Да</td>\r\n");
#line 78 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Нет</td>\r\n");
#line 81 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
            WriteLiteral("\r\n");
#line 83 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // The sale type is also matched by name against five
                                         // known values, spelled as they stand. A name outside
                                         // this chain writes no cell at all, so that row would
                                         // have one cell fewer than its headers.
                                         if (Model.SaleType.ToString() == "Sale")
                                        {

#line default
#line hidden
            WriteLiteral("                                                <td>Продажа</td>\r\n");
#line 85 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else if (Model.SaleType.ToString() == "SaleFromStock")
                                        {

#line default
#line hidden
            WriteLiteral("                                                <td>Продажа со склада поставщика</td>\r\n");
#line 88 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else if (Model.SaleType.ToString() == "DefferedSale")
                                        {

#line default
#line hidden
            WriteLiteral("                                                <td>Продажа с отложенным платежом</td>\r\n");
#line 91 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else if (Model.SaleType.ToString() == "DefferedSaleFromStock")
                                        {

#line default
#line hidden
            WriteLiteral("                                                <td>Отложенная продажа со склада поставщика</td>\r\n");
#line 94 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else if (Model.SaleType.ToString() == "Booking")
                                        {

#line default
#line hidden
            WriteLiteral("                                                 <td>Бронирование</td>\r\n");
#line 97 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                

#line default
#line hidden
            // Closes the summary tab and opens the products tab. Its six headers match the six
            // cells written per item in the loop below.
            WriteLiteral(@"                                    </tr>
                                </tbody>
                            </table>
                        </div>
                        <div class=""tab-pane fade"" id=""nav-profile"" role=""tabpanel"" aria-labelledby=""nav-profile-tab"">
                            <table class=""table table-striped"">
                                <thead>
                                    <tr>
                                        <th>Название</th>
                                        <th>Артикул</th>
                                        <th>Количество</th>
                                        <th>Цена</th>
                                        <th>Тип Товара</th>
                                        <th>Изменить Закупочную</th>
                                    </tr>
                                </thead>
                                <tbody>
");
#line 120 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                     // SalesProducts is enumerated dynamically. Each item must
                                     // expose Product (with Title, Code and Id), Amount, Cost and
                                     // Additional. An empty collection leaves the table body with
                                     // no rows.
                                     foreach (var item in ViewBag.SalesProducts)
                                    {

#line default
#line hidden
            WriteLiteral("                                    <tr>\r\n                                        <td>");
#line 122 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(item.Product.Title);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 123 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(item.Product.Code);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 124 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(item.Amount);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                        <td>");
#line 125 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                       Write(item.Cost);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 126 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                         // The Additional flag picks the product-type label: true
                                         // gives "Дополнительный", false gives "Основной".
                                         if (item.Additional)
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Дополнительный</td>\r\n");
#line 128 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
            WriteLiteral("                                            <td>Основной</td>\r\n");
#line 131 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                        }

#line default
#line hidden
            // Each row has its own form posting to /Sale/ChangeProcurementCost with three fields:
            // saleId and productId from hidden inputs, and procurementCost typed by the user.
            WriteLiteral("                                        <td>\r\n                                            <form action=\"/Sale/ChangeProcurementCost\" method=\"post\">\r\n                                                <input hidden name=\"saleId\"");
            // Writes a value="..." attribute around Model.Id. The false flag on the value call
            // marks it as non-literal, so it is HTML-encoded, and the trailing 1 declares a single
            // value part.
            BeginWriteAttribute("value", " value=\"", 8494, "\"", 8511, 1);
#line 133 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
WriteAttributeValue("", 8502, Model.Id, 8502, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            // productId is filled per row from that item's product, so submitting a row's form
            // targets only that product in this sale.
            WriteLiteral("/>\r\n                                                <input hidden name=\"productId\"");
            BeginWriteAttribute("value", " value=\"", 8594, "\"", 8615, 1);
#line 134 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
WriteAttributeValue("", 8602, item.Product.Id, 8602, 13, false);

#line default
#line hidden
            EndWriteAttribute();
            // The new cost is plain free text with only a placeholder. Nothing here checks its
            // format before it is posted.
            WriteLiteral("/>\r\n                                                <input name=\"procurementCost\" style=\"border-color: eee; padding: 8px 10px\" placeholder=\"Новая стоимость\"/>\r\n                                                <button class=\"btn btn-dark\" style=\"position: relative; top: -3px\">Принять</button>\r\n                                            </form>                                    \r\n                                        </td>\r\n                                    </tr>\r\n");
#line 140 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                    }

#line default
#line hidden
            // Closes the products tab and opens the accounts tab, whose two columns are filled by
            // the two loops below.
            WriteLiteral(@"                                </tbody>
                            </table>
                        </div>
                        <div class=""tab-pane fade"" id=""nav-scores"" role=""tabpanel"" aria-labelledby=""nav-scores-tab"">
                            <table class=""table table-striped"">
                                <thead>
                                    <tr>
                                        <th>Наличный Счет</th>
                                        <th>Безналичный Счет(а)</th>
                                    </tr>
                                </thead>
                                <tbody>
                                    <tr>
                                        <td>
");
#line 157 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                             // One paragraph per cash account entry, formatted as
                                             // "<account title>. Сумма: <sum>". An empty
                                             // CashScores list leaves the cell blank.
                                             // SaleFinanceDetail must be set, since its members
                                             // are read directly.
                                             foreach (var item in ViewBag.SaleFinanceDetail.CashScores)
                                            {

#line default
#line hidden
            WriteLiteral("                                                <p>");
#line 159 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                              Write(item.MoneyWorkerTitle);

#line default
#line hidden
            WriteLiteral(". <b>Сумма: ");
#line 159 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                                                               Write(item.Sum);

#line default
#line hidden
            WriteLiteral("</b></p>\r\n");
#line 160 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                            }

#line default
#line hidden
            WriteLiteral("                                        </td>\r\n                                        <td>\r\n");
#line 162 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                             // Same layout for cashless entries. The header's
                                             // "(а)" reflects that this list may hold several
                                             // accounts.
                                             foreach (var item in ViewBag.SaleFinanceDetail.CashlessScores)
                                            {

#line default
#line hidden
            WriteLiteral("                                                <p>");
#line 164 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                              Write(item.MoneyWorkerTitle);

#line default
#line hidden
            WriteLiteral(". <b>Сумма: ");
#line 164 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                                                               Write(item.Sum);

#line default
#line hidden
            WriteLiteral("</b></p>\r\n");
#line 165 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
                                            }

#line default
#line hidden
            WriteLiteral(@"                                        </td>
                                    </tr>
                                </tbody>
                            </table>
                        </div>
                    </div>

                </div>
            </div>
");
#line 174 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
             // The back button follows the same role test as the layout. Administrators return to
             // /Sale/Index, and everyone else returns to /Manager/SaleList.
             if(ViewBag.Role == "Administrator")
            {

#line default
#line hidden
            WriteLiteral("                <a href=\"/Sale/Index\" class=\"btn btn-dark button-back\">Назад</a>\r\n");
#line 176 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
            }
            else
            {

#line default
#line hidden
            WriteLiteral("                <a href=\"/Manager/SaleList\" class=\"btn btn-dark button-back\">Назад</a>\r\n");
#line 179 "D:\online_shop\WebUI\Views\Sale\Detail.cshtml"
            }

#line default
#line hidden
            WriteLiteral("        </div>\r\n    </div>\r\n</div>\r\n\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The RazorInject attribute marks these properties for the view activator to fill before
        /// ExecuteAsync runs. Their private setters keep page code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<object> Html { get; private set; }
    }
}
#pragma warning restore 1591
