/*
 * Renders the manager's page of expected supplies: a Razor page with no model sets the title and
 * the manager layout, then writes one fixed block of HTML and a Vue script. All data is loaded in
 * the browser. When the Vue instance is created, it fetches /ManagerScheduledSupply/getlist once
 * and fills the supplier and supply arrays that the select and the table are bound to. Choosing a
 * supplier narrows the table rows and the three header totals together, because all of them come
 * from the same filtered list. The written markup carries no server-side values.
 */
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
    using Microsoft.AspNetCore.Mvc.Razor;
    #line 2 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\SupplyList.cshtml"
    using System.Security.Claims;

    #line default
    #line hidden
    #line 3 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\SupplyList.cshtml"
    using System.Security.Principal;

    #line default
    #line hidden
    #line 4 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\SupplyList.cshtml"
    using Entity.Entities;

    #line default
    #line hidden
    #line 5 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\SupplyList.cshtml"
    using Models.ViewModels;

    #line default
    #line hidden
    /// <summary>
    /// Records this view's source path and a SHA1 checksum of its source, so the runtime can match
    /// this class to the .cshtml file at that path.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"3fcd56c912b6ef893e0413491c2c596f397c1771", @"/Views/ManagerScheduledSupply/SupplyList.cshtml")]
    public class Views_ManagerScheduledSupply_SupplyList : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body in a single pass. There is no await inside, so the returned task is
        /// already complete, and the layout set below wraps this output afterwards.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            // Sets the title entry that the layout can read from the shared ViewData; it must be
            // set before the layout renders to be visible there.
            ViewData["Title"] = "SupplyList";
            Layout = "~/Views/Shared/ManagerLayout.cshtml";


            // The supplier select binds supplierId, and its value arrives as a string.
            // filteredSupplies converts it with unary plus, so '0' shows every supply and '3'
            // keeps only rows whose supplierId === 3. The totals add up the filtered rows; for
            // example, payments of 100 and 250 give allPayment 350. Each total checks for a
            // non-empty list first, because reduce without an initial value throws on an empty
            // array, so an empty or fully filtered list shows 0. Each row's link builds the detail
            // URL from supply.id.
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
                                <th>Внесено: {{allPayment}}</th>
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
                                    <a :href=""'/ManagerScheduledSupply/Detail/' + supply.id"" class=""btn btn-dark"">
                                        <i class=""fa fa-arrow-right"" aria-hidden=""true""></i>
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
            ? x.supplierId === +this.supplierId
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
      fetch('/ManagerScheduledSupply/getlist', {
        headers: {'Content-Type': 'application/json'},
        credentials: 'include'
      })
      .then((res) => {
        return res.json()
      })
      .then((res) => {
        this.suppliers.push(...res.suppliers)
        this.supplies.push(...res.scheduledSupplies)
      })
    }
  })

</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected services are assigned by the view engine when the page is activated, which is
        /// why their setters are private; this page's body references none of them.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to dynamic because the page declares no model type.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
