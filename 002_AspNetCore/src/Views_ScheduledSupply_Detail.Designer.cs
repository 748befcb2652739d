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
#line 1 "/Views/ScheduledSupply/Detail.cshtml"
using Data;

#line default
#line hidden
#line 2 "/Views/ScheduledSupply/Detail.cshtml"
using Data.Repositories;

#line default
#line hidden
#line 3 "/Views/ScheduledSupply/Detail.cshtml"
using WebUI.Controllers;

#line default
#line hidden
#line 4 "/Views/ScheduledSupply/Detail.cshtml"
using WebUI.ModelBinders;

#line default
#line hidden
#line 5 "/Views/ScheduledSupply/Detail.cshtml"
using WebUI.Models;

#line default
#line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"140b584e3923b943b51ecef8d818ce5d6362d8e4", @"/Views/ScheduledSupply/Detail.cshtml")]
    public class Views_ScheduledSupply_Detail : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
#line 8 "/Views/ScheduledSupply/Detail.cshtml"
  
    ViewData["Title"] = "Detail";
    Layout = "~/Views/Shared/AdminLayout.cshtml";

#line default
#line hidden
            WriteLiteral("\r\n<div class=\"row\">\r\n    <div class=\"col-md-12\">\r\n        <div class=\"portlet\">\r\n            <div class=\"portlet-title\"></div>\r\n            <div id=\"productList\" class=\"portlet-body\">\r\n                <div v-for=\"product in products\">\r\n                    <b>{{product.title}}</b>\r\n                    <select v-model=\"product.shopId\" class=\"form-control\" style=\"width: 250px; display: inline-block\">\r\n                        <option value=\"0\">Магазин не выбран</option>\r\n                        <option\r\n                            v-for=\"shop in shops\"\r\n                            v-bind:value=\"shop.id\"\r\n                            v-bind:disabled=\"product.supplyProductId > 0\"\r\n                        >\r\n                            {{shop.title}}\r\n                        </option>\r\n                    </select>\r\n                    <input \r\n                        type=\"number\" \r\n                        v-model=\"product.amount\" \r\n                        class=\"form-control\" \r\n                        style=\"width:");
            WriteLiteral(@" 100px; display: inline-block""
                        v-bind:disabled=""!product.changes || product.supplyProductId > 0""
                    >
                    <template v-if=""!product.changes && !changes && !product.confirmed && product.supplyProductId == 0"">
                        <span class=""btn btn-dark"" v-on:click=""productAmountChange(product)"">
                            <i class=""fa fa-cog"" aria-hidden=""true""></i>
                        </span>
                    </template>
                    <template v-if=""product.changes && !product.confirmed && product.supplyProductId == 0"">
                        <span class=""btn btn-dark"" v-on:click=""productAmountChangeComplete(product)"">
                            <i class=""fa fa-pencil"" aria-hidden=""true""></i>
                        </span>
                    </template>
                    <template v-if=""!product.confirmed && product.supplyProductId == 0"">
                        <span class=""btn btn-dark"" v-on:click=""productConfir");
            WriteLiteral(@"m(product)"">
                            <i class=""fa fa-check"" aria-hidden=""true""></i>
                        </span>
                    </template>
                </div>
                <button class=""btn btn-submit"" onclick=""send()"">Сохранить</button>
                <a href=""/ScheduledSupply/List"" class=""btn btn-dark"">Назад</a>
            </div>
        </div>
    </div>
</div>

<script src=""https://cdn.jsdelivr.net/npm/vue@2.5.16/dist/vue.js""></script>

<script>

  var ProductList = new Vue({
    el: '#productList',
    data: {
      products: [],
      shops: [],
      changes: false,
      changedProduct: undefined
    },
    methods: {
      productAmountChange: function (product) {
        this.changes = true
        this.changedProduct = {...product}
        
        product.changes = true
      },
      productAmountChangeComplete: function (product) {
        product.changes = false
        
        if (product.amount < this.changedProduct.amount){
          ");
            WriteLiteral(@"this.changedProduct.amount -= product.amount 
          this.products.push({...this.changedProduct, shopId: 0, id: 0, prev: this.changedProduct.id})
          
          this.changedProduct = undefined
        }
        console.log(this.products)
        
        this.changes = false
      },
      productConfirm: function (product) {
        product.confirmed = true
      },
      sendData: function () {
        var data = {
          deliveryId: ");
#line 72 "/Views/ScheduledSupply/Detail.cshtml"
                            Write(ViewBag.Id);

#line default
#line hidden
            WriteLiteral(@",
          products: this.products.map(product => (
            {
              productDeliveryId: +product.id,
              productTitle: product.title,
              shopId: +product.shopId,
              amount: +product.amount,
              confirmed: product.confirmed,
              prev: +product.prev                             
            }
          ))
        }
        
        return fetch(""/ScheduledSupply/Detail"", {
          method: ""POST"",
          headers: {
            'Content-Type': 'application/json'
          },
          redirect: ""follow"",
          credentials: ""include"",
          body: JSON.stringify(data)
        })
      }
    },
    created: function () {
      fetch('/ScheduledSupply/Products/");
#line 98 "/Views/ScheduledSupply/Detail.cshtml"
            Write(ViewBag.Id);

#line default
#line hidden
            WriteLiteral("\', {\r\n        headers: { \'Content-Type\': \'application/json\' },\r\n        credentials: \'include\'\r\n      })\r\n      .then((res) => {\r\n        return res.json()\r\n      })\r\n      .then((res) => {        \r\n        this.shops.push(...res.shops)\r\n        \r\n        res.products.forEach(product => {\r\n          this.products.push({\r\n            id: product.id, \r\n            title: product.title,\r\n            shop: product.shop,\r\n            shopId: product.shopId,\r\n            amount: product.amount,\r\n            changes: false,\r\n            confirmed: false,\r\n            prev: 0,\r\n            supplyProductId: product.supplyProductId\r\n          })\r\n        })\r\n      })\r\n    }\r\n  })\r\n  \r\n  function send() {\r\n    this.ProductList.sendData().then(res => window.location.href = res.url);\r\n  }\r\n\r\n</script>");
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
