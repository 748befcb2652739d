/*
 * Renders the detail page for one scheduled delivery, identified by ViewBag.Id. That id is written
 * twice into the script: once as the deliveryId sent back on save, and once into the products URL.
 * On creation, the Vue instance fetches that delivery's products and copies each one into a local
 * record with changes and confirmed set to false and prev set to 0. The Save button calls send(),
 * which posts every product to /ManagerScheduledSupply/Detail and then navigates to whatever URL
 * the response ended at.
 */
#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    #line 2 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\Detail.cshtml"
    using System.Security.Claims;

    #line default
    #line hidden
    #line 3 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\Detail.cshtml"
    using System.Security.Principal;

    #line default
    #line hidden
    #line 4 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\Detail.cshtml"
    using Entity.Entities;

    #line default
    #line hidden
    #line 5 "C:\DalteRel-2016\evleVo\WebUI\Views\ManagerScheduledSupply\Detail.cshtml"
    using Models.ViewModels;

    #line default
    #line hidden
    /// <summary>
    /// Same checksum record as the list view, here for the Detail.cshtml source.
    /// </summary>
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"c0015853000b458a30b1b04cc9c20762391a97e5", @"/Views/ManagerScheduledSupply/Detail.cshtml")]
    public class Views_ManagerScheduledSupply_Detail : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Literal text and the two ViewBag.Id writes interleave in a fixed order, so moving a
        /// Write moves where the id lands inside the script.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
            ViewData["Title"] = "Detail";
            Layout = "~/Views/Shared/ManagerLayout.cshtml";


            // Each product row's amount input is disabled unless product.changes is true and
            // supplyProductId is not above 0. The confirm button shows only while the product is
            // unconfirmed and supplyProductId == 0, so products already linked to a supply product
            // get neither the edit nor the button. Clicking it sets confirmed, which hides the
            // button. ViewBag.Id follows unquoted, right after 'deliveryId: '.
            WriteLiteral(@"
<div class=""row"">
    <div class=""col-md-12"">
        <div class=""portlet"">
            <div class=""portlet-title""></div>
            <div id=""productList"" class=""portlet-body"">
                <div v-for=""product in products"" style=""display: flex; align-items: center; justify-content: flex-start"">
                    <b style=""margin-right: 10px"">{{product.title}}</b>
                    <input type=""number""
                           v-model=""product.amount""
                           class=""form-control""
                           style=""width: 100px; display: inline-block; margin-right: 10px""
                           v-bind:disabled=""!product.changes || product.supplyProductId > 0"">

                    <template v-if=""!product.confirmed && product.supplyProductId == 0"">
                        <span class=""btn btn-dark"" v-on:click=""productConfirm(product)"" style=""margin-right: 10px"">
                            <i class=""fa fa-check"" aria-hidden=""true""></i>
                        </span>
                    </template>

                </div>
                <button class=""btn btn-submit"" onclick=""send()"">Сохранить</button>
                <a href=""/ManagerScheduledSupply/SupplyList"" class=""btn btn-dark"">Назад</a>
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
    },
    methods: {
      productConfirm: function (product) {
        product.confirmed = true
      },
      sendData: function () {
        var data = {
          deliveryId: ");
            Write(ViewBag.Id);
            // Unary plus turns the id, shop id, amount and prev into numbers before posting; for
            // example, an amount of '5' typed into the number input becomes 5. The redirect:
            // follow option lets fetch follow a server redirect, so res.url in send() is the final
            // address.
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

        return fetch(""/ManagerScheduledSupply/Detail"", {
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
      fetch('/ManagerScheduledSupply/Products/");
            // Written inside the quoted path, so the id becomes the last URL segment of the
            // products request.
            Write(ViewBag.Id);
            // Each fetched product is built as a complete object, flags included, before it is
            // pushed, so Vue makes all of its fields reactive. send() reaches the instance through
            // the global ProductList variable and loads res.url once the POST completes.
            WriteLiteral(@"', {
        headers: { 'Content-Type': 'application/json' },
        credentials: 'include'
      })
      .then((res) => {
        return res.json()
      })
      .then((res) => {
        console.log(res)
        res.forEach(product => {
          this.products.push({
            id: product.id,
            title: product.title,
            shop: product.shop,
            shopId: product.shopId,
            amount: product.amount,
            changes: false,
            confirmed: false,
            prev: 0,
            supplyProductId: product.supplyProductId
          })
        })
      })
    }
  })

  function send() {
    this.ProductList.sendData().then(res => window.location.href = res.url);
  }

</script>

");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Assigned by the view engine on activation; this page's markup references none of them.
        /// </summary>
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
