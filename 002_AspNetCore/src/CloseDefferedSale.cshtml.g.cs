#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3da63f256f982ae7fe79c13b0d353eaf11c07525", @"/Views/Manager/CloseDefferedSale.cshtml")]
    public class Views_Manager_CloseDefferedSale : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\r\n");
#line 2 "/Views/Manager/CloseDefferedSale.cshtml"
  
    ViewData["Title"] = "CloseDefferedSale";
    Layout = "~/Views/Shared/ManagerLayout.cshtml";

#line default
#line hidden
WriteLiteral(@"<div class=""row"">
<div class=""col-md-3""></div>
    <div class=""col-md-6"">
        <div class=""portlet"">
            <div class=""portlet-title"">
                <div class=""portlet-head"">
                    <h4>Закрытие отложенной продажи</h4>
                </div>
            </div>
            <div class=""portlet-body"">
                <form style=""margin-top: 40px; padding-bottom: 20px;"" method=""post"" action=""/Manager/CloseDefferedSale"" id=""searchBooking"">
                    <h5>Номер Заявки: ");
#line 17 "/Views/Manager/CloseDefferedSale.cshtml"
                                 Write(Model.Id);

#line default
#line hidden
WriteLiteral("</h5>\r\n                    <input hidden name=\"id\"");
BeginWriteAttribute("value", " value=\"", 681, "\"", 698, 1);
#line 18 "/Views/Manager/CloseDefferedSale.cshtml"
WriteAttributeValue("", 689, Model.Id, 689, 9, false);

#line default
#line hidden
EndWriteAttribute();
WriteLiteral("/><br/>\r\n                    <input hidden name=\"userId\"");
BeginWriteAttribute("value", " value=\"", 755, "\"", 778, 1);
#line 19 "/Views/Manager/CloseDefferedSale.cshtml"
WriteAttributeValue("", 763, ViewBag.UserId, 763, 15, false);

#line default
#line hidden
EndWriteAttribute();
WriteLiteral("/><br/>\r\n                    <label>Внести наличные средства (<b>Остаток: ");
#line 20 "/Views/Manager/CloseDefferedSale.cshtml"
                                                                     Write(ViewBag.Debt);

#line default
#line hidden
WriteLiteral(@"</b>)</label>
                    <input class=""form-control"" type=""text"" name=""cashSum""/><br/>
                    <label>Внести безналичные средства</label>
                    <input class=""form-control"" type=""text"" name=""cashlessSum""/>
                    <br/>

                    <label>Перевести безналичные средства на:</label>
                    <select id=""moneyWorkerType"" class=""form-control"" onchange=""selectMoneyWorkers()"">
                        <option value=""null"">Не отправлять</option>
                        <option value=""1"">Держатель Карты</option>
                        <option value=""2"">Рассчетный Счет</option>
                    </select> <br/>

                    <select id=""moneyWorkerId"" class=""form-control"" name=""moneyWorkerId"">
                        <option disabled selected value=""null"">Выбрать</option>
                    </select> <br/>

                    <button id=""closeSubmit"" type=""submit"" class=""btn btn-submit btn-dark"">Подтвердить</button>
        ");
WriteLiteral(@"        </form>
            </div>
        </div>        
    </div>
</div>

<script type=""text/javascript"">

    function selectMoneyWorkers() {
        let moneyWorkerSelect = document.getElementById('moneyWorkerType');
        let moneyWorkerValue = moneyWorkerSelect.options[moneyWorkerSelect.selectedIndex].value;

        fetch('/Admin/GetMoneyWorkers/' + moneyWorkerValue,
                {
                    headers: { ""Content-Type"": ""application/json"" },
                    credentials: 'include'
                })
            .then((res) => {
                return res.json();
            })
            .then((json) => {

                $('#moneyWorkerId').html('');

                json.forEach(json => {
                    $('#moneyWorkerId').append($('<option>').val(json.id).text(json.title));
                });
            });
    }

    $(""#searchB");
WriteLiteral("ooking\").submit(() => {\r\n        $(\"#closeSubmit\").attr(\"disabled\", true)\r\n        return true;\r\n    })\r\n</script>\r\n");
        }
        #pragma warning restore 1998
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
