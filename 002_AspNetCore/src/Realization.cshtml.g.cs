#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Text.Encodings.Web;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using System.Security.Principal;
    
    #line default
    #line hidden
#line 2 "/Views/Manager/Realization.cshtml"
using WebUI.Services.User;

#line default
#line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"f7921f3828a1686acafebe5cf2c5b2383d4412b7", @"/Views/Manager/Realization.cshtml")]
    public class Views_Manager_Realization : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            Layout = "~/Views/Shared/ManagerLayout.cshtml";
            WriteLiteral("<div class=\"row\">\r\n    <div class=\"col-md-12\">\r\n        <div class=\"portlet\" style=\"min-height: 800px;\">\r\n            <div class=\"portlet-title\">\r\n                <div class=\"portlet-head\">\r\n                    <h3>Продажа</h3>\r\n                </div>\r\n                <div class=\"portlet-search\">\r\n                    <input id=\"product_search\" v-model=\"query\" type=\"text\" class=\"form-control\" placeholder=\"Поиск товара\" />\r\n                </div>\r\n                <div class=\"clearfix\"></div>\r\n            </div>\r\n            <div class=\"portlet-body\">\r\n                <div id=\"form\">\r\n                    <div id=\"first_step\">\r\n                        <div class=\"steps\">\r\n                            <button class=\"nextStep btn btn-dark\" onclick=\"changeStep(\'second\'); saleForm.costInit(); saleForm.initProps(); saleProduct.amountCheck()\">Далее</button>\r\n                        </div>\r\n                        <div class=\"row\">\r\n                            <div class=\"col-md-3\" style=\"max-height: 520px; overflow: aut");
            WriteLiteral(@"o;"">
                                <div id=""category"">
                                    <ul class=""list-group"">
                                        <h5>Категории</h5>
                                        <li v-for=""category in categories"">
                                            <button class=""list-group-item list-group-item-action"" v-on:click=""categoryClick(category.title)"">{{category.title}}</button>
                                        </li>
                                    </ul>
                                </div>
                            </div>
                            <div class=""col-md-3"" style=""max-height: 520px; overflow: auto;"">
                                <div id=""products"">
                                    <ul class=""list-group"">
                                        <h5>Товары</h5>
                                        <li v-for=""product in productsSort"">
                                            <button class=""list-group-");
            WriteLiteral(@"item list-group-item-action"" v-on:click=""productClick(product)"">{{product.title}} (<b>{{product.amount}} шт.</b>)</button>
                                        </li>
                                    </ul>
                                </div>
                            </div>
                            <div class=""col-md-6"" style=""max-height: 520px; overflow: auto;"">
                                <div id=""sale_product"">
                                    <ul class=""list-group"">
                                        <h5>Выбранные товары</h5>
                                        <li class=""list-group-item"" style=""text-align: center;"" v-for=""(product, index) in products"">
                                            <b>{{product.title}}</b>
                                            <input class=""form-control amount"" type=""number"" v-model=""product.amount"" />
                                            <span>Дополнительный:</span>
                                            <input class=""check"" type");
            WriteLiteral("=\"checkbox\" v-model=\"product.additional\" />\r\n                                            <button v-on:click=\"deleteProduct(index)\" style=\"margin-left: 20px;\" class=\"btn btn-danger\">\r\n                                                <i class=\"fa fa-times\" aria-hidden=\"true\"></i>\r\n                                            </button>\r\n                                        </li>\r\n                                    </ul>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                        <div id=\"buyer\">\r\n                            <select class=\"form-control\" v-model=\"buyer\">\r\n                                <option>Обычный покупатель</option>\r\n");
#nullable restore
#line 64 "/Views/Manager/Realization.cshtml"
                                 foreach(var partner in ViewBag.Partners)
                                {

#line default
#line hidden
#nullable disable
            WriteLiteral("                                    <option>");
#nullable restore
#line 66 "/Views/Manager/Realization.cshtml"
                                       Write(partner.Title);

#line default
#line hidden
#nullable disable
            WriteLiteral("</option>\r\n");
#nullable restore
#line 67 "/Views/Manager/Realization.cshtml"
                                }

#line default
#line hidden
#nullable disable
            WriteLiteral("                            </select>\r\n                        </div>\r\n                    </div>\r\n                </div>\r\n                <div id=\"second_step\" style=\"display: none\">\r\n                    <div id=\"sale_form\">\r\n                        <div class=\"row\">\r\n                            <div class=\"col-md-4\">\r\n                                <label>Выберите менеджера</label>\r\n                                <select id=\"manager_select\" class=\"form-control\" v-model=\"manager\">\r\n                                    <option disabled");
            BeginWriteAttribute("value", " value=\"", 4595, "\"", 4603, 0);
            EndWriteAttribute();
            WriteLiteral(">Выберите один из вариантов</option>\r\n                                </select>\r\n\r\n                                <label>Скидка</label>\r\n                                <input class=\"form-control\" v-model=\"discount\"/>\r\n\r\n                                <label>Стоимость</label>\r\n                                <input v-if=\"buyer == \'Обычный покупатель\'\" readonly class=\"form-control\" v-model=\"cost\" style=\"margin-bottom: 20px;\"/>\r\n              ");
            WriteLiteral(@"                  <input v-if=""buyer != 'Обычный покупатель'"" class=""form-control"" v-model=""cost"" style=""margin-bottom: 20px;""/>

                                <label>Внесение наличных средств</label>
                                <input class=""form-control"" v-model=""cashMoney""/>

                                <label>Внесение безналичных средств</label>
                                <input class=""form-control"" v-model=""cashlessMoney""/>

                                <div class=""error"" v-if=""error"">
                                    <span>Введенная сумма наличных и безналичных средств не равна стоимости выбранных продуктов</span>
                                </div>

                                <label>Перевести безналичные средства на</label>
                                <select id=""moneyWorkerType"" class=""form-control"" v-model=""moneyWorkerType"" onchange=""saleForm.getMoneyWorkers(this.value)"">
                                    <option value=""null"">Не отправлять</option>
                         ");
            WriteLiteral(@"           <option value=""1"">Держатель Карты</option>
                                    <option value=""2"">Рассчетный Счет</option>
                                </select> <br/>

                                <select id=""moneyWorkerId"" class=""form-control"" v-model=""moneyWorkerId"">
                                    <option disabled selected value=""null"">Выбрать</option>
                                </select><br/>

                                <label>Отложенная продажа</label>
                                <select id=""payment"" class=""form-control"" v-model=""payment"">
                                    <option value=""true"">Нет</option>
                                    <option value=""false"">Да</option>
                                </select> <br/>

                                <label>Продажа по России</label>
                                <select id=""forRussian"" class=""form-control"" v-model=""forRussian"">
                                    <option value=""false"">Нет</option>
                                    <option value=""tru");
            WriteLiteral(@"e"">Да</option>
                                </select> <br/>

                                <label v-if=""additionalCommentExist"">Комментарий для Доп. Продажи</label>
                                <input v-model=""additionalComment"" v-if=""additionalCommentExist"" type=""text"" class=""form-control""/>

                                <label v-if=""supplierCommentExist"">Комментарий для продажи Партнеру</label>
                                <input v-model=""supplierComment"" v-if=""supplierCommentExist"" type=""text"" class=""form-control""/>

                            </div>
                            <div v-if=""buyer !== 'Обычный покупатель'"" class=""col-lg-6 col-md-8"">
                                <ul class=""list-group"">
                                    <h6>Стоимость товаров за 1 штуку</h6>
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} / <b>Стоимость:</b> <input style=""padding: 0 5px"" v-model=""product.cost"" /> 
                    ");
            WriteLiteral(@"                </li>
                                </ul>
                            </div>
                        </div>
                    </div>
                    <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('first')"">Назад</button>
                        <button
                            class=""nextStep btn btn-dark""
                            onclick=""changeStep('third'); saleForm.cashlessCheck(); confirmForm.initProps()""
                        >
                            Далее
                        </button>
                    </div>
                </div>
                <div id=""third_step"" style=""display: none"">
                    <div id=""confirm_form"">
                        <div class=""row"">
                            <div class=""col-md-6 col-sm-12"">
                                <ul class=""list-group order"">
                                    <li class=""list-group-item"">Сумма: {{+sum + +discount}}</li>
                                ");
            WriteLiteral(@"    <li class=""list-group-item"">Скидка: {{discount}}</li>
                                    <li class=""list-group-item"">Внесенные наличные средства: {{cashSum}}</li>
                                    <li class=""list-group-item"">Внесенные безналичные средства: {{cashlessSum}}</li>
                                    <li class=""list-group-item"">Покупатель: {{buyer}}</li>
                                    <li class=""list-group-item"">Продажа по России: {{russianStatus}}</li>
                                </ul>
                            </div>
                            <div class=""col-lg-6 col-md-12"">
                                <ul class=""list-group"">
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} / <b>К-во:</b> {{product.amount}} / <b>Дополнительный:</b> <span v-if=""product.additional"">Да</span><span v-if=""!product.additional"">Нет</span>
                 ");
            WriteLiteral(@"                   </li>
                                </ul>
                            </div>
                        </div>

                    </div>
                    <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('second')"">Назад</button>
                        <button
                            id=""confirm_form_button""
                            class=""btn btn-dark""
                            onclick=""this.disabled=true; send();""
                        >
                            Отправить
                        </button>
                        <span id=""confirm_form_error"" class=""error"" style=""padding: 25px 10px"">Внесённая сумма плюс скидка не равна стоимости товара</span>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>



<script src=""https://cdn.jsdelivr.net/npm/vue@2.5.16/dist/vue.js""></script>



<script>
    var curStep");
            WriteLiteral(" = \"first\";\r\n    var userId = ");
#nullable restore
#line 213 "/Views/Manager/Realization.cshtml"
           Write(ViewBag.userId);

#line default
#line hidden
#nullable disable
            WriteLiteral(";\r\n    console.log(\"Пользователь с ID: \" + userId);\r\n    \r\n    var sumEqualCost = false;\r\n\r\n    var productSearch = new Vue({\r\n        el: \"#product_search\",\r\n        data: {\r\n            query: \"\"\r\n        },\r\n        watch: {\r\n            query: function(val) {\r\n                product.searchQuery = val;\r\n            }\r\n        }\r\n    });\r\n\r\n    var category = new Vue({\r\n        el: \"#category\",\r\n        data: {\r\n            categories: []\r\n        },\r\n        methods: {\r\n            categoryClick: function(category) {\r\n                product.curCategory = category;\r\n            }\r\n        },\r\n        created: function() {\r\n            fetch(\'/Category/Get\', {\r\n                headers: { \"Content-Type\": \"application/json\" },\r\n                credentials: \'include\'\r\n            })\r\n                .then((res) => {\r\n                    return res.json();\r\n                })\r\n                .then((json) => {\r\n                    json.forEach(item => {\r\n                        this.categories.push({\r\n        ");
            WriteLiteral(@"                    title: item.title
                        });
                    });
                });
        }
    });

    var product = new Vue({
        el: ""#products"",
        data: {
            curCategory: """",
            products: [],
            searchQuery: """"
        },
        computed: {
            productsSort: {
                get: function () {
                    if (this.searchQuery == """") {
                        if (this.curCategory !== """")
                            return this.products.filter(x => x.category === this.curCategory);
                        else
                            return this.products;
                    }
                    else {
                        return this.products.filter(x => x.title.toLowerCase().includes(this.searchQuery.toLowerCase()));
                    }

                },
                set: function(category) {
                    this.curCategory = category;
                }
            },
   ");
            WriteLiteral(@"         productsSearch: {
                get: function () {
                    if (this.searchQuery !== """")
                        return this.product.filter(product => {
                            return product.title.toLowerCase().includes(this.searchQuery.toLowerCase())
                        });
                },
                set: function (searchQuery) {
                    this.searchQuery = searchQuery;
                }
            }
        },
        methods: {
            productClick: function (product) {
                var product = { id: product.id, title: product.title, amount: 1, additional: false, cost: product.cost }
                saleProduct.products.push(product);
            }
        },
        created: function () {
            fetch('/Product/Get/' + userId,
                    {
                        headers: { ""Content-Type"": ""application/json"" },
                        credentials: 'include'
                    })
                .then((res) =");
            WriteLiteral(@"> {
                    return res.json();
                })
                .then((json) => {
                    json.forEach(item => {
                        if (item.title != null) {
                            this.products.push({
                                id: item.id,
                                title: item.title,
                                cost: item.cost,
                                category: item.category.title,
                                amount: item.amount
                            });
                        }                  
                    });
                });
        }
    });

    var saleProduct = new Vue({
        el: ""#sale_product"",
        data: {
            products: []
        },
        methods: {
            deleteProduct: function (index) {
                this.products.splice(index, 1);
            },
            amountCheck: function (index) {
                for (let item of this.products) {

                    ");
            WriteLiteral(@"let same_products = this.products.filter(x => x.id == item.id);
                    let stock_amount = +product.products.find(x => x.id == item.id).amount;
                    let items_amount = 0;

                    same_products.forEach(item => {
                        items_amount += +item.amount;
                    });

                    if (items_amount > stock_amount) {
                        alert(""Количество товаров в продаже превышает количество товаров на складе!"")
                        break
                    }
                }
            },
        }

    });

    var buyer = new Vue({
        el: ""#buyer"",
        data: {
            buyer: ""Обычный покупатель""
        }
    });  

    var saleForm = new Vue({
        el: ""#sale_form"",
        data: {
            discount: 0,
            cost: 0,
            additionalComment: '',
            supplierComment: '',
            cashMoney: 0,
            cashlessMoney: 0,
            cashless: false,
  ");
            WriteLiteral(@"          products: [],
            buyer: """",
            moneyWorkerType: null,
            moneyWorkerId: null,
            error: null,
            payment: ""true"",
            forRussian: ""false"",
            manager: """" 
        },
        methods: {
            initProps: function() {
                saleForm.products = saleProduct.products;
                saleForm.buyer = buyer.buyer;
                saleForm.error = null;
            },
            costInit: function() {
                saleForm.cost = sumCost(saleProduct.products);
            },
            getMoneyWorkers: function(value) {
                if (value > 0) {
                    $('#moneyWorkerId').html('<option disabled selected value=""null"">Выбрать</option>');
                    $.when(
                        $.get('/Manager/GetMoneyWorkersForSale/' + value)
                    ).done(function(data) {
                        $.each(data,
                            function() {
                         ");
            WriteLiteral(@"       $('#moneyWorkerId').append($('<option>')
                                    .val(this.id)
                                    .text(this.title));
                            });
                    });
                } else {
                    $('#moneyWorkerId').html('');
                }
            },
            cashlessCheck: function () {
                if (this.cashlessMoney > 0 && (this.moneyWorkerType == null || this.moneyWorkerType == ""null"")) {
                    alert('Вы не указали получателя для безналичных средств')
                }
            }
        },
        watch: {
            pay: function() {
                if (+this.cost !== this.pay) {
                    this.error = ""Введенная сумма не равна стоимости выбранных продуктов"";
                } else if (+this.cost == this.pay) {
                    this.error = null;
                }
            },
         ");
            WriteLiteral(@"   products: {
                handler(val) {
                    this.cost = sumCost(this.products);
                },
                deep: true
            },
        },        
        computed: {
            pay: function() {
                return +this.cashMoney + +this.cashlessMoney;
            },
            additionalCommentExist: function() {
                let additionalCommentExist;
                this.products.find(p => p.additional == true) != null
                    ? additionalCommentExist = true
                    : additionalCommentExist = false;
                return additionalCommentExist;
            },
            supplierCommentExist: function() {
                let supplierCommentExist;
                this.buyer !== ""Обычный покупатель""
                    ? supplierCommentExist = true
                    : supplierCommentExist = false;
                return supplierCommentExist;
            }
        },
        created: 
            function() {
");
            WriteLiteral(@"                fetch('/api/managers/getlist', {
                    headers: { 'Content-Type': 'application/json'},
                    credentials: 'include'
                })
                .then((res) => {
                    return res.json()
                })
                .then((res) => {
                    console.log(res, $('#manager_select'))
                    res.forEach(x => {
                        $('#manager_select')
                            .append($('<option>').text(x.name));
                        })
                })                    
            }        
    });

    var confirmForm = new Vue({
        el: ""#confirm_form"",
        data: {
            products: [],
            sum: 0,
            cashSum: 0,
            cashlessSum: 0,
            discount: 0,
            cashless: false,
            buyer: """",
            additionalComment: """",
            comment: """",
            moneyWorkerId: null,
            payment: false,
      ");
            WriteLiteral(@"      forRussian: null,
            russianStatus: ""Да"",
            manager: """"
        },
        methods: {
            initProps: function() {
                confirmForm.products = saleProduct.products;
                confirmForm.sum = saleForm.cost - saleForm.discount;
                confirmForm.cashSum = saleForm.cashMoney;
                confirmForm.cashlessSum = saleForm.cashlessMoney;
                confirmForm.discount = saleForm.discount;
                confirmForm.cashless = saleForm.cashless;
                confirmForm.buyer = buyer.buyer;
                confirmForm.moneyWorkerId = saleForm.moneyWorkerId;
                confirmForm.additionalComment = saleForm.additionalComment;
                confirmForm.payment = saleForm.payment;
                confirmForm.comment = saleForm.supplierComment;
                confirmForm.forRussian = saleForm.forRussian;
                confirmForm.manager = saleForm.manager
            },
            sendData: function () {
     ");
            WriteLiteral(@"           this.products.forEach(product => {
                    product.amount = +(product.amount)
                    product.cost = +(product.cost)
                    delete product.category;
                });

                var realization = {
                    userId: userId,
                    products: this.products,
                    sum: this.sum,
                    cashSum: +this.cashSum,
                    cashlessSum: +this.cashlessSum,
                    discount: +this.discount,
                    cashless: this.cashless,
                    buyer: this.buyer,
                    additionalComment: this.additionalComment,
                    moneyWorkerId: +this.moneyWorkerId,
                    payment: JSON.parse(this.payment.toLowerCase()),
                    comment: this.comment,
                    forRussian: JSON.parse(this.forRussian.toLowerCase()),
                    manager: this.manager
                }
                console.log(realization)");
            WriteLiteral(@"
                return fetch(""/Manager/RealizationPost"",
                    {
                        method: ""POST"",
                        headers: {
                            'Content-Type': 'application/json',
                        },
                        redirect: ""follow"",
                        credentials: 'include',
                        body: JSON.stringify(realization)
                    });
            }
        },
        watch: {
            forRussian: function () {
                if (this.forRussian == ""true"")
                    this.russianStatus = ""Да""
                else
                    this.russianStatus = ""Нет""
            }
        }
    });

    var sumCost = function (products) {
        var sum = 0;
        for (var i = 0; i < products.length; i++) {
            sum += products[i].cost * products[i].amount;
        }

        return sum;
    };

    function changeStep(step) {
        document.getElementById(curStep + ""_step"").styl");
            WriteLiteral(@"e.display = ""none"";
        this.curStep = step;
        document.getElementById(step + ""_step"").style.display = ""block"";
        
        if (step === ""third""){
          this.sumEqualCost = +saleForm.pay + +saleForm.discount === +saleForm.cost
          
          if (this.sumEqualCost === false) {
            document.getElementById(""confirm_form_button"").style.display = ""none""
            document.getElementById(""confirm_form_error"").style.display = ""inline-block""
          } else {
            document.getElementById(""confirm_form_button"").style.display = ""inline-block""
            document.getElementById(""confirm_form_error"").style.display = ""none""
          }  
        }
    }

    function send() {
        let productZeroCost = false;

        if (this.confirmForm.products.some(checkZeroProductCost))
            productZeroCost = true;

        if (productZeroCost == false)
            this.confirmForm.sendData().then(res => { if (res.ok) window.location.href = res.url; else { alert(res.statusText); $('#confirm_form_button').prop('disabled', false) } })
        else
      ");
            WriteLiteral(@"      { alert('В продаже присутствуют товары с нулевой стоимостью'); $('#confirm_form_button').prop('disabled', false) }
    }

    function checkZeroProductCost(product) {
        return +product.cost == 0
    }

</script>
");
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
