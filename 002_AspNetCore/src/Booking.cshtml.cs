/*
 * Renders the manager's booking page. The page is a three-step form: pick products by category or
 * search and set amounts and a buyer, then enter the discount, cost, payment split and recipient,
 * then review and post the booking as JSON. ExecuteAsync writes fixed HTML and script text in
 * order and inserts two server values: partners from ViewBag.Partners become buyer options, and
 * ViewBag.userId is placed into the script. On the client, separate Vue instances each own one
 * element. The step buttons copy state forward from saleProduct to saleForm to confirmForm, and
 * send then posts it.
 */
#pragma checksum "/Views/Manager/Booking.cshtml" "{ff1816ec-aa5e-4d10-87f7-6f4963833460}" "d2681257cb500283d70faccbb2b957a53504766e"
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.AspNetCore.Mvc.Razor.Internal;

namespace AspNetCore
{
    #line hidden
    /// <summary>
    /// Records the SHA1 hash and path of the view source that this class renders, so the runtime
    /// can pair the class with /Views/Manager/Booking.cshtml.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"d2681257cb500283d70faccbb2b957a53504766e", @"/Views/Manager/Booking.cshtml")]
    public class Views_Manager_Booking : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Only writes text to the response and never awaits, which is why warning 1998 about an
        /// async method without await is turned off around it. The call order here is the exact
        /// order of markup and script the browser receives.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral("\r\n");
#line 2 "/Views/Manager/Booking.cshtml"
  
