#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
        using Microsoft.AspNetCore.Mvc.Razor.Internal;
#line 1 "/Views/ScheduledSupply/List.cshtml"
using Data;

#line default
#line hidden
#line 2 "/Views/ScheduledSupply/List.cshtml"
using Data.Repositories;

#line default
#line hidden
#line 3 "/Views/ScheduledSupply/List.cshtml"
using WebUI.Controllers;

#line default
#line hidden
#line 4 "/Views/ScheduledSupply/List.cshtml"
using WebUI.ModelBinders;

#line default
#line hidden
#line 5 "/Views/ScheduledSupply/List.cshtml"
using WebUI.Models;

#line default
#line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"50bd04f702480c7dda898544c1abac89b0a7a34f", @"/Views/ScheduledSupply/List.cshtml")]
    public class Views_ScheduledSupply_List : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
#line 8 "/Views/ScheduledSupply/List.cshtml"
  
    ViewData["Title"] = "List";
    Layout = "~/Views/Shared/AdminLayout.cshtml";

#line default
#line hidden
            WriteLiteral(@"
<h3 class=""page-title"">Ожидаемые поставки</h3>
<div class=""row"">
    <div class=""col-md-12"">
        <div id=""list"" class=""portlet"">
            <div class=""portlet-title"">
                <div class=""portlet-head"">
                    Список ожидаемых поставок
                </div>
                <div class=""portlet-filters"">
                    <select v-model=""supplierId"" class=""form-control"">
                        <option value=""0"">Выбрать поставщика</option>
                        <option v-for=""supplier in suppliers"" :value=""supplier.id"">{{supplier.title}}</option>
                    </select>
                </div>
            </div>
            <div class=""portlet-body"">
                <div class=""table-responsive"">
                    <table class=""table table-striped"">
                        <thead>
                        <tr>
                            <th>Дата</th>
                            <th>Поставщик</th>
                            <th>Внесено: {{allPayment");
            WriteLiteral(@"}}</th>
                            <th>Закупочная: {{allProcurementCost}}</th>
                            <th>Ожидается товара: {{allProductsExpected}}</th>
                            <th>Магазин</th>
                            <th>Откуда оплата</th>
                            <th>Действие</th>
                        </tr>
                        </thead>
                        <tbody>
                        <tr v-for=""supply in filteredSupplies"">
                            <td>{{supply.date}}</td>
                            <td>{{supply.supplier}}</td>
                            <td>{{supply.payment}}</td>
                            <td>{{supply.procurementCost}}</td>
                            <td>{{supply.productsExpected}}</td>
                            <td>{{supply.shopsTitles}}</td>
                            <td>{{supply.moneyWorkersTitles}}</td>
                            <td>
                                <a :href=""'/ScheduledSupply/Detail/' + supply.id"" class=""bt");
            WriteLiteral(@"n btn-dark"">
                                    <i class=""fa fa-arrow-right"" aria-hidden=""true""></i>
                                </a>
                                <a :href=""'/ScheduledSupply/Payment/' + supply.id"" v-show=""(supply.procurementCost - supply.payment) > 0"" class=""btn btn-dark"">
                                    <i class=""fa fa-bookmark"" aria-hidden=""true""></i>
                                </a>
                            </td>
                        </tr>
                        </tbody>
                    </table>
                </div>
            </div>
        </div>
    </div>
</div>

<script src=""https://cdn.jsdelivr.net/npm/vue@2.5.16/dist/vue.js""></script>

<script>

  var List = new Vue({
    el: '#list',
    data: {
      supplies: [],
      suppliers: [],
      supplierId: 0
    },
    computed: {
      filteredSupplies: function () {
        return this.supplies
          .filter(x => +this.supplierId !== 0
            ? x.supplierId === +t");
            WriteLiteral(@"his.supplierId
            : true)
      },
      allPayment: function () {
        if (this.filteredSupplies !== undefined && this.filteredSupplies.length > 0)
            return this.filteredSupplies.map(x => x.payment).reduce((acc, payment) => acc + payment)
        return 0
      },
      allProcurementCost: function () {
        if (this.filteredSupplies !== undefined && this.filteredSupplies.length > 0)
          return this.filteredSupplies.map(x => x.procurementCost).reduce((acc, cost) => acc + cost)
        return 0
      },
      allProductsExpected: function () {
        if (this.filteredSupplies !== undefined && this.filteredSupplies.length > 0)
          return this.filteredSupplies.map(x => x.productsExpected).reduce((acc, amount) => acc + amount)
        return 0
      }
    },
    created: function () {
      fetch('/ScheduledSupply/getlist', {
        headers: {'Content-Type': 'application/json'},
        credentials: 'include'
      })
      .then((res) => {
        ");
            WriteLiteral("return res.json()\r\n      })\r\n      .then((res) => {\r\n        this.suppliers.push(...res.suppliers)\r\n        this.supplies.push(...res.scheduledSupplies)\r\n      })\r\n    }\r\n  })\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
