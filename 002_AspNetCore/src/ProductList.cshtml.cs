/*
 * Renders the admin page for expected supplies by setting the page title and admin layout, then
 * writing one fixed block of HTML and script. The server side reads no model or request data, so
 * every request gets the same markup. The browser script then loads supplies, shops and suppliers
 * as JSON from ScheduledSupply endpoints, filters the table on the client and posts each per-row
 * shop change back. Confirming a supply is a plain link to a ConfirmSupply address carrying the
 * supply id.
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
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    /// <summary>
    /// Attaches a SHA1 checksum and the view path /Views/ScheduledSupply/ProductList.cshtml to this
    /// page class, which Razor hosting uses to identify the view it stands for.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"96f587a2377f930dd0778d74439bf8343f3e4dd4", @"/Views/ScheduledSupply/ProductList.cshtml")]
    public class Views_ScheduledSupply_ProductList : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page body synchronously despite the async signature, because it contains no
        /// await. The title and layout assignments must run as part of this method so they are in
        /// place when the layout renders around this output.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // ViewData is shared with the layout page, so storing the title here lets the layout
            // show it.
            ViewData["Title"] = "List";
            // This page's output becomes the body of the admin layout rather than a full document
            // of its own.
            Layout = "~/Views/Shared/AdminLayout.cshtml";
            // One Vue instance is mounted on #list, and the #filters inputs sit inside it, so
            // filters and table share state. On creation it starts two independent fetches with
            // cookies included: one fills shops and suppliers, the other fills supplies, in no
            // fixed order. The unary plus turns select values into numbers for strict comparison:
            // curShop -1 skips the shop filter, 0 keeps supplies with shopId 0, and 3 keeps shopId
            // 3. curSupplier 0 skips the supplier filter. Title matching is a case-sensitive
            // substring test. Changing a row's shop posts {scheduledSupplyId, shopId} as JSON, and
            // the response is ignored.
            WriteLiteral("\r\n<h3 class=\"page-title\">Ожидаемые поставки</h3>\r\n<div class=\"row\">\r\n    <div class=\"col-md-12\">\r\n        <div class=\"portlet\" id=\"list\">\r\n            <div class=\"portlet-title\">\r\n                <div class=\"portlet-head\">\r\n                    Список ожидаемых поставок\r\n                </div>\r\n                <div id=\"filters\" class=\"portlet-filters\">\r\n                    <input type=\"text\" v-model=\"productTitle\" class=\"form-control\" placeholder=\"Название товара\">\r\n                    <select v-model=\"curSupplier\" class=\"form-control\">\r\n                        <option value=\"0\">Выбрать поставщика</option>\r\n                        <option v-for=\"supplier in suppliers\" :value=\"supplier.id\">{{supplier.title}}</option>\r\n                    </select>\r\n                    <select v-model=\"curShop\" class=\"form-control\">\r\n                        <option value=\"-1\">Выбрать магазин</option>\r\n                        <option value=\"0\">Магазин не выбран</option>\r\n                        <option v-for=\"shop in shops\" v-bind:value=\"shop.id\">{{shop.title}}</option>\r\n                    </select>\r\n                </div>\r\n            </div>\r\n            <div class=\"portlet-body\">\r\n                <div class=\"table-responsive\">\r\n                    <table class=\"table table-striped\">\r\n                        <thead>\r\n                        <tr>\r\n                            <th>Товар</th>\r\n                            <th>Кол-во</th>\r\n                            <th>Поставщик</th>\r\n                            <th>Магазин</th>\r\n                            <th>Закупочная</th>\r\n                            <th>Подтвердить</th>\r\n                        </tr>\r\n                        </thead>\r\n                        <tbody>\r\n                        <tr v-for=\"supply in filteredSupplies\">\r\n                            <td>{{supply.title}}</td>\r\n                            <td>{{supply.amount}}</td>\r\n                            <td>{{supply.supplier}}</td>\r\n                            <td>\r\n                                <select \r\n                                v-model=\"supply.shopId\" @change=\"changeShop(supply.id,supply.shopId)\"\r\n                                >\r\n                                    <option value=\"0\">Магазин не выбран</option>\r\n                                    <option\r\n                                        v-for=\"shop in shops\"\r\n                                        v-bind:value=\"shop.id\"\r\n                                    >\r\n                                        {{shop.title}}\r\n                                    </option>\r\n                                </select>\r\n                            </td>\r\n                            <td>{{supply.procurementCost}}</td>\r\n                            <td>\r\n                                <a :href=\"'/ScheduledSupply/ConfirmSupply/'+supply.id\" class=\"btn btn-dark\">\r\n                                    <i class=\"fa fa fa-check\" aria-hidden=\"true\"></i>\r\n                                </a>\r\n                            </td>\r\n                        </tr>\r\n                        </tbody>\r\n                    </table>\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script src=\"https://cdn.jsdelivr.net/npm/vue@2.5.16/dist/vue.js\"></script>\r\n\r\n<script>\r\n    \r\n    /*var filters = new Vue({\r\n        el: \'#filters\',\r\n        data: {\r\n          shops: [],\r\n          suppliers: [],\r\n          curShop: 0,\r\n          curSupplier: 0,\r\n          productTitle: \'\'\r\n        },\r\n        created: function () {\r\n          fetch(\'/ScheduledSupply/getfilters\', {\r\n            headers: {\'Content-Type\': \'application/json\'},\r\n            credentials: \'include\'\r\n          })\r\n          .then((res) => {\r\n            return res.json()\r\n          })\r\n          .then((res) => {\r\n            this.shops.push(...res.shops)\r\n            this.suppliers.push(...res.suppliers)\r\n          })\r\n        }\r\n    })*/\r\n\r\n    var list = new Vue({\r\n        el: \'#list\', methods: { changeShop },\r\n        data: {\r\n          supplies: [],\r\n          shops: [],\r\n          suppliers: [],\r\n          curShop: 0,\r\n          curSupplier: 0,\r\n          productTitle: \'\'\r\n        },\r\n        computed: {\r\n          filteredSupplies: function () {\r\n            return this.supplies\r\n                .filter(x => +this.curShop !== -1\r\n                    ? x.shopId === +this.curShop\r\n                    : true)\r\n                .filter(x => +this.curSupplier !== 0\r\n                    ? x.supplierId === +this.curSupplier\r\n                    : true)\r\n                .filter(x => this.productTitle !== \'\'\r\n                    ? x.title.includes(this.productTitle)\r\n                    : true)\r\n          }\r\n        },\r\n        created: function () {\r\n          \r\n          fetch(\'/ScheduledSupply/getfilters\', {\r\n                      headers: {\'Content-Type\': \'application/json\'},\r\n                      credentials: \'include\'\r\n                    })\r\n                    .then((res) => {\r\n                      return res.json()\r\n                    })\r\n                    .then((res) => {\r\n                      this.shops.push(...res.shops)\r\n                      this.suppliers.push(...res.suppliers)\r\n                    })\r\n          \r\n          fetch(\'/ScheduledSupply/getlist\', {\r\n            headers: {\'Content-Type\': \'application/json\'},\r\n            credentials: \'include\'\r\n          })\r\n          .then((res) => {\r\n            return res.json()\r\n          })\r\n          .then((res) => {\r\n            console.log(res)\r\n            this.supplies.push(...res)\r\n          })\r\n        }\r\n    })\r\n    \r\n    function changeShop(id, shopId){\r\n      console.log(id, shopId)\r\n      var data = {\r\n        scheduledSupplyId: id, \r\n        shopId: shopId\r\n      }\r\n      \r\n      fetch(\"/ScheduledSupply/ChangeShop\",\r\n        {\r\n          method: \"POST\",\r\n          headers: {\r\n            \'Content-Type\': \'application/json\'\r\n          },\r\n          //redirect: \'follow\',\r\n          credentials: \'include\',\r\n          body: JSON.stringify(data)\r\n        }\r\n      )\r\n    }\r\n\r\n</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each property marked with RazorInject is filled by the framework from dependency
        /// injection when the page is activated, before ExecuteAsync runs. The private setters keep
        /// page code from replacing them. This one provides model expressions for tag helpers.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Injected helper for generating URLs. The markup here builds its URLs as literal strings
        /// instead.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Injected helper for invoking view components from the page.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// Injected helper for serializing values to JSON inside the page.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Injected HTML helper, typed on dynamic to match the page's dynamic model.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