    // The layout reads this Title entry to build the page title.
    ViewData["Title"] = "Booking";
    // Makes the page render inside the shared manager layout rather than as a standalone document.
    Layout = "~/Views/Shared/ManagerLayout.cshtml";

#line default
#line hidden
            // The search box is bound to productSearch.query. A watcher copies each change into
            // product.searchQuery, so typing filters the product column without a button.
            WriteLiteral(@"<div class=""row"">
    <div class=""col-md-12"">
        <div class=""portlet"" style=""min-height: 800px;"">
            <div class=""portlet-title"">
                <div class=""portlet-head"">
                    <h3>Бронирование товара</h3>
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
         ");
            // Category buttons pass only the title to categoryClick, and the product column is
            // matched on that title string. The product column iterates productsSort, a filtered
            // view, and shows each product's stock amount.
            WriteLiteral(@"                               <li v-for=""category in categories"">
                                            <button class=""list-group-item list-group-item-action"" v-on:click=""categoryClick(category.title)"">{{category.title}} </button>
                                        </li>
                                    </ul>
                                </div>
                            </div>
                            <div class=""col-md-3"" style=""max-height: 520px; overflow: auto;"">
                                <div id=""products"">
                                    <ul class=""list-group"">
                                        <h5>Товары</h5>
                                        <li v-for=""product in productsSort"">
                                            <button class=""list-group-item list-group-item-action"" v-on:click=""productClick(product)"">{{product.title}} (<b>{{product.amount}} шт.</b>)</button>
                                        </li>
                                    </ul>
                                </div>
      ");
            // Bound to saleProduct.products. Amount and the additional flag are two-way bound to
            // each entry, and delete removes by list position. Every product click adds a new
            // entry, so one product can be listed more than once.
            WriteLiteral(@"                      </div>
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
                                                <i class=""fa fa-");
            // The first buyer option's exact text is the default-buyer marker. The script compares
            // buyer.buyer against this string to choose between automatic and manual pricing.
            WriteLiteral(@"times"" aria-hidden=""true""></i>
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
#line 60 "/Views/Manager/Booking.cshtml"
                                 // Adds one option per partner. ViewBag is dynamic, so Partners
                                 // and each item's Title are resolved only at run time.
                                 foreach (var item in ViewBag.Partners)
                                {

#line default
#line hidden
            WriteLiteral("                                    <option>");
#line 62 "/Views/Manager/Booking.cshtml"
                                       // Write HTML-encodes the title, so markup characters in a
                                       // partner name appear as text.
                                       Write(item.Title);

#line default
#line hidden
            WriteLiteral("</option>\r\n");
#line 63 "/Views/Manager/Booking.cshtml"
                                }

#line default
#line hidden
            // The step-one Next button runs in this order. changeStep shows step two, and costInit
            // sets cost to 0 for a partner or to the summed price for the default buyer. initProps
            // then hands the selected products to saleForm, and amountCheck warns about stock
            // without stopping the step change.
            WriteLiteral(@"                            </select>
                        </div>
                    </div>
                    <div class=""steps"">
                        <button class=""nextStep btn btn-dark"" onclick=""changeStep('second'); saleForm.costInit(); saleForm.initProps(); saleProduct.amountCheck()"">Далее</button>
                    </div>
                </div>
                <div id=""second_step"" style=""display: none"">
                    <div id=""sale_form"">
                        <div class=""row"">
                            <div class=""col-md-4"">
                                <label>Выберите менеджера</label>
                                <select id=""manager_select"" class=""form-control"" v-model=""manager"">
                                    <option disabled");
            // Writes an empty value attribute on the disabled placeholder manager option; the
            // attribute has no content parts.
            BeginWriteAttribute("value", " value=\"", 4634, "\"", 4642, 0);
            EndWriteAttribute();
            // Manager options are appended later by saleForm's created hook. The discount is free
            // text and is converted to a number only when the booking is sent.
            WriteLiteral(@">Выберите один из вариантов</option>
                                </select>

                                <label>Скидка</label>
                                <input class=""form-control"" v-model=""discount""/>

                           ");
            // v-if picks one of two cost inputs: read-only for the default buyer and editable for
            // a partner. The cash and cashless inputs feed saleForm's pay value, which is checked
            // against cost.
            WriteLiteral(@"     <label>Стоимость</label>
                                <input v-if=""buyer == 'Обычный покупатель'"" readonly class=""form-control"" v-model=""cost"" style=""margin-bottom: 20px;""/>
                                <input v-if=""buyer != 'Обычный покупатель'"" class=""form-control"" v-model=""cost"" style=""margin-bottom: 20px;""/>

                                <label>Внесение наличных средств</label>
                                <input class=""form-control"" v-model=""cashMoney""/>

                                <label>Внесение безналичных средств</label>
                                <input class=""form-control"" v-model=""cashlessMoney""/>

                                <label>Перевести безналичные средства на</label>
                                <select id=""moneyWorkerType"" class=""form-control"" v-model=""moneyWorkerType"" onchange=""saleForm.getMoneyWorkers(this.value)"">
                                    <option value=""null"">Не отправлять</option>
                       ");
            // Changing the recipient type calls getMoneyWorkers with the selected value. The value
            // is compared with > 0, so "2" reloads the recipient list, while "null" becomes NaN,
            // the test fails, and the list is emptied. The forRussian select yields the strings
            // "true" or "false", not booleans.
            WriteLiteral(@"             <option value=""1"">Держатель Карты</option>
                                    <option value=""2"">Рассчетный Счет</option>
                                </select> <br/>

                                <select id=""moneyWorkerId"" class=""form-control"" v-model=""moneyWorkerId"">
                                    <option disabled selected value=""null"">Выбрать</option>
                                </select>

                                <label>Продажа по России</label>
                                <select id=""forRussian"" class=""form-control"" v-model=""forRussian"">
                                    <option value=""true"">Да</option>
                                    <option value=""false"">Нет</option>
                                </select> <br/>

                            </div>
                            <div v-if=""buyer !== 'Обычный покупатель'"" class=""col-lg-6 col-md-8"">
                                <ul class=""list-group"">
                                    <h6>С");
            // Shown only for a partner buyer, so per-unit prices can be edited there.
            // saleForm.products is the same array as saleProduct.products, so these edits change
            // the selected entries and trigger the cost recomputation. Step two's Next switches
            // the step first and only then runs cashlessCheck and confirmForm.initProps, so an
            // alert does not keep the user on step two.
            WriteLiteral(@"тоимость товаров за 1 штуку</h6>
                                    <li class=""list-group-item"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} / <b>Стоимость:</b> <input v-model=""product.cost""/>
                                    </li>
                                </ul>
                            </div>
                        </div>
                    </div>
                    <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('first')"">Назад</button>
                        <button class=""nextStep btn btn-dark"" onclick=""changeStep('third'); saleForm.cashlessCheck(); confirmForm.initProps()"">Далее</button>
                    </div>
                </div>
                <div id=""third_step"" style=""display: none"">
               ");
            // The summary reads only confirmForm's copied values. It reflects step two as it was
            // when Next was last pressed.
            WriteLiteral(@"     <div id=""confirm_form"">
                        <div class=""row"">
                            <div class=""col-md-6 col-sm-12"">
                                <ul class=""list-group order"">
                                    <li class=""list-group-item"">Скидка: {{discount}}</li>
                                    <li class=""list-group-item"">Сумма: {{sum}}</li>
                                    <li class=""list-group-item"">Внесенные наличные средства: {{cashSum}}</li>
                                    <li class=""list-group-item"">Внесенные безналичные средства: {{cashlessSum}}</li>
                                    <li class=""list-group-item"">Продажа по России: {{russianStatus}}</li>
                                </ul>
                            </div>
                            <div class=""col-lg-6 col-md-12"">
                                <ul class=""list-group"">
                                    <li class=""list-group-i");
            // The Send button disables itself and calls send. If send returns a promise, the
            // button is re-enabled only on rejection, because success navigates away. If send
            // returns nothing, as after the zero-cost alert, it is re-enabled at once. Vue is then
            // loaded from a CDN before the page script runs.
            WriteLiteral(@"tem"" v-for=""product in products"">
                                        <b>Название:</b> {{product.title}} / <b>К-во:</b> {{product.amount}} / <b>Дополнительный:</b> <span v-if=""product.additional"">Да</span><span v-if=""!product.additional"">Нет</span>
                                    </li>
                                </ul>
                            </div>
                        </div>

                    </div>
                    <div class=""steps"">
                        <button class=""prevStep btn btn-dark"" onclick=""changeStep('second')"">Назад</button>
                        <button class=""btn btn-dark"" onclick=""var btn = this; btn.disabled = true; var p = send(); if (p) p.catch(function () { btn.disabled = false; }); else btn.disabled = false;"">Отправить</button>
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
#line 147 "/Views/Manager/Booking.cshtml"
            // Written without quotes, so the value becomes a JavaScript expression; a numeric id
            // becomes a number. It is used in the product fetch URL and in the posted booking.
            Write(ViewBag.userId);

#line default
#line hidden
            // The instances reach each other through global variables such as product, which are
            // assigned further down. This works because watchers, clicks and fetch callbacks run
            // only after the whole script has executed. The category list is fetched from
            // /Category/Get with cookies included, and only titles are kept.
            WriteLiteral(@";
    console.log(""Пользователь с ID: "" + userId);

    var productSearch = new Vue({
        el: ""#product_search"",
        data: {
            query: """"
        },
        watch: {
            query: function(val) {
                product.searchQuery = val;
            }
        }
    });

    var category = new Vue({
        el: ""#category"",
        data: {
            categories: []
        },
        methods: {
            categoryClick: function(category) {
                product.curCategory = category;
            }
        },
        created: function() {
            fetch('/Category/Get', {
                    headers: { ""Content-Type"": ""application/json"" },
                    credentials: 'include'
                })
                .then((res) => {
                    return res.json();
                })
                .then((json) => {
                    json.forEach(item => {
                        this.categories.push({
                            title");
            // A non-empty search query wins over the category: it matches titles
            // case-insensitively across all categories, so "lamp" finds "Desk Lamp" in any
            // category. With an empty query, a chosen category filters exactly by title; otherwise
            // every product is listed. The setter only changes curCategory.
            WriteLiteral(@": item.title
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
            productsSearch: ");
            // productClick copies id, title and cost into a new entry with amount 1 and additional
            // false. The stock list is left untouched, so the displayed stock does not drop as
            // items are chosen. Stock is loaded from /Product/Get/ followed by userId.
            WriteLiteral(@"{
                get: function () {
                    if (this.searchQuery !== """")
                        return this.product.filter(product => {
                            return product.title.toLowerCase().includes(this.searchQuery.toLowerCase())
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
            fetch('/Product/Get/' + userId, {
                    headers: { ""Content-Type"": ""application/json"" },
                    credentials: 'include'
                })
                .then((res) => {
                    return res.json();
               ");
            // Entries with a null title are skipped, and category is reduced to its title string
            // so it can match the category buttons. deleteProduct removes one entry by position
            // with splice.
            WriteLiteral(@" })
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

                    let same_products = this.products.filter(x => x.id");
            // amountCheck adds up the amounts of all selected entries with the same id, using
            // unary plus to turn input strings into numbers, and compares the total with that
            // product's stock. For stock 5 with entries of 3 and 4, the total of 7 exceeds 5, so
            // it alerts once and stops checking. It only warns and never blocks the booking.
            WriteLiteral(@" == item.id);
                    let stock_amount = +product.products.find(x => x.id == item.id).amount;
                    let items_amount = 0;

                    same_products.forEach(item => {
                        items_amount += +item.amount;
                    });

                    if (items_amount > stock_amount) {
                        alert(""Количество товаров в бронировании превышает количество товаров на складе!"")
                        break
                    }
                }
            }
        }
    });

    var buyer = new Vue({
        el: ""#buyer"",
        data: {
            buyer: ""Обычный покупатель"",
        }
    });

    var saleForm = new Vue({
        el: ""#sale_form"",
        data: {
            discount: 0,
            buyer: """",
            cost: 0,
            cashMoney: 0,
            cashlessMoney: 0,
            cashless: false,
            products: [],
            moneyWorkerType: null,
            moneyWorkerId: null,
");
            // initProps assigns the saleProduct array itself, not a copy, and resets error.
            // getMoneyWorkers first resets the recipient select to its placeholder. It then
            // appends one option per item returned by GET /Manager/GetMoneyWorkersForSale/{type},
            // using id as the value and title as the text.
            WriteLiteral(@"            error: null,
            forRussian: ""false"",
            manager: """"
        },
        methods: {
            initProps: function () {
                saleForm.products = saleProduct.products;
                saleForm.buyer = buyer.buyer;
                saleForm.error = null;
            },
            costInit: function() {
                saleForm.cost = buyer.buyer !== ""Обычный покупатель"" ? 0 : sumCost(saleProduct.products);
            },
            getMoneyWorkers: function (value) {
                if (value > 0) {
                    $('#moneyWorkerId').html('<option disabled selected value=""null"">Выбрать</option>');
                    $.when(
                        $.get('/Manager/GetMoneyWorkersForSale/' + value)
                    ).done(function(data) {
                        $.each(data,
                            function() {
                                $('#moneyWorkerId').append($('<option>')
                                    .val(this.id)
   ");
            // cashlessCheck only raises an alert about a missing recipient. pay uses unary plus so
            // the inputs add as numbers: cash "100" and cashless "50" give 150, not the string
            // "10050". The pay watcher sets error whenever the paid total differs from cost.
            WriteLiteral(@"                                 .text(this.title));
                            });
                    });
                } else {
                    $('#moneyWorkerId').html('');
                }
            },
            cashlessCheck: function () {
                if (this.cashlessMoney > 0 && this.moneyWorkerType == null || this.moneyWorkerType == ""null"") {
                    alert('Вы не указали получателя для безналичных средств')
                }
            }
        },
        computed: {
            pay: function () {
                return +this.cashMoney + +this.cashlessMoney;
            }
        },
        watch: {
            pay: function() {
                if (+this.cost !== this.pay) {
                    this.error = ""Введенная сумма не равна стоимости выбранных продуктов"";
                }
                else if(+this.cost == this.pay) {
                    this.error");
            // The deep watcher recomputes cost with sumCost whenever any selected entry's amount
            // or cost changes, even nested ones. Managers are fetched from /api/managers/getlist
            // and appended with jQuery as text-only options. The selected value is therefore the
            // manager's name.
            WriteLiteral(@" = null;
                }
            },
            products: {
                handler(val) {
                    this.cost = sumCost(this.products);
                },
                deep: true
            }

        },  
         created: 
            function() {
                fetch('/api/managers/getlist', {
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
            discount: 0,
          ");
            // initProps takes a snapshot of saleForm's scalar values at the moment Next is
            // pressed, but shares the products array. Going back and editing step two shows up in
            // the summary only after pressing Next again.
            WriteLiteral(@"  products: [],
            cashSum: 0,
            cashlessSum: 0,
            moneyWorkerId: null,
            sum: 0,
            buyer: """",
            forRussian: null,
            russianStatus: ""Да"",
            manager: """"
        },
        methods: {
            initProps: function() {
                confirmForm.products = saleProduct.products;
                confirmForm.sum = saleForm.cost;
                confirmForm.cashSum = saleForm.cashMoney;
                confirmForm.cashlessSum = saleForm.cashlessMoney;
                confirmForm.moneyWorkerId = saleForm.moneyWorkerId;
                confirmForm.buyer = buyer.buyer;
                confirmForm.discount = saleForm.discount;
                confirmForm.forRussian = saleForm.forRussian;
                confirmForm.manager = saleForm.manager
            },
            sendData: function () {
                this.products.forEach(product => {
                    product.amount = +(product.amount)
                   ");
            // sendData changes the shared product objects in place, turning amount and cost into
            // numbers, so the selection lists see the change too. The posted sum is sum minus
            // discount; JavaScript subtraction converts the text, so 1000 and "100" give 900. An
            // untouched moneyWorkerId of null becomes 0 through unary plus.
            WriteLiteral(@" product.cost = +(product.cost)
                    delete product.category;
                });

                var realization = {
                    discount: +this.discount,
                    products: this.products,
                    sum: this.sum - this.discount,
                    cashSum: +this.cashSum,
                    cashlessSum: +this.cashlessSum,
                    moneyWorkerId: +this.moneyWorkerId,
                    userId: userId,
                    bookingType: 0,
                    buyer: this.buyer,
                    forRussian: JSON.parse(this.forRussian.toLowerCase()),
                    manager: this.manager
                }

                /*var xhr = new XMLHttpRequest();
                xhr.open(""Post"", ""/Manager/Booking"");
                xhr.setRequestHeader('Content-Type', 'application/json');
                xhr.send(JSON.stringify(realization));*/

                return fetch(""/Manager/Booking"",
                    {
                 ");
            // JSON.parse turns the "true" or "false" text from the select into a real boolean. The
            // request sends cookies and follows redirects. The fetch promise is returned so send
            // can inspect the final response. The forRussian watcher keeps the Yes/No label in
            // step with the select.
            WriteLiteral(@"       method: ""POST"",
                        headers: {
                            'Content-Type': 'application/json'
                        },
                        credentials: 'include',
                        redirect: 'follow',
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
        document.getElementById(curStep + ""_step"").style.display = ""none"";
        this.curStep = step;
        document.getElementById(step + ""_step"").st");
            // sumCost multiplies cost by amount for each entry, and * converts string inputs, so
            // cost 150 with amount "2" adds 300. changeStep hides the element whose id is curStep
            // plus "_step" and shows the new one. Called as a plain function, its this is the
            // global object, so this.curStep updates the global curStep. send refuses to post if
            // any product's cost converts to 0, which includes an empty cost field. Otherwise it
            // throws on a non-OK response, so the Send button is re-enabled, and on success it
            // navigates to res.url, the final URL after redirects.
            WriteLiteral(@"yle.display = ""block"";
    }

    function send() {
        let productZeroCost = false;

        if (this.confirmForm.products.some(checkZeroProductCost))
            productZeroCost = true;

        if (productZeroCost == false)
            return this.confirmForm.sendData().then(res => { if (!res.ok) throw new Error(res.statusText); window.location.href = res.url; })
        else
            alert('В продаже присутствуют товары с нулевой стоимостью')
    }

    function checkZeroProductCost(product) {
        return +product.cost == 0
    }

</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Razor sets these injected helpers when it activates the page, and the private setters
        /// keep other code from replacing them. This one supplies model expressions for tag
        /// helpers.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// URL generation helper; not referenced by this page's body.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Renders view components; not used in this page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        /// <summary>
        /// JSON serialization helper available to the view; the page builds its JSON in script
        /// instead.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// HTML helper typed to the page's dynamic model; unused in this page body.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; }
    }
}
#pragma warning restore 1591
