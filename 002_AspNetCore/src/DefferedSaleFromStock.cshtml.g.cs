#pragma warning disable 1591

namespace AspNetCore
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using WebUI;
    using WebUI.Views;
    using WebUI.Models;
    using WebUI.Configuration;
    using Microsoft.Extensions.Options;
    #line 1 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
    using Microsoft.AspNetCore.Http;

    #line default
    #line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"e02c7ad23c90105287e37aa71e85dc5d93fc94d2", @"/Views/Manager/DefferedSaleFromStock.cshtml")]
    public class Views_Manager_DefferedSaleFromStock : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 3 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
  
    ViewData["Title"] = "DefferedSaleFromStock";
    Layout = "~/Views/Shared/ManagerLayout.cshtml";

#line default
#line hidden
            WriteLiteral(@"<div class=""row"">
    <div class=""col-md-12"">
        <div class=""portlet"" style=""min-height: 800px;"">
            <div class=""portlet-title"">
                <div class=""portlet-head"">
                    <h3>Отложенная Продажа <small>со склада поставщика</small></h3>
                </div>
                <div class=""portlet-search"">
                    <input id=""product_search"" v-model=""query"" type=""text"" class=""form-control"" placeholder=""Поиск товара"" />
                </div>
                <div class=""clearfix""></div>
            </div>
            <div class=""portlet-body"">
                <div id=""form"">
                    <div id=""first_step"">
                        <div class=""row"">
                            <div class=""col-md-3"" style=""max-height: 520px; overflow: auto;"">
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
                                            <button class=""list-group-item list-group-item-action"" v-on:click=""productClick(product)"">{{product.title}}</button>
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
                                            <input class=""check"" type=""checkbox"" v-model=""product.additional"" />
                                            <button v-on:click=""deleteProduct(index)"" style=""margin-left: 20px;"" class=""btn btn-danger"">
                                                <i class=""fa fa-times"" aria-hidden=""true""></i>
                                            </button>
                                        </li>
                                    </ul>
                                </div>
                            </div>
                        </div>
                        <div id=""buyer"">
                            <select class=""form-control"" v-model=""buyer"">
                                <option>Обычный покупатель</option>
");
#line 57 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
                                  
                                    foreach (var partner in ViewBag.Partners)
                                    {

#line default
#line hidden
            WriteLiteral("                                    <option>");
#line 60 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
                                       Write(partner.Title);

#line default
#line hidden
            WriteLiteral("</option>\r\n");
#line 61 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
                                    }
                                  

#line default
#line hidden
            WriteLiteral(@"                            </select>
                        </div>
                    </div>
                    <div class=""steps"">
                        <button class=""nextStep btn btn-dark"" onclick=""changeStep('second'); saleForm.costInit(); saleForm.initProps();"">Далее</button>
                    </div>
                </div>
                <div id=""second_step"" style=""display: none"">
                    <div id=""sale_form"">
                        <div class=""row"">
                            <div class=""col-md-4"">
                                <label>Выберите менеджера</label>
                                <select id=""manager_select"" class=""form-control"" v-model=""manager"">
                                    <option disabled");
            BeginWriteAttribute("value", " value=\"", 4624, "\"", 4632, 0);
            EndWriteAttribute();
            WriteLiteral(@">Выберите один из вариантов</option>
                                </select>
                                
                                <label>Скидка</label>
                                <input class=""form-control"" v-model=""discount""/>

                                <label>Стоимость</label>
                                <input class=""form-control"" v-model=""cost"" style=""margin-bottom: 20px;""/>

                                <label>Внесение наличных средств</label>
                                <input class=""form-control"" v-model=""cashMoney""/>

                                <label>Внесение безналичных средств</label>
                                <input class=""form-control"" v-model=""cashlessMoney""/>
                                
                                <label>Поставщик</label>
                                <select id=""supplier_select"" class=""form-control"" v-model=""supplier"">
                                    <option disabled");
            BeginWriteAttribute("value", " value=\"", 5624, "\"", 5632, 0);
            EndWriteAttribute();
            WriteLiteral(@">Выберите один из вариантов</option>
                                </select>

                                <label>Перевести безналичные средства на</label>
                                <select id=""moneyWorkerType"" class=""form-control"" v-model=""moneyWorkerType"" onchange=""saleForm.getMoneyWorkers(this.value)"">
                                    <option value=""null"">Не отправлять</option>
                                    <option value=""1"">Держатель Карты</option>
                                    <option value=""2"">Рассчетный Счет</option>
                                </select> <br/>

                                <select id=""moneyWorkerId"" class=""form-control"" v-model=""moneyWorkerId"">
                                    <option disabled selected value=""null"">Выбрать</option>
                                </select> <br/>

                                <label>Комментарий</label>
                                <input v-model=""comment"" type=""text"" class=""form-control""/> <br/>

                                <label v-if=""additionalCommentExist"">Комментарий для Доп. Продажи</label>
                                <input v-model=""additionalComment"" v-if=""additionalCommentExist"" type=""text"" class=""form-control""/>

                                <label>Продажа по России</label>
                                <select id=""forRussian"" class=""form-control"" v-model=""forRussian"">
                                    <option value=""true"">Да</option>
                                    <option value=""false"">Нет</option>
                                </select> <br/>

                            </div>
                            <div v-if=""buyer !== 'Обычный покупатель'"" class=""col-lg-6 col-md-8"">
                                <ul class=""list-group"">
                                    <h6>Стоимость товаров за 1 штуку</h6>
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} /
                                        <b>Стоимость:</b> <input v-model=""product.cost""/>
                                        <b>Закупочная стоимость:</b> <input v-model=""product.procurementCost""/>
                                    </li>
                                </ul>
                            </div>
                            <div v-else class=""col-lg-6 col-md-8"">
                                <ul class=""list-group"">
                                    <h6>Закупочная стоимость товаров за 1 штуку</h6>
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}}
                                        <b>Закупочная стоимость:</b> <input v-model=""product.procurementCost""/>
                                    </li>
                                </ul>
                            </div>
                        </div>
                    </div>
            ");
            WriteLiteral(@"        <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('first')"">Назад</button>
                        <button class=""nextStep btn btn-dark"" onclick=""changeStep('third'); saleForm.cashlessCheck(); confirmForm.initProps()"">Далее</button>
                    </div>
                </div>
                <div id=""third_step"" style=""display: none"">
                    <div id=""confirm_form"">
                        <div class=""row"">
                            <div class=""col-md-6 col-sm-12"">
                                <ul class=""list-group order"">
                                    <li class=""list-group-item"">Сумма: {{sum}}</li>
                                    <li class=""list-group-item"">Скидка: {{discount}}</li>
                                    <li class=""list-group-item"">Покупатель: {{buyer}}</li>
                                    <li class=""list-group-item"">Продажа по России: {{russianStatus}}</li>
                                </ul>
                            </div>
                            <div class=""col-lg-6 col-md-12"">
                                <ul class=""list-group"">
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} / <b>К-во:</b> {{product.amount}} / <b>Дополнительный:</b> <span v-if=""product.additional"">Да</span><span v-if=""!product.additional"">Нет</span>
                                    </li>
                                </ul>
                            </div>
                        </div>

                    </div>
                    <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('second')"">Назад</button>
                        <button id=""button_submit"" class=""btn btn-dark"" onclick=""this.disabled=true; send();"">
                            Отправить
                        </button>
                    </div>
                </div>
            </div>
        </div>
    </div>
</div>



<script src=""https://cdn.jsdelivr.net/npm/vue@2.5.16/dist/vue.js""></script>

<script>
    var curStep = ""first"";
    var userId = ");
#line 164 "F:\WORK\SyroRel-Engine\WebUI\Views\Manager\DefferedSaleFromStock.cshtml"
            Write(ViewBag.userId);

#line default
#line hidden
            WriteLiteral(";\r\n\r\n    var productSearch = new Vue({\r\n        el: \"#product_search\",\r\n        data: {\r\n            query: \"\"\r\n        },\r\n        watch: {\r\n            query: function(val) {\r\n                product.searchQuery = val;\r\n            }\r\n        }\r\n    });\r\n\r\n    var category = new Vue({\r\n        el: \"#category\",\r\n        data: {\r\n            categories: []\r\n        },\r\n        methods: {\r\n            categoryClick: function(category) {\r\n                product.curCategory = category;\r\n            }\r\n        },\r\n        created: function() {\r\n            fetch(\'/Category/Get\', {\r\n                    headers: { \"Content-Type\": \"application/json\" },\r\n                    credentials: \'include\'\r\n                })\r\n                .then((res) => {\r\n                    return res.json();\r\n                })\r\n                .then((json) => {\r\n                    json.forEach(item => {\r\n                        this.categories.push({\r\n                            title: item.title\r\n                        });\r\n                    });\r\n                });\r\n        }\r\n    });\r\n\r\n    var product = new Vue({\r\n        el: \"#products\",\r\n        data: {\r\n            curCategory: \"\",\r\n            products: [],\r\n            searchQuery: \"\"\r\n        },\r\n        computed: {\r\n            productsSort: {\r\n                get: function () {\r\n                    if (this.searchQuery == \"\") {\r\n                        if (this.curCategory !== \"\")\r\n                            return this.products.filter(x => x.category === this.curCategory);\r\n                        else\r\n                            return this.products;\r\n                    }\r\n                    else {\r\n                        return this.products.filter(x => x.title.toLowerCase().includes(this.searchQuery.toLowerCase()));\r\n                    }\r\n\r\n                },\r\n                set: function(category) {\r\n                    this.curCategory = category;\r\n                }\r\n            },\r\n            productsSearch: {\r\n                get: function () {\r\n                    if (this.searchQuery !== \"\")\r\n                        return this.product.filter(product => {\r\n                            return product.title.toLowerCase().includes(this.se" +
                    @"archQuery.toLowerCase())
                        })
                },
                set: function (searchQuery) {
                    this.searchQuery = searchQuery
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
            fetch('/Product/All', {
                    headers: { ""Content-Type"": ""application/json"" },
                    credentials: 'include'
                })
                .then((res) => {
                    return res.json();
                })
                .then((json) => {
                    let used = {};
                    let filteredItems = json.filter(item => {
                        return item.title in used ? 0 : (used[item.title] = 1);
                    });

                    filteredItems.forEach(item => {
                        if (item.title != null) {
                            this.products.push({
                                id: item.id,
                                title: item.title,
                                cost: item.cost,
                                category: item.category.title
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
            }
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
            comment: '',
            additionalComment: '',
            products: [],
            buyer: """",
            cashMoney: 0,
            cashlessMoney: 0,
            moneyWorkerType: null,
            moneyWorkerId: null,
            forRussian: ""false"",
            manager: '',
            supplier: ''
        },
        methods: {
            initProps: function() {
                saleForm.products = saleProduct.products;
                saleForm.buyer = buyer.buyer;
            },
            costInit: function() {
                saleForm.cost = sumCost(saleProduct.products);
            },
            getMoneyWorkers: function (value) {
                if (value > 0) {
                    $('#moneyWorkerId').html('<option disabled selected value=""null"">Выбрать</option>');
                    $.when(
                        $.get('/Manager/GetMoneyWorkersForSale/' + value)
                    ).done(function (data) {
                        $.each(data,
                            function () {
                                $('#moneyWorkerId').append($('<option>')
                                    .attr('value', this.id)
                                    .text(this.title));
                            });
                    });
                } else {
                    $('#moneyWorkerIdForIncome').html('');
                }
            },
            cashlessCheck: function () {
                if (this.cashlessMoney > 0 && (this.moneyWorkerType == null || this.moneyWorkerType == ""null"")) {
                    alert('Вы не указали получателя для безналичных средств')
                }
            }
        },
        computed: {
            additionalCommentExist: function() {
                let additionalCommentExist;
                this.products.find(p => p.additional == true) != null
                    ? additionalCommentExist = true
                    : additionalCommentExist = false;
                return additionalCommentExist;
            }
        },
        watch: {
            products: {
                handler(val) {
                    this.cost = sumCost(this.products);
                },
                deep: true
            }
        },
        created: 
            function() {
                fetch('/api/managers', {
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
         
                fetch('/api/suppliers', {
                    headers: { 'Content-Type': 'application/json'},
                    credentials: 'include'
                })
                .then((res) => {
                    return res.json()
                })
                .then((res) => {
                    res.forEach(x => {
                        $('#supplier_select')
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
            comment: '',
            additionalComment: """",
            buyer: """",
            moneyWorkerId,
            forRussian: null,
            russianStatus: ""Да"",
            manager: '',
            supplier: ''
        },
        methods: {
            initProps: function() {
                confirmForm.products = saleProduct.products;
                confirmForm.sum = saleForm.cost - saleForm.discount;
                confirmForm.discount = saleForm.discount;
                confirmForm.buyer = buyer.buyer;
                confirmForm.comment = saleForm.comment;               
                confirmForm.moneyWorkerId = saleForm.moneyWorkerId;
                confirmForm.cashSum = saleForm.cashMoney;
                confirmForm.cashlessSum = saleForm.cashlessMoney;
                confirmForm.additionalComment = saleForm.additionalComment;
                confirmForm.forRussian = saleForm.forRussian;
                confirmForm.manager = saleForm.manager;
                confirmForm.supplier = saleForm.supplier;
            },
            sendData: function () {
                this.products.forEach(product => {
                    product.amount = +(product.amount)
                    product.cost = +(product.cost)
                    product.procurementCost = +(product.procurementCost)
                    delete product.category;
                });

                var realization = {
                    products: this.products,
                    sum: this.sum,
                    cashSum: +this.cashSum,
                    cashlessSum: +this.cashlessSum,
                    discount: +this.discount,
                    buyer: this.buyer,
                    comment: this.comment,
                    additionalComment: this.additionalComment,  
                    moneyWorkerId: +this.moneyWorkerId,
                    userId: userId,
                    forRussian: JSON.parse(this.forRussian.toLowerCase()),
                    manager: this.manager,
                    supplier: this.supplier
            }

                return fetch(""/Manager/DefferedSaleFromStock"",
                    {
                        method: ""POST"",
                        headers: {
                            'Content-Type': 'application/json'
                        },
                        credentials: 'include',
                        body: JSON.stringify(realization)
                    })
                    .then(res => {                                          
                        if(res.ok)
                            window.location.href = res.url
                        else
                            return res.status === 400 ? res.json() : { message: res.statusText }
                    })
                    .then(res => {
                      
                      alert(res.message)
                      $('#button_submit').prop('disabled', false)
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

    function sumCost(products) {
        var sum = 0;
        for (var i = 0; i < products.length; i++) {
            sum += products[i].cost * products[i].amount;
        }

        return sum;
    };

    function changeStep(step) {
        document.getElementById(curStep + ""_step"").style.display = ""none"";
        this.curStep = step;
        document.getElementById(step + ""_step"").style.display = ""block"";
    }

    function send() {
        let productZeroCost = false;

        if (this.confirmForm.products.some(checkZeroProductCost))
            productZeroCost = true;

        if (productZeroCost == false)
            this.confirmForm.sendData()
        else {
            alert('В продаже присутствуют товары с нулевой стоимостью')
            $('#button_submit').prop('disabled', false)
        }
    }

    function checkZeroProductCost(product) {
        return +product.cost == 0
    }

</script>");
        }
        #pragma warning restore 1998
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
