#pragma warning disable 1591

namespace AspNetCore
{
    #line 1 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line default
    #line hidden
    using System.Linq;
    
    #line default
    #line hidden
    using System.Threading.Tasks;
    
    #line default
    #line hidden
    using Data;
    
    #line default
    #line hidden
    using Data.ViewModels;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.Rendering;
    
    #line default
    #line hidden
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    
    #line default
    #line hidden
    #nullable restore
    #line 2 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
    
    #line default
    #line hidden
    #nullable disable
    #nullable restore
    #line 3 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
    using System.Reflection.Metadata;
    
    #line default
    #line hidden
    #nullable disable
#line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"64980eafdc8b8856e6738005424fd5d479341995", @"/Views/Sale/Index.cshtml")]

    public class Views_Sale_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 5 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
  
    Layout = "~/Views/Shared/AdminLayout.cshtml";

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n");
            WriteLiteral("<h3 class=\"page-title\">Продажи <small>Просмотр продаж</small></h3>\r\n<div class=\"row\">\r\n    <div class=\"col-md-12\">\r\n        <div class=\"portlet\">\r\n            <div class=\"portlet-title\">\r\n                <div class=\"portlet-head\">\r\n                    Список Продаж\r\n                </div>\r\n                <div class=\"portlet-filters\">\r\n                    <form  style=\"display: inline-block\" id=\"filter\">\r\n                        <select name=\"shopId\" id=\"shopId\" class=\"form-control\" style=\"width: 200px; display: inline-block\">\r\n                            <option value=\"0\" disabled selected>Выбрать Магазин</option>\r\n                            <option value=\"0\">Все</option>\r\n");
#nullable restore
#line 28 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                              
                                foreach (var item in ViewBag.Shops)
                                {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                <option");
            BeginWriteAttribute("value", " value=\"", 877, "\"", 890, 1);
#nullable restore
#line 31 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
WriteAttributeValue("", 885, item.Id, 885, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line 31 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                         Write(item.Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("</option>\r\n");
#nullable restore
#line 32 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                }

#line default
#line hidden
#nullable disable
            WriteLiteral("                        </select>\r\n                        <input hidden type=\"checkbox\" name=\"all\" />\r\n                        <select name=\"shopId\" id=\"typeOfSales\"  class=\"form-control\" style=\"width: 200px; display: inline-block\">\r\n                            <option value=\"0\" disabled selected>Выбрать Тип Товара</option>\r\n                            <option value=\"0\">Все</option>\r\n                            <option value=\"1\">С Доп. Товарами</option>\r\n                        </select>\r\n                        <select name=\"value\" id=\"typeOfBuyers\"  class=\"form-control\" style=\"width: 200px; display: inline-block\">\r\n                            <option disabled selected value=\"-1\">Выбрать Партнёра</option>\r\n");
#nullable restore
#line 40 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                              
                                foreach (var item in ViewBag.Partners)
                                {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                <option");
            BeginWriteAttribute("value", " value=\"", 1795, "\"", 1808, 1);
#nullable restore
#line 43 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
WriteAttributeValue("", 1803, item.Id, 1803, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line 43 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                         Write(item.Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("</option>\r\n");
#nullable restore
#line 44 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                }

#line default
#line hidden
#nullable disable
            WriteLiteral("                            <option value=\"-1\">Все</option>\r\n                            <option value=\"0\">Обычный покупатель</option>\r\n                        </select>\r\n                        <select name=\"marginPercent\" id=\"marginPercent\" class=\"form-control\" style=\"width: 200px; display: inline-block\">\r\n                            <option disabled selected value=\"0\">Процент маржи</option>\r\n                            <option value=\"17\">Меньше 17%</option>\r\n                            <option value=\"28\">Больше 28%</option>\r\n                            <option value=\"1728\">Больше 17% и меньше 28%</option>\r\n                            <option value=\"0\">Все</option>\r\n                        </select>\r\n                        <input placeholder=\"Дата с:\" type=\"text\" name=\"value\" id=\"dateFilter1\"  class=\"form-control\" style=\"width: 200px; display: inline-block\"/>\r\n                        <input placeholder=\"Дата по:\" type=\"text\" name=\"value\" id=\"dateFilter2\"  class=\"form-control\" style=\"width: 200px; display: ");
            WriteLiteral(@"inline-block""/>
                        <input placeholder=""Номер продажи"" id=""saleId"" type=""number"" class=""form-control"" style=""width: 200px; display: inline-block"">
                        <button class=""btn btn-dark"" style=""position: relative; top: -3px"">Поиск</button>
                    </form>
                </div>
                <div class=""clearfix""></div>
            </div>
            <div class=""portlet-body"">
                <div class=""table-responsive"">
                    <table id=""result"" class=""table table-striped"">
                        <thead>
                            <tr>
                                <th>Номер</th>
                                <th>Дата</th>
                                <th>Сумма</th>
                                <th>Себестоимость</th>
                                <th>Маржа</th>
                                <th>Магазин</th>
                                <th>Тип платежа</th>
                                <th>Доп. Товары</th>
");
            WriteLiteral("                                <th>Покупатель</th>\r\n                                <th>Товар</th>\r\n                                <th>Действие</th>\r\n                            </tr>\r\n                        </thead>\r\n                        <tbody>\r\n");
#nullable restore
#line 77 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                             foreach (var item in Model)
                            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                <tr>\r\n                                    <td>");
#nullable restore
#line 79 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.Id);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                    <td>");
#nullable restore
#line 80 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.Date);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                    <td>");
#nullable restore
#line 81 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.Sum);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                    <td>");
#nullable restore
#line 82 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.PrimeCost);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n");
#nullable restore
#line 83 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                     if (item.MarginPercent < 17)
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td style=\"background-color: #cd4545\">");
#nullable restore
#line 85 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                                                        Write(item.MarginPercent);

#line default
#line hidden
#nullable disable
            WriteLiteral(" %</td>\r\n");
#nullable restore
#line 86 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 87 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                     if (item.MarginPercent > 28)
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td style=\"background-color: #1c8e1c\">");
#nullable restore
#line 89 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                                                        Write(item.MarginPercent);

#line default
#line hidden
#nullable disable
            WriteLiteral(" %</td>\r\n");
#nullable restore
#line 90 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 91 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                     if (item.MarginPercent >= 17 && item.MarginPercent <= 28)
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>");
#nullable restore
#line 93 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                       Write(item.MarginPercent);

#line default
#line hidden
#nullable disable
            WriteLiteral(" %</td>\r\n");
#nullable restore
#line 94 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }

#line default
#line hidden
#nullable disable
            WriteLiteral("                                    <td>");
#nullable restore
#line 95 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.ShopTitle);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n");
#nullable restore
#line 96 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                     if (item.PaymentType.ToString() == "Cash")
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>Наличный</td>\r\n");
#nullable restore
#line 98 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }
                                    else if (item.PaymentType.ToString() == "Cashless")
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>Безналичный</td>\r\n");
#nullable restore
#line 100 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>Смешанный</td>\r\n");
#nullable restore
#line 103 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 104 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                      
                                        if (item.HasAdditionalProduct)
                                        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>Есть</td>\r\n");
#nullable restore
#line 107 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                        <td>Нет</td>\r\n");
#nullable restore
#line 110 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                        }
                                    

#line default
#line hidden
#nullable disable
            WriteLiteral("                                    <td>\r\n                                        ");
#nullable restore
#line 112 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.BuyerTitle);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
#nullable restore
#line 115 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                                   Write(item.ProductTitle);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                                    </td>\r\n                                    <td>\r\n                                        <a");
            BeginWriteAttribute("href", " href=\"", 6650, "\"", 6686, 2);
            WriteAttributeValue("", 6657, "/Manager/CheckPrintSale/", 6657, 24, true);
#nullable restore
#line 117 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
WriteAttributeValue("", 6681, item.Id, 6681, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">\r\n                                            <i class=\"fa fa-bookmark\" aria-hidden=\"true\"></i>\r\n                                        </a>\r\n                                        <a");
            BeginWriteAttribute("href", " href=\"", 6894, "\"", 6919, 2);
            WriteAttributeValue("", 6901, "/Sale/Detail/", 6901, 13, true);
#nullable restore
#line 119 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
WriteAttributeValue("", 6914, item.Id, 6914, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-dark\">\r\n                                            <i class=\"fa fa-arrow-right\" aria-hidden=\"true\"></i>\r\n                                        </a>\r\n                                        <a");
            BeginWriteAttribute("href", " href=\"", 7130, "\"", 7155, 2);
            WriteAttributeValue("", 7137, "/Sale/Delete/", 7137, 13, true);
#nullable restore
#line 121 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
WriteAttributeValue("", 7150, item.Id, 7150, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" class=\"btn btn-danger deleteForm\">\r\n                                            <i class=\"fa fa-trash\" aria-hidden=\"true\"></i>\r\n                                        </a>\r\n                                    </td>\r\n                                </tr>\r\n");
#nullable restore
#line 125 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
                            }

#line default
#line hidden
#nullable disable
            WriteLiteral("                        </tbody>\r\n                    </table>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<link rel=\"stylesheet\" href=\"//code.jquery.com/ui/1.12.1/themes/base/jquery-ui.css\">\r\n<script src=\"https://code.jquery.com/ui/1.12.1/jquery-ui.js\"></script>\r\n\r\n\r\n\r\n<script type=\"text/javascript\">\r\n\r\n    ( function( factory ) {\r\n        if ( typeof define === \"function\" && define.amd ) {\r\n\r\n            define( [ \"../widgets/datepicker\" ], factory );\r\n        } else {\r\n\r\n            factory( jQuery.datepicker );\r\n        }\r\n    }( function( datepicker ) {\r\n\r\n        datepicker.regional.ru = {\r\n            closeText: \"Закрыть\",\r\n            prevText: \"&#x3C;Пред\",\r\n            nextText: \"След&#x3E;\",\r\n            currentText: \"Сегодня\",\r\n            monthNames: [ \"Январь\",\"Февраль\",\"Март\",\"Апрель\",\"Май\",\"Июнь\",\r\n                \"Июль\",\"Август\",\"Сентябрь\",\"Октябрь\",\"Ноябрь\",\"Декабрь\" ],\r\n            monthNamesShort: [ \"Янв\",\"Фев\",\"Мар\",\"Апр\",\"Май\",\"Июн\",\r\n              ");
            WriteLiteral(@"  ""Июл"",""Авг"",""Сен"",""Окт"",""Ноя"",""Дек"" ],
            dayNames: [ ""воскресенье"",""понедельник"",""вторник"",""среда"",""четверг"",""пятница"",""суббота"" ],
            dayNamesShort: [ ""вск"",""пнд"",""втр"",""срд"",""чтв"",""птн"",""сбт"" ],
            dayNamesMin: [ ""Вс"",""Пн"",""Вт"",""Ср"",""Чт"",""Пт"",""Сб"" ],
            weekHeader: ""Нед"",
            dateFormat: ""dd.mm.yy"",
            firstDay: 1,
            isRTL: false,
            showMonthAfterYear: false,
            yearSuffix: """" };
        datepicker.setDefaults( datepicker.regional.ru );

        return datepicker.regional.ru;

    } ) );

    $(function () {
        $.datepicker.setDefaults($.datepicker.regional[""ru""]);
        $(""#dateFilter1"").datepicker({
            onSelect: function (dateText) {
                date1 = dateText;
            }
        });
        $(""#dateFilter2"").datepicker({
            onSelect: function (dateText) {
                date2 = dateText;
            }
        });
    });
</script>

<script type=""text/javas");
            WriteLiteral("cript\">\r\n\r\n    let form = document.getElementById(\'filter\');\r\n    let typeOfSales = null;\r\n    let typeOfBuyers = null;\r\n    let shopId = null;\r\n    let date1 = null;\r\n    let date2 = null;\r\n    let marginPercent = null;\r\n    let saleId = null;\r\n    let userId = ");
#nullable restore
#line 202 "C:\Users\user\Desktop\KursachClient\WebUI\Areas\Sale\Views\Sale\Index.cshtml"
            Write(ViewBag.UserId);

#line default
#line hidden
#nullable disable
            WriteLiteral(";\r\n\r\n    form.addEventListener(\'submit\', filter)\r\n\r\n\r\n    function filter(event) {\r\n        event.preventDefault();\r\n\r\n        shopId = document.getElementById(\'shopId\').value;\r\n        typeOfSales = document.getElementById(\'typeOfSales\').value;\r\n        typeOfBuyers = document.getElementById(\'typeOfBuyers\').value;\r\n        marginPercent = document.getElementById(\'marginPercent\').value;\r\n        saleId = document.getElementById(\'saleId\').value;\r\n\r\n        var filterBody = {\r\n            saleFiltrationModel: {\r\n                type: +typeOfSales,\r\n                buyer: +typeOfBuyers,\r\n                shopId: +shopId,\r\n                periodStart: date1,\r\n                periodEnd: date2,\r\n                marginPercent: marginPercent + \'\',\r\n                saleId: +saleId\r\n            },\r\n            userId: userId\r\n        }\r\n\r\n        $(\'#result\').load(\'/Sale/Filter\', filterBody)\r\n\r\n    }\r\n\r\n\r\n</script>\r\n\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
