/*
 * Renders an admin page that lists money operations as an HTML table, with dropdown filters for
 * shop, account and operation type and two date inputs. Server data reaches it only through
 * dynamic values: ViewBag.Shops, ViewBag.Scores, ViewBag.Sum and ViewBag.UserId for the controls
 * and header, and the enumerable Model for the rows. Each row turns PaymentType and
 * MoneyOperationType into Russian labels by comparing their ToString() text with fixed names, and
 * that same text decides whether a detail link appears. The page's script keeps the current value
 * of every filter in shared variables. Any filter change posts all of them to
 * /Admin/MoneyHistoryFilter and replaces the table's contents with the response.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    #line 3 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
    using System;

    #line default
    #line hidden
    #line 41 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden

    /// <summary>
    /// Ties this page class to its view source by a SHA1 checksum and the view path; the hash is an
    /// identifier only and nothing in this class reads it.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"77b88b8551b0d6087ecdefe8118b0e8984e4723d", @"/Views/Admin/MoneyHistory.cshtml")]
    public class Views_Admin_MoneyHistory : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            
            #line 3 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
            // Text passed to WriteLiteral goes out as is, with no encoding, so each literal here
            // must already be valid markup.
            WriteLiteral("\r\n");
#line 5 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
  
    // The title is stored in ViewData rather than written to the page, so anything that reads it
    // from the same request's ViewData can show it.
    ViewData["Title"] = "MoneyHistory";
    // Names the shared admin layout that wraps everything this method writes.
    Layout = "~/Views/Shared/AdminLayout.cshtml";

#line default
#line hidden
            // Writes the page heading, the filter bar and the shop dropdown up to its fixed
            // options. The disabled, preselected placeholder and the "all" option both carry value
            // 0, so choosing "all" sends 0.
            WriteLiteral(@"<h3 class=""page-title"">История денежных операций</h3>
<div class=""row"">
    <div class=""col-md-12"">
        <div class=""portlet"">
            <div class=""portlet-title"">
                <div class=""portlet-head"">
                    Список Операций
                </div>
                <div class=""portlet-filters"">
                    <form style=""display: inline-block"">
                        <select name=""shopId"" id=""shopFilter"" onchange=""filterByShop(event)"" class=""form-control"" style=""width: 200px; display: inline-block"">
                            <option value=""0"" disabled selected>Выбрать Магазин</option>
                            <option value=""0"">Все</option>
");
#line 21 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                             // Each shop item is bound at runtime, so it must expose Id and Title.
                             // A missing member, or a null ViewBag.Shops, fails only while the
                             // page is rendering.
                             foreach (dynamic i in ViewBag.Shops)
                            {

#line default
#line hidden
            WriteLiteral("                                <option");
            // Opens a value attribute with one dynamic part. The numeric arguments are positions
            // in the view source, not output text.
            BeginWriteAttribute("value", " value=\"", 929, "\"", 942, 1);
#line 23 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
// The final false marks i.Id as a runtime value, so it is HTML-encoded before it is written into
// the attribute.
WriteAttributeValue("", 937, i.Id, 937, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 23 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                                  // Write HTML-encodes the title, so a shop name
                                                  // containing markup characters appears as text
                                                  // rather than as tags.
                                                  Write(i.Title);

#line default
#line hidden
            WriteLiteral("</option>\r\n");
#line 24 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                            }

#line default
#line hidden
            // Closes the shop dropdown and opens the account dropdown. Its change handler is
            // filterByScore, so the selected account id ends up in the score variable of the
            // script.
            WriteLiteral(@"                        </select>
                    </form>
                    <form style=""display: inline-block"">
                        <select name=""shopId"" id=""shopFilter"" onchange=""filterByScore(event)"" class=""form-control"" style=""width: 200px; display: inline-block"">
                            <option value=""0"" disabled selected>Выбрать Счет</option>
                            <option value=""0"">Все</option>
");
#line 33 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                             // Each account entry needs runtime Id and Title members, the same as
                             // the shop items.
                             foreach (dynamic i in ViewBag.Scores)
                            {

#line default
#line hidden
            WriteLiteral("                                <option");
            BeginWriteAttribute("value", " value=\"", 1558, "\"", 1571, 1);
#line 35 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
WriteAttributeValue("", 1566, i.Id, 1566, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">");
#line 35 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                                  Write(i.Title);

#line default
#line hidden
            WriteLiteral("</option>\r\n");
#line 36 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                            }

#line default
#line hidden
            // The type dropdown's values 1 to 7 are fixed in the markup rather than taken from the
            // model. They are sent as the type filter, and the meaning of each number is decided
            // wherever the filter request is handled.
            WriteLiteral(@"                        </select>
                    </form>
                    <form style=""display: inline-block"">
                        <select name=""shopId"" id=""shopFilter"" onchange=""filterByType(event)"" class=""form-control"" style=""width: 200px; display: inline-block"">
                            <option value=""0"" disabled selected>Выбрать Тип</option>
                            <option value=""0"">Все</option>

                            <option value=""1"">Погашение долга перед поставщиком</option>
                            <option value=""2"">Инкассация</option>
                            <option value=""3"">Бронирование</option>
                            <option value=""4"">Продажа</option>
                            <option value=""5"">Расход</option>
                            <option value=""6"">Перевод</option>
                            <option value=""7"">Пополнение</option>

                        </select>
                    </f");
            // Continues the literal from the previous call; the two are written back to back, so
            // the tag split between them comes out whole.
            WriteLiteral(@"orm>
                    <form style=""display: inline-block"">
                        <input placeholder=""Дата с:"" type=""text"" name=""value"" id=""dateFilter1"" onchange=""filterByDate1(event.target)"" class=""form-control"" style=""width: 200px; display: inline-block""/>
                    </form>
                    <form style=""display: inline-block"">
                        <input placeholder=""Дата по:"" type=""text"" name=""value"" id=""dateFilter2"" onchange=""filterByDate2(event.target)"" class=""form-control"" style=""width: 200px; display: inline-block""/>
                    </form>
                </div>
                <div class=""clearfix""></div>
            </div>
            <div class=""portlet-body"">
                <div class=""table-responsive"">
                    <table id=""result"" class=""table table-striped"">
                        <thead>
                        <tr>
                          <th colspan=""");
            // Starts the header row that shows the total amount.
            WriteLiteral("6\">\r\n                            <span>Всего расходов на сумму: ");
#line 65 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                                      // Math.Abs is applied to a dynamic value, so the
                                                      // overload is chosen at runtime from ViewBag.Sum's
                                                      // actual type. A sum of -1500 is shown as 1500.
                                                      Write(Math.Abs(ViewBag.Sum));

#line default
#line hidden
            WriteLiteral(@" рублей</span>
                          </th>
                        </tr>
                        <tr>
                            <th>Дата</th>
                            <th>Сумма</th>
                            <th>Тип оплаты</th>
                            <th>Тип операции</th>
                            <th>Счета</th>
                            <th>Магазин</th>
                            <th>Комментарий</th>
                            <th>Подробно</th>
                        </tr>
                        </thead>
                        <tbody>
");
#line 80 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                         // Writes one table row per item in Model, using the members Date, Sum,
                         // PaymentType, MoneyOperationType, MoneyWorkerTitle, ShopTitle, Comment
                         // and Id.
                         foreach (dynamic i in Model)
                        {

#line default
#line hidden
            WriteLiteral("                                <tr>\r\n                                    <td>");
#line 82 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                               // Date and Sum are written with their own ToString formatting and
                               // HTML-encoded; the page applies no date or number format of its
                               // own.
                               Write(i.Date);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                    <td>");
#line 83 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                               Write(i.Sum);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 84 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                 // Only the exact text "Cash" gives the cash label. Every other
                                 // value, including a different letter case, gives the non-cash
                                 // label, because string == compares ordinally.
                                 if (i.PaymentType.ToString() == "Cash")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Наличный</td>\r\n");
#line 87 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Безналичный</td>\r\n");
#line 90 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }

#line default
#line hidden
#line 91 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                 // Checks the type names in sequence and writes one labelled cell
                                 // for the first match. An enum value prints its member name, so
                                 // these comparisons work whether the member is an enum or a
                                 // string.
                                 if (i.MoneyOperationType.ToString() == "SupplierRepayment")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Погашение долга перед поставщиком</td>\r\n");
#line 94 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Encashment")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Инкассация</td>\r\n");
#line 97 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Booking")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Бронирование</td>\r\n");
#line 100 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Sale")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Продажа</td>\r\n");
#line 103 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Expense")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Расход</td>\r\n");
#line 106 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Transfer")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Перевод</td>\r\n");
#line 109 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Replenishment")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td>Пополнение</td>\r\n");
#line 112 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }

#line default
#line hidden
            // Writes the account, shop and comment cells in the same order as the header columns
            // that follow the operation type.
            WriteLiteral("                                    <td>");
#line 113 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                   Write(i.MoneyWorkerTitle);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                    <td>");
#line 114 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                   Write(i.ShopTitle);

#line default
#line hidden
            WriteLiteral("</td>\r\n                                    <td>");
#line 115 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                   Write(i.Comment);

#line default
#line hidden
            WriteLiteral("</td>\r\n");
#line 116 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                 // Only Booking, Sale, Expense and Transfer operations get a
                                 // detail link. SupplierRepayment, Encashment, Replenishment and
                                 // any other value fall through to the empty cell at the end.
                                 if (i.MoneyOperationType.ToString() == "Booking")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td><a");
            // Opens an href built from two parts, a literal path and the operation id.
            BeginWriteAttribute("href", " href=\"", 6869, "\"", 6907, 2);
            // The true flag marks this part as literal text, so it is written unencoded. With an
            // Id of 42 the link becomes /Admin/MoneyHistoryDetail/42.
            WriteAttributeValue("", 6876, "/Admin/MoneyHistoryDetail/", 6876, 26, true);
#line 117 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
// The id part is a runtime value and is encoded, just as in the option values.
WriteAttributeValue("", 6902, i.Id, 6902, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">Подробно</a></td>\r\n");
#line 118 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Sale")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td><a");
            BeginWriteAttribute("href", " href=\"", 7162, "\"", 7200, 2);
            WriteAttributeValue("", 7169, "/Admin/MoneyHistoryDetail/", 7169, 26, true);
#line 119 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
WriteAttributeValue("", 7195, i.Id, 7195, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">Подробно</a></td>\r\n");
#line 120 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Expense")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td><a");
            BeginWriteAttribute("href", " href=\"", 7458, "\"", 7496, 2);
            WriteAttributeValue("", 7465, "/Admin/MoneyHistoryDetail/", 7465, 26, true);
#line 121 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
WriteAttributeValue("", 7491, i.Id, 7491, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">Подробно</a></td>\r\n");
#line 122 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else if (i.MoneyOperationType.ToString() == "Transfer")
                                {

#line default
#line hidden
            WriteLiteral("                                        <td><a");
            BeginWriteAttribute("href", " href=\"", 7755, "\"", 7793, 2);
            WriteAttributeValue("", 7762, "/Admin/MoneyHistoryDetail/", 7762, 26, true);
#line 123 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
WriteAttributeValue("", 7788, i.Id, 7788, 5, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">Подробно</a></td>\r\n");
#line 124 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }
                                else
                                {

#line default
#line hidden
            // Writes an empty cell so that a row without a link still fills the detail column.
            WriteLiteral("                                        <td></td>\r\n");
#line 127 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                                }

#line default
#line hidden
            WriteLiteral("                                </tr>\r\n");
#line 129 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
                        }

#line default
#line hidden
            // Closes the table and loads jQuery UI. A wrapper then registers Russian datepicker
            // settings through AMD define when a loader is present, or directly on the global
            // jQuery.datepicker otherwise.
            WriteLiteral(@"                        </tbody>
                    </table>
                </div>
            </div>
        </div>
    </div>
</div>

<link rel=""stylesheet"" href=""//code.jquery.com/ui/1.12.1/themes/base/jquery-ui.css"">
<script src=""https://code.jquery.com/ui/1.12.1/jquery-ui.js""></script>

<script type=""text/javascript"">

    (function (factory) {
        if (typeof define === ""function"" && define.amd) {

            define([""../widgets/datepicker""], factory);
        } else {

            factory(jQuery.datepicker);
        }
    }(function (datepicker) {

        datepicker.regional.ru = {
            closeText: ""Закрыть"",
            prevText: ""&#x3C;Пред"",
            nextText: ""След&#x3E;"",
            currentText: ""Сегодня"",
            monthNames: [""Январь"", ""Февраль"", ""Март"", ""Апрель"", ""Май"", ""Июнь"",
                ""Июль"", ""Август"", ""Сентябрь"", ""Октябрь"", ""Ноябрь"", ""Декабрь""],
            monthNamesShort: [""Янв"", ""Фев"", ""Мар"", ""Апр"", ""Май"", ""Июн"",
                ""И");
            // The settings use day.month.four-digit-year dates and Monday as the first day of the
            // week. The ready handler applies them as defaults again before attaching pickers to
            // both date inputs, so the inputs use this format whichever branch of the wrapper ran.
            WriteLiteral(@"юл"", ""Авг"", ""Сен"", ""Окт"", ""Ноя"", ""Дек""],
            dayNames: [""воскресенье"", ""понедельник"", ""вторник"", ""среда"", ""четверг"", ""пятница"", ""суббота""],
            dayNamesShort: [""вск"", ""пнд"", ""втр"", ""срд"", ""чтв"", ""птн"", ""сбт""],
            dayNamesMin: [""Вс"", ""Пн"", ""Вт"", ""Ср"", ""Чт"", ""Пт"", ""Сб""],
            weekHeader: ""Нед"",
            dateFormat: ""dd.mm.yy"",
            firstDay: 1,
            isRTL: false,
            showMonthAfterYear: false,
            yearSuffix: """"
        };
        datepicker.setDefaults(datepicker.regional.ru);

        return datepicker.regional.ru;

    }));

    $(function () {
        $.datepicker.setDefaults($.datepicker.regional[""ru""]);
        $(""#dateFilter1"").datepicker();
        $(""#dateFilter2"").datepicker();
    });
</script>

<script type=""text/javascript"">

    let date1 = null;
    let date2 = null;
    let shop = null;
    let score = null;
    let type = null;
    let userId = ");
#line 216 "SELVOLIN.WebUI/Views/Admin/MoneyHistory.cshtml"
            // Writes the server's user id, HTML-encoded, straight into the script as the initial
            // value of userId. Every filter request then sends it unchanged.
            Write(ViewBag.UserId);

#line default
#line hidden
            // Each handler updates one shared filter variable and resends all of them, so earlier
            // choices stay in force. Variables for controls that were never changed are still
            // null. The date handlers receive the input element, while the dropdown handlers
            // receive the event and read srcElement.
            WriteLiteral(@";

    function filterByDate1(value) {
        date1 = value.value;

        loadData(shop, date1, date2, userId, score, type);
    }

    function filterByDate2(value) {
        date2 = value.value;

        loadData(shop, date1, date2, userId, score, type);
    }

    function filterByShop(value) {
        shop = value.srcElement.value;

        loadData(shop, date1, date2, userId, score, type);
    }

    function filterByScore(value) {
        score = value.srcElement.value;

        loadData(shop, date1, date2, userId, score, type);
    }

    function filterByType(value) {
        type = value.srcElement.value;

        loadData(shop, date1, date2, userId, score, type);
    }

    function loadData(shop, date1, date2, userId, score, type) {
        $('#result').load(
            ""/Admin/MoneyHistoryFilter"",
            {
                shopId: shop,
                date1: date1,
                date2: date2,
                userId: userId,
                score: ");
            // Ends the request object and the script. When jQuery's load is given an object, it
            // sends a POST and replaces the inner HTML of #result, so the response takes the place
            // of both the header with the total and the body rows.
            WriteLiteral("score,\r\n                type: type\r\n            }\r\n        );\r\n    }\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets these injected helpers when the page is activated, before
        /// ExecuteAsync runs; their private setters keep page code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
