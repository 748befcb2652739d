/*
 * Builds the whole contact page at ~/App/Kit/AddressPost.aspx in code: an HTML head with
 * stylesheets and scripts, then a server form holding FormView1, SqlDataSource1 and the hidden
 * field hdfUserId. FormView1 has three templates: edit, insert and a read-only view. Each template
 * pairs a builder method, which creates the labelled fields, with an extract method that reads
 * them back into an ordered dictionary when the form is saved. Per-field DataBinding handlers copy
 * columns of the current row into the controls through Eval. SqlDataSource1 selects one
 * system_Address row by the Id query string value and inserts or updates rows with the extracted
 * values, after which the base page's handlers react. FrameworkInitialize builds the tree for
 * every request, using static resources that the first constructed instance loads.
 */
namespace ASP
{
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    /// <summary>
    /// The class derives from Web.App.Kit.AddressPost, so the fields it assigns (FormView1,
    /// SqlDataSource1, hdfUserId, form1) and every handler it wires by name, such as
    /// tbxTrueName_Init or FormView1_ItemUpdated, belong to that base class. IRequiresSessionState
    /// makes ASP.NET give the request read-write session state, and IHttpHandler lets the runtime
    /// call ProcessRequest directly.
    /// </summary>
    public class app_kit_addresspost_aspx : global::Web.App.Kit.AddressPost, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true once the first instance has filled the two shared fields below, so later
        /// instances skip that loading. It is static, so all requests for this page type in the
        /// application domain share it.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// String resource read once from the page's assembly; FrameworkInitialize hands it to each
        /// instance through SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped list of files the page depends on, built once from the .aspx path;
        /// FrameworkInitialize adds it to each instance's response with AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_kit_addresspost_aspx() {
            // Set on every instance, before the one-time check, because relative URLs on server
            // controls are resolved against this path's folder, ~/App/Kit/.
            this.AppRelativeVirtualPath = "~/App/Kit/AddressPost.aspx";
            // One-time loading guard. The flag is written only after both shared fields have been
            // assigned, so an instance that finds it true also finds them set.
            if ((app_kit_addresspost_aspx.@__initialized == false)) {
                // Reads the string resource that SetStringResourcePointer later points each
                // instance at.
                app_kit_addresspost_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/Kit/AddressPost.aspx";
                // A single dependency, the page's own .aspx file; GetWrappedFileDependencies turns
                // the array into the form that AddWrappedFileDependencies accepts in
                // FrameworkInitialize.
                app_kit_addresspost_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_kit_addresspost_aspx.@__initialized = true;
            }
        }
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException when
        /// Context.Profile is of another type and yields null when Context.Profile is null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Typed view of the running HttpApplication, cast to global_asax; the cast throws when the
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates the head's title element with no text of its own; nothing in this file gives it
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        /// <summary>
        /// Stylesheet link for the site's main CSS. The rel attribute is set through
        /// IAttributeAccessor, the generic route for attributes, while Href uses the control's own
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            // The path is relative to the page's folder: from /App/Kit/AddressPost.aspx the
            // browser climbs two levels and loads /Content/web.min.css when the application sits
            // at the site root.
            @__ctrl.Href = "../../Content/web.min.css";
            return @__ctrl;
        }
        /// <summary>
        /// Stylesheet for the date-time picker plug-in, whose script the head literal loads later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            // Like the other links this path starts with ../../, so it stays correct only while
            // the page keeps its depth of two folders below the application root.
            @__ctrl.Href = "../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        /// <summary>
        /// Stylesheet for the tooltip plug-in; each link is a control of its own so the head
        /// builder can add it in order ahead of the script literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../content/jquery.tooltip.css";
            return @__ctrl;
        }
        /// <summary>
        /// Assembles the head in render order: title, the three stylesheet links, then one literal
        /// carrying every script tag and the inline ready handler. Children are added through
        /// IParserAccessor in the order they render, so moving a link builder after the literal
        /// would move its tag below the scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed to HtmlHead is the tag name it renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink __ctrl4;
            __ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl4);
            // Script order matters: jQuery loads first because every plug-in after it extends $,
            // and the inline ready handler at the end calls plug-in methods such as xmSelect and
            // msgbox that must already exist. The handler finds elements by the ids written in its
            // selectors, so renaming a server control or changing how client ids render needs the
            // same change here. The btnSave click handler returns false when the trimmed name box
            // is empty, showing a message box (保存失败, 'save failed'; 完整姓名不能为空, 'full name may not
            // be empty') and cancelling the click.
            @__parser.AddParsedSubObject(new LiteralControl(@"

    <script src=""../../scripts/jquery.min.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.slidertron1.1.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.dimensions.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.ajaxqueue.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.validate.min.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.datetimepicker.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.tooltip.min.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.hotkeys.js"" type=""text/javascript""></script>
    <script src=""../../scripts/modal.js"" type=""text/javascript""></script>
    <script src=""../../scripts/md5.js"" type=""text/javascript""></script>
    <script src=""../../scripts/jquery.msgbox.js"" type=""text/javascript""></script>
    <script src=""../../scripts/web.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        $(function () {
            $(""#FormView1_tbxRuleWriteText,#FormView1_tbxRuleReadText"").bind(""keydown"", function () {
                return false;
            }); //屏蔽输入
            $(""#ddlKind"").xmSelect('AddressKind');
            $(""#ddlTeam"").xmSelect('AddressTeam');

            //            $(""#form1"").bind(""keydown"", function (event) {
            //                if (event.keyCode == 13) {
            //                    $(""#btnSave"").click();
            //                    return false;
            //                }
            //            }); //屏蔽Enter
            //$(""#tbx_Interest1,#tbx_Interest2"").autocomplete('../../tools/json.ashx?OH=plan_Example_Name&', {
            //    minChars: 0,
            //    delay: 1
            //}); //下拉搜索

            $(""#btnSave"").bind(""click"", function () {  //修改联系人
                if ($.trim($(""#FormView1_tbxTrueName"").val()) == '') {
                    $.msgbox('保存失败', '完整姓名不能为空', 1);
                    return false;
                }

            }); //提示
        })
    </script>

</head>
"));
            return @__ctrl;
        }
        /// <summary>
        /// Icon in the 'basic information' header of the edit template. TemplateControl points at
        /// the page so URL resolution uses the page's context, and ApplyStyleSheetSkin applies any
        /// theme skin before the properties below, so these explicit values take precedence over
        /// the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control8() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            // The leading ~ makes the URL resolve from the application root, wherever the page is,
            // unlike the relative links in the head.
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Name field of the edit template (label 姓名, 'name'). Its ID is how the extract method
        /// finds it, so the ID, the Eval column TrueName and the dictionary key must change
        /// together. TabIndex 1 makes it the first Tab stop; the save button's 99 puts that button
        /// after all twenty fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTrueName";
            @__ctrl.TabIndex = ((short)(1));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            // Two CSS classes: 'underline' is the look shared by the single-line fields, while
            // 'required' appears only on this box, the one field the head script checks for an
            // empty value before saving.
            @__ctrl.CssClass = "underline required";
            // The handler runs when FormView1 binds this template, after the control exists and
            // before it renders, and copies the name from the current row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            // Removing before adding keeps exactly one subscription of the base page's
            // tbxTrueName_Init on this instance; on a fresh control the removal does nothing.
            @__ctrl.Init -= new System.EventHandler(this.tbxTrueName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxTrueName_Init);
            return @__ctrl;
        }
        /// <summary>
        /// DataBinding handler of the edit template's name box. It casts sender back to TextBox, so
        /// it may only be attached to a TextBox.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            // BindingContainer is the FormView hosting this template; the cast throws if the box
            // is ever moved into another kind of container.
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Eval reads from the data item on the page's binding stack; when that item is null
            // the box keeps whatever Text it already had, for example a value placed by its Init
            // handler.
            if ((this.Page.GetDataItem() != null)) {
                // DataBinder looks properties up without regard to case, so 'TrueName' finds the
                // select's trueName column. Convert.ToString turns DBNull into an empty string, so
                // a NULL name shows an empty box instead of failing.
                @__ctrl.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Company field (公司). CompanyName is also the second data key of FormView1, so on update
        /// its value kept from the select travels as original_CompanyName, although the update
        /// statement filters only on original_UserId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control10() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxCompanyName";
            @__ctrl.TabIndex = ((short)(2));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            @__ctrl.Init -= new System.EventHandler(this.tbxCompanyName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxCompanyName_Init);
            return @__ctrl;
        }
        /// <summary>
        /// Copies CompanyName into the company box under the same null-item rule as the name box.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("CompanyName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Position field (职务). It has no Init handler, so its text comes only from the row or from
        /// what the user types.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control11() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxStationText";
            // TabIndex values run 1 to 20 down the form in label order, independent of where each
            // control sits in the layout.
            @__ctrl.TabIndex = ((short)(3));
            @__ctrl.CssClass = "underline";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Category list (分类). No items are declared; they come from the DataSource set in its
        /// DataBinding handler, each item showing the source's Name field and posting back its Code
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control12() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            @__ctrl.TabIndex = ((short)(4));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            @__ctrl.Init -= new System.EventHandler(this.ddlKind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlKind_Init);
            return @__ctrl;
        }
        /// <summary>
        /// Sets DataSource on every binding, then asks for the row's Kind to be selected. The list
        /// fills its items from the source after this event, so SelectedValue is held until they
        /// exist; a Kind with no matching Code makes the list throw ArgumentOutOfRangeException
        /// when it applies the selection.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Web.Lib.MyCode is called with the string system_AddressKind and an empty second
            // argument; whatever it returns must expose Name and Code, the fields named on the
            // list.
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressKind", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Group list (分组), built like the category list but filled from system_AddressTeam and
        /// selected by the row's Team value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control13() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTeam";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            @__ctrl.Init -= new System.EventHandler(this.ddlTeam_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlTeam_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // DataSource is assigned before SelectedValue for the same reason as in the category
            // handler: the items must come from this source before the Team value can match one of
            // them.
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressTeam", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Icon in the header of the 'contact details' (联系方式) column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Mobile phone box (手机), bound to MobilePhone and read back under the same key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMobilePhone";
            @__ctrl.TabIndex = ((short)(6));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            return @__ctrl;
        }
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("MobilePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Landline box (电话). The Eval name and dictionary key are TelePhone while the select
        /// column and parameter are spelled telephone; only letter case differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control16() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTelePhone";
            @__ctrl.TabIndex = ((short)(7));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            return @__ctrl;
        }
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Instant-messaging account box (IM号), bound to the IM column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control17() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIM";
            @__ctrl.TabIndex = ((short)(8));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IM"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Email box (邮箱). Nothing in this file checks the address format; whatever text is posted
        /// is extracted as PrivateEmail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control18() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxPrivateEmail";
            @__ctrl.TabIndex = ((short)(9));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("PrivateEmail"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Address box (地址); besides its binding it carries the base page's tbxAddress_Init
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control19() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxAddress";
            @__ctrl.TabIndex = ((short)(10));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            @__ctrl.Init -= new System.EventHandler(this.tbxAddress_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxAddress_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Address"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Icon in the header of the 'business information' (商务信息) column, which begins the second
        /// row after the clearing br.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control20() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image3";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Sex option 男 ('male'). Only Text is set, so the item's Value equals its text, and that
        /// text is what SelectedValue compares with and posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "男";
            return @__ctrl;
        }
        /// <summary>
        /// Option 女 ('female'), whose value likewise equals its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "女";
            return @__ctrl;
        }
        /// <summary>
        /// Blank option with empty Text and Value: a row whose sex column is NULL yields "" from
        /// Convert.ToString and still finds this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            return @__ctrl;
        }
        /// <summary>
        /// Fills the sex list in display order: male, female, blank. With no selection applied a
        /// DropDownList shows its first item, so an unbound list starts on 男.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.@__BuildControl__control25();
            @__ctrl.Add(__ctrl3);
        }
        /// <summary>
        /// Sex list (性别). Its items are fixed in markup instead of coming from a data source, and
        /// its selection comes from the row's sex column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control21() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSex";
            @__ctrl.TabIndex = ((short)(11));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            // The three items are added before the DataBinding handler can run, so when that
            // handler sets SelectedValue the value is matched against these fixed items.
            this.@__BuildControl__control22(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }
        /// <summary>
        /// Selects the row's sex value among 男, 女 and the blank; stored text that is none of these
        /// three has no item to match.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("sex"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Birthday box (生日). It holds plain text; the date shape comes from the select, which
        /// converts Birthday with CONVERT style 120 into a ten-character yyyy-mm-dd string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control26() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBirthDay";
            @__ctrl.TabIndex = ((short)(12));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // The {0:d} format has no effect here because the value is a string, and strings
                // ignore format specifiers: '1990-05-17' from the select is shown as '1990-05-17'.
                // The short-date pattern would apply only if the column arrived as a DateTime.
                @__ctrl.Text = System.Convert.ToString(this.Eval("BirthDay", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Last-contact date box (联系). The base page's Today_Init runs when the control
        /// initialises, before binding; in the edit template a non-null row then replaces whatever
        /// that handler put in Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control27() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxContactDate";
            @__ctrl.TabIndex = ((short)(13));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            @__ctrl.Init -= new System.EventHandler(this.Today_Init);
            @__ctrl.Init += new System.EventHandler(this.Today_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // ContactDate reaches this box as the yyyy-mm-dd text from the select's CONVERT,
                // so the format argument again leaves it unchanged.
                @__ctrl.Text = System.Convert.ToString(this.Eval("ContactDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Interests box (爱好). Its ID tbx_Interest1 differs from the column Interest, so
        /// FindControl and Eval use different strings for this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control28() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Interest1";
            @__ctrl.TabIndex = ((short)(14));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            // MaxLength 20 renders as the input's maxlength attribute, a limit the browser
            // applies; the posted Text is not cut to 20 characters on the server.
            @__ctrl.MaxLength = 20;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            return @__ctrl;
        }
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Interest"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Introduction text area (简介): multi-line, 92% wide and 180 pixels high, with the 'border'
        /// class instead of 'underline'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control29() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Introduction";
            @__ctrl.TabIndex = ((short)(15));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Introduction"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Icon in the header of the 'confidential information' (保密信息) column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control30() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image4";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Text box for the write-access setting (管理). It shows the readable form of the choice,
        /// while the hidden field hdfWrite holds the value saved as RuleWrite; the picker opened by
        /// imgWrite receives the ids of both. Its 80% width leaves room for the icon beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control31() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.TabIndex = ((short)(16));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            @__ctrl.Init -= new System.EventHandler(this.tbxRuleWriteText_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxRuleWriteText_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Icon that opens the user picker for write access. It has no server-side click event; the
        /// work is done in the browser by its OnClick attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control32() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgWrite";
            // View state is off because this builder sets every property again on each request, so
            // nothing needs to survive a postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Calls popup on the parent window (the page expects to run inside a frame, hence
            // window.frameElement) with this frame's window, the title 选择管理权限 ('choose management
            // permission'), the picker page ../com/SelectUser.aspx and two element ids. The ids
            // come from swapping imgWrite in the icon's own client id: 'FormView1_imgWrite' yields
            // 'FormView1_hdfWrite' and 'FormView1_tbxWrite', so the three IDs must keep these
            // stems. return false stops the click from doing anything more.
            @__ctrl.Attributes["OnClick"] = "parent.popup(window.frameElement.contentWindow,\'选择管理权限\',\'../com/SelectUser.aspx\',[this" +
                ".id.replace(\'imgWrite\',\'hdfWrite\'),this.id.replace(\'imgWrite\',\'tbxWrite\')]);return fal" +
                "se;";
            @__ctrl.ToolTip = "点击选择管理权限";
            @__ctrl.Attributes["style"] = "cursor:pointer;";
            return @__ctrl;
        }
        /// <summary>
        /// Hidden value for write access, bound from and read back as RuleWrite. Its ID hdfWrite is
        /// the one the icon script derives, so renaming it cuts its link to imgWrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control33() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            @__ctrl.Init -= new System.EventHandler(this.hdfRuleWrite_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfRuleWrite_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Text box for the read-access setting (浏览), bound to RuleReadText; imgRead's script finds
        /// it by swapping imgRead for tbxRead in its own id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control34() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRead";
            @__ctrl.TabIndex = ((short)(17));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            @__ctrl.Init -= new System.EventHandler(this.tbxRuleReadText_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxRuleReadText_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Picker icon for read access, working like imgWrite with the title 选择浏览权限 ('choose
        /// browsing permission').
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control35() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRead";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // The two ids derived here point at hdfRead and tbxRead; HiddenField1 is not among
            // them.
            @__ctrl.Attributes["OnClick"] = "parent.popup(window.frameElement.contentWindow,\'选择浏览权限\',\'../com/SelectUser.aspx\',[thi" +
                "s.id.replace(\'imgRead\',\'hdfRead\'),this.id.replace(\'imgRead\',\'tbxRead\')]);return false;";
            @__ctrl.ToolTip = "点击选择浏览权限";
            @__ctrl.Attributes["style"] = "cursor:pointer;";
            return @__ctrl;
        }
        /// <summary>
        /// Second hidden field bound to RuleRead, with the same Init handler as hdfRead. Both
        /// receive the row's value on binding, and on save both write the RuleRead key, where the
        /// one read last prevails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control36() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HiddenField1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            @__ctrl.Init -= new System.EventHandler(this.hdfRuleRead_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfRuleRead_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Hidden read-access value whose id imgRead's script derives; in the edit template its
        /// value is the one that ends up under RuleRead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control37() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            @__ctrl.Init -= new System.EventHandler(this.hdfRuleRead_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfRuleRead_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// ID card number box (证件), bound to IdCard.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control38() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIdCard";
            @__ctrl.TabIndex = ((short)(18));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IdCard"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Account number box (账号), bound to UserNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control39() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxUserNo";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Remarks text area (备注), sized and styled like the introduction area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control40() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMemo";
            @__ctrl.TabIndex = ((short)(20));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Memo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Save button of the edit template. FormView handles the bubbled command named update by
        /// running the extract method and then the data source's update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control41() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // TabIndex 99 sits above every field's index, so the button is the last Tab stop.
            @__ctrl.TabIndex = ((short)(99));
            @__ctrl.CommandName = "update";
            @__ctrl.Text = "保 存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the edit template's content inside the container it is given. The layout is four
        /// half-width lists in two rows, basic information beside contact details, then business
        /// beside confidential information, each field preceded by its Chinese label. Every control
        /// comes from its own builder, so each time the template is instantiated it gets fresh
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal text between the controls keeps the list markup around each field; the
            // controls themselves carry no layout.
            @__parser.AddParsedSubObject(new LiteralControl(@"
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;基本信息</li>
                    <li class=""li"">姓名
                        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">公司
                        "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">职务
                        "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分类
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分组
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl6);
            // Closes the first list and opens the second, so basic information and contact details
            // float side by side through the pct50 left classes.
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;联系方式</li>
                    <li class=""li"">手机
                        "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">电话
                        "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">IM号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">邮箱
                        "));
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">地址
                        "));
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl12);
            // The br with class clear ends the first row of floated lists before the next two
            // begin.
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <br class=""clear"" />
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl13;
            __ctrl13 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;商务信息</li>
                    <li class=""li"">性别
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl14;
            __ctrl14 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">生日
                        "));
            System.Web.UI.WebControls.TextBox __ctrl15;
            __ctrl15 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">联系
                        "));
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">爱好
                        "));
            System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">简介：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl19;
            __ctrl19 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;保密信息</li>
                    <li class=""li"">管理
                        "));
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl20);
            // Only whitespace separates the text box, the icon and the hidden field, so they share
            // one line of the list item.
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Image __ctrl21;
            __ctrl21 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new LiteralControl(@"                        
                        "));
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">浏览
                        "));
            System.Web.UI.WebControls.TextBox __ctrl23;
            __ctrl23 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Image __ctrl24;
            __ctrl24 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new LiteralControl(@"                        "));
            System.Web.UI.WebControls.HiddenField __ctrl25;
            __ctrl25 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            System.Web.UI.WebControls.HiddenField __ctrl26;
            __ctrl26 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">证件
                        "));
            System.Web.UI.WebControls.TextBox __ctrl27;
            __ctrl27 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">账号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">备注：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl29;
            __ctrl29 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <br class=""clear"" />
                <div class=""form_menu aligncenter"">
                    "));
            // The button sits in its own centered div below both rows.
            System.Web.UI.WebControls.Button __ctrl30;
            __ctrl30 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl30);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                </div>
            "));
        }
        /// <summary>
        /// Reads the edit template back into an ordered dictionary when FormView1 updates. Each
        /// control is found by ID inside the container; a control that is not found leaves its key
        /// out instead of adding a null. Keys are column names that match the update parameters
        /// apart from letter case, for example TrueName for trueName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control7(System.Web.UI.Control @__container) {
            // A plain cast: a control found under this ID that is not a TextBox throws
            // InvalidCastException, while an ID that is not found yields null.
            System.Web.UI.WebControls.TextBox tbxTrueName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTrueName")));
            System.Web.UI.WebControls.TextBox tbxCompanyName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxCompanyName")));
            System.Web.UI.WebControls.TextBox tbxStationText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxStationText")));
            System.Web.UI.WebControls.DropDownList ddlKind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlKind")));
            System.Web.UI.WebControls.DropDownList ddlTeam = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlTeam")));
            System.Web.UI.WebControls.TextBox tbxMobilePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMobilePhone")));
            System.Web.UI.WebControls.TextBox tbxTelePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTelePhone")));
            System.Web.UI.WebControls.TextBox tbxIM = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIM")));
            System.Web.UI.WebControls.TextBox tbxPrivateEmail = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPrivateEmail")));
            System.Web.UI.WebControls.TextBox tbxAddress = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxAddress")));
            System.Web.UI.WebControls.DropDownList ddlSex = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlSex")));
            System.Web.UI.WebControls.TextBox tbxBirthDay = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBirthDay")));
            System.Web.UI.WebControls.TextBox tbxContactDate = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxContactDate")));
            // Variable names follow the column rather than the control: tbxInterest1 holds the
            // control whose ID is tbx_Interest1.
            System.Web.UI.WebControls.TextBox tbxInterest1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Interest1")));
            System.Web.UI.WebControls.TextBox tbxIntroduction = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Introduction")));
            System.Web.UI.WebControls.TextBox tbxRuleWriteText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite")));
            System.Web.UI.WebControls.HiddenField hdfRuleWrite = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite")));
            System.Web.UI.WebControls.TextBox tbxRuleReadText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead")));
            // Both HiddenField1 and hdfRead are looked up; the assignments below decide which
            // value is kept.
            System.Web.UI.WebControls.HiddenField HiddenField1 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("HiddenField1")));
            System.Web.UI.WebControls.HiddenField hdfRuleRead = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead")));
            System.Web.UI.WebControls.TextBox tbxIdCard = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIdCard")));
            System.Web.UI.WebControls.TextBox tbxUserNo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserNo")));
            System.Web.UI.WebControls.TextBox tbxMemo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMemo")));
            // OrderedDictionary keeps insertion order, so the keys come out in the order of the
            // form's fields.
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxTrueName != null)) {
                @__table["TrueName"] = tbxTrueName.Text;
            }
            if ((tbxCompanyName != null)) {
                @__table["CompanyName"] = tbxCompanyName.Text;
            }
            if ((tbxStationText != null)) {
                @__table["StationText"] = tbxStationText.Text;
            }
            if ((ddlKind != null)) {
                // Lists contribute SelectedValue, the Code of the chosen entry, not its displayed
                // Name.
                @__table["Kind"] = ddlKind.SelectedValue;
            }
            if ((ddlTeam != null)) {
                @__table["Team"] = ddlTeam.SelectedValue;
            }
            if ((tbxMobilePhone != null)) {
                @__table["MobilePhone"] = tbxMobilePhone.Text;
            }
            if ((tbxTelePhone != null)) {
                @__table["TelePhone"] = tbxTelePhone.Text;
            }
            if ((tbxIM != null)) {
                @__table["IM"] = tbxIM.Text;
            }
            if ((tbxPrivateEmail != null)) {
                @__table["PrivateEmail"] = tbxPrivateEmail.Text;
            }
            if ((tbxAddress != null)) {
                @__table["Address"] = tbxAddress.Text;
            }
            if ((ddlSex != null)) {
                // The sex key is lower-case, matching Eval("sex") in the list's binding.
                @__table["sex"] = ddlSex.SelectedValue;
            }
            if ((tbxBirthDay != null)) {
                // Dates pass on as the text shown or typed, for example '1990-05-17'; nothing here
                // parses them.
                @__table["BirthDay"] = tbxBirthDay.Text;
            }
            if ((tbxContactDate != null)) {
                @__table["ContactDate"] = tbxContactDate.Text;
            }
            if ((tbxInterest1 != null)) {
                @__table["Interest"] = tbxInterest1.Text;
            }
            if ((tbxIntroduction != null)) {
                @__table["Introduction"] = tbxIntroduction.Text;
            }
            if ((tbxRuleWriteText != null)) {
                @__table["RuleWriteText"] = tbxRuleWriteText.Text;
            }
            if ((hdfRuleWrite != null)) {
                @__table["RuleWrite"] = hdfRuleWrite.Value;
            }
            if ((tbxRuleReadText != null)) {
                @__table["RuleReadText"] = tbxRuleReadText.Text;
            }
            // RuleRead is assigned twice when both hidden fields exist: first HiddenField1's
            // value, then hdfRead's. The indexer replaces the value while keeping the key in its
            // first position, so the table ends with hdfRead's value; if only one field is found,
            // that field's value is used.
            if ((HiddenField1 != null)) {
                @__table["RuleRead"] = HiddenField1.Value;
            }
            if ((hdfRuleRead != null)) {
                @__table["RuleRead"] = hdfRuleRead.Value;
            }
            if ((tbxIdCard != null)) {
                @__table["IdCard"] = tbxIdCard.Text;
            }
            if ((tbxUserNo != null)) {
                @__table["UserNo"] = tbxUserNo.Text;
            }
            if ((tbxMemo != null)) {
                @__table["Memo"] = tbxMemo.Text;
            }
            // FormView1 takes this table as the new values for the update.
            return @__table;
        }
        /// <summary>
        /// Start of the insert template, the one FormView1 shows by default. Its controls mirror
        /// the edit template's one for one, with the same IDs, so client script and value
        /// extraction behave alike in both modes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control43() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Name box of the insert template. When the binding data item is null the Eval in its
        /// handler is skipped, so any starting text comes from tbxTrueName_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control44() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTrueName";
            @__ctrl.TabIndex = ((short)(1));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline required";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            @__ctrl.Init -= new System.EventHandler(this.tbxTrueName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxTrueName_Init);
            return @__ctrl;
        }
        /// <summary>
        /// Identical in effect to the edit template's name handler; each template wires its own
        /// copy because each builder subscribes its own method.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control45() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxCompanyName";
            @__ctrl.TabIndex = ((short)(2));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            @__ctrl.Init -= new System.EventHandler(this.tbxCompanyName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxCompanyName_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("CompanyName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control46() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxStationText";
            @__ctrl.TabIndex = ((short)(3));
            @__ctrl.CssClass = "underline";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Category list of the insert template. Its handler assigns DataSource before the null
        /// check, so the list still gets its items when there is no row to select from.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control47() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            @__ctrl.TabIndex = ((short)(4));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            @__ctrl.Init -= new System.EventHandler(this.ddlKind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlKind_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressKind", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control48() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTeam";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            @__ctrl.Init -= new System.EventHandler(this.ddlTeam_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlTeam_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressTeam", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control49() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control50() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMobilePhone";
            @__ctrl.TabIndex = ((short)(6));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            return @__ctrl;
        }
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("MobilePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control51() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTelePhone";
            @__ctrl.TabIndex = ((short)(7));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control52() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIM";
            @__ctrl.TabIndex = ((short)(8));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IM"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control53() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxPrivateEmail";
            @__ctrl.TabIndex = ((short)(9));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            return @__ctrl;
        }
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("PrivateEmail"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control54() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxAddress";
            @__ctrl.TabIndex = ((short)(10));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            @__ctrl.Init -= new System.EventHandler(this.tbxAddress_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxAddress_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Address"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control55() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image3";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// The insert template's own copies of the male, female and blank options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "男";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control59() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "女";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.@__BuildControl__control59();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.@__BuildControl__control60();
            @__ctrl.Add(__ctrl3);
        }
        /// <summary>
        /// Without a row to bind, this sex list starts on its first item, 男, unless something else
        /// sets a selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control56() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSex";
            @__ctrl.TabIndex = ((short)(11));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            this.@__BuildControl__control57(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("sex"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control61() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBirthDay";
            @__ctrl.TabIndex = ((short)(12));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            return @__ctrl;
        }
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("BirthDay", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Contact date box of the insert template; because the guarded Eval does nothing without a
        /// data item, its starting text is whatever Today_Init sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control62() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxContactDate";
            @__ctrl.TabIndex = ((short)(13));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            @__ctrl.Init -= new System.EventHandler(this.Today_Init);
            @__ctrl.Init += new System.EventHandler(this.Today_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ContactDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// The same 20-character browser limit on interests as in the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control63() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Interest1";
            @__ctrl.TabIndex = ((short)(14));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.MaxLength = 20;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            return @__ctrl;
        }
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Interest"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control64() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Introduction";
            @__ctrl.TabIndex = ((short)(15));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control64);
            return @__ctrl;
        }
        public void @__DataBinding__control64(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Introduction"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control65() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image4";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control66() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.TabIndex = ((short)(16));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control66);
            @__ctrl.Init -= new System.EventHandler(this.tbxRuleWriteText_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxRuleWriteText_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Write-access picker icon of the insert form; the id swap works here as well because the
        /// stems imgWrite, hdfWrite and tbxWrite are kept inside FormView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control67() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.Attributes["OnClick"] = "parent.popup(window.frameElement.contentWindow,\'选择管理权限\',\'../com/SelectUser.aspx\',[this" +
                ".id.replace(\'imgWrite\',\'hdfWrite\'),this.id.replace(\'imgWrite\',\'tbxWrite\')]);return fal" +
                "se;";
            @__ctrl.ToolTip = "点击选择管理权限";
            @__ctrl.Attributes["style"] = "cursor:pointer;";
            return @__ctrl;
        }
        /// <summary>
        /// Hidden write-access value of the insert form, read back as RuleWrite by the insert
        /// extract method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control68() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            @__ctrl.Init -= new System.EventHandler(this.hdfRuleWrite_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfRuleWrite_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control69() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRead";
            @__ctrl.TabIndex = ((short)(17));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            @__ctrl.Init -= new System.EventHandler(this.tbxRuleReadText_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxRuleReadText_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control70() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRead";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.Attributes["OnClick"] = "parent.popup(window.frameElement.contentWindow,\'选择浏览权限\',\'../com/SelectUser.aspx\',[thi" +
                "s.id.replace(\'imgRead\',\'hdfRead\'),this.id.replace(\'imgRead\',\'tbxRead\')]);return false;";
            @__ctrl.ToolTip = "点击选择浏览权限";
            @__ctrl.Attributes["style"] = "cursor:pointer;";
            return @__ctrl;
        }
        /// <summary>
        /// The insert template has only hdfRead for read access and no HiddenField1, so RuleRead on
        /// insert comes from hdfRead alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control71() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control71);
            @__ctrl.Init -= new System.EventHandler(this.hdfRuleRead_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfRuleRead_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control72() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIdCard";
            @__ctrl.TabIndex = ((short)(18));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control72);
            return @__ctrl;
        }
        public void @__DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IdCard"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control73() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxUserNo";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control73);
            return @__ctrl;
        }
        public void @__DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UserNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control74() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMemo";
            @__ctrl.TabIndex = ((short)(20));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control74);
            return @__ctrl;
        }
        public void @__DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Memo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// Save button of the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control75() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.TabIndex = ((short)(99));
            // The command name insert makes FormView1 run its insert path: extract the values with
            // the method for this template, then run SqlDataSource1's InsertCommand.
            @__ctrl.CommandName = "insert";
            @__ctrl.Text = "保 存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the insert template with the same layout and labels as the edit template; its
        /// content differs only in the button's command and in having a single read-access hidden
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;基本信息</li>
                    <li class=""li"">姓名
                        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">公司
                        "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">职务
                        "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分类
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分组
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;联系方式</li>
                    <li class=""li"">手机
                        "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">电话
                        "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">IM号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">邮箱
                        "));
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">地址
                        "));
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <br class=""clear"" />
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl13;
            __ctrl13 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;商务信息</li>
                    <li class=""li"">性别
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl14;
            __ctrl14 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">生日
                        "));
            System.Web.UI.WebControls.TextBox __ctrl15;
            __ctrl15 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">联系
                        "));
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">爱好
                        "));
            System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">简介：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl19;
            __ctrl19 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;保密信息</li>
                    <li class=""li"">管理
                        "));
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Image __ctrl21;
            __ctrl21 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new LiteralControl(@"                        
                        "));
            System.Web.UI.WebControls.HiddenField __ctrl22;
            __ctrl22 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">浏览
                        "));
            System.Web.UI.WebControls.TextBox __ctrl23;
            __ctrl23 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Image __ctrl24;
            __ctrl24 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(__ctrl24);
            // Here the whitespace after the read-access icon leads straight to hdfRead.
            @__parser.AddParsedSubObject(new LiteralControl(@"                        "));
            System.Web.UI.WebControls.HiddenField __ctrl25;
            __ctrl25 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">证件
                        "));
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">账号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl27;
            __ctrl27 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">备注：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <br class=""clear"" />
                <div class=""form_menu aligncenter"">
                    "));
            System.Web.UI.WebControls.Button __ctrl29;
            __ctrl29 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                </div>
            "));
        }
        /// <summary>
        /// Extract method for inserts. It matches the edit version except that RuleRead is read
        /// only from hdfRead. Its keys feed the insert statement's parameters, and that statement
        /// does not set userId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control42(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbxTrueName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTrueName")));
            System.Web.UI.WebControls.TextBox tbxCompanyName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxCompanyName")));
            System.Web.UI.WebControls.TextBox tbxStationText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxStationText")));
            System.Web.UI.WebControls.DropDownList ddlKind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlKind")));
            System.Web.UI.WebControls.DropDownList ddlTeam = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlTeam")));
            System.Web.UI.WebControls.TextBox tbxMobilePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMobilePhone")));
            System.Web.UI.WebControls.TextBox tbxTelePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTelePhone")));
            System.Web.UI.WebControls.TextBox tbxIM = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIM")));
            System.Web.UI.WebControls.TextBox tbxPrivateEmail = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPrivateEmail")));
            System.Web.UI.WebControls.TextBox tbxAddress = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxAddress")));
            System.Web.UI.WebControls.DropDownList ddlSex = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlSex")));
            System.Web.UI.WebControls.TextBox tbxBirthDay = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBirthDay")));
            System.Web.UI.WebControls.TextBox tbxContactDate = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxContactDate")));
            System.Web.UI.WebControls.TextBox tbxInterest1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Interest1")));
            System.Web.UI.WebControls.TextBox tbxIntroduction = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Introduction")));
            System.Web.UI.WebControls.TextBox tbxRuleWriteText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite")));
            System.Web.UI.WebControls.HiddenField hdfRuleWrite = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite")));
            System.Web.UI.WebControls.TextBox tbxRuleReadText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead")));
            System.Web.UI.WebControls.HiddenField hdfRuleRead = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead")));
            System.Web.UI.WebControls.TextBox tbxIdCard = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIdCard")));
            System.Web.UI.WebControls.TextBox tbxUserNo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxUserNo")));
            System.Web.UI.WebControls.TextBox tbxMemo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMemo")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxTrueName != null)) {
                @__table["TrueName"] = tbxTrueName.Text;
            }
            if ((tbxCompanyName != null)) {
                @__table["CompanyName"] = tbxCompanyName.Text;
            }
            if ((tbxStationText != null)) {
                @__table["StationText"] = tbxStationText.Text;
            }
            if ((ddlKind != null)) {
                @__table["Kind"] = ddlKind.SelectedValue;
            }
            if ((ddlTeam != null)) {
                @__table["Team"] = ddlTeam.SelectedValue;
            }
            if ((tbxMobilePhone != null)) {
                @__table["MobilePhone"] = tbxMobilePhone.Text;
            }
            if ((tbxTelePhone != null)) {
                @__table["TelePhone"] = tbxTelePhone.Text;
            }
            if ((tbxIM != null)) {
                @__table["IM"] = tbxIM.Text;
            }
            if ((tbxPrivateEmail != null)) {
                @__table["PrivateEmail"] = tbxPrivateEmail.Text;
            }
            if ((tbxAddress != null)) {
                @__table["Address"] = tbxAddress.Text;
            }
            if ((ddlSex != null)) {
                @__table["sex"] = ddlSex.SelectedValue;
            }
            if ((tbxBirthDay != null)) {
                @__table["BirthDay"] = tbxBirthDay.Text;
            }
            if ((tbxContactDate != null)) {
                @__table["ContactDate"] = tbxContactDate.Text;
            }
            if ((tbxInterest1 != null)) {
                @__table["Interest"] = tbxInterest1.Text;
            }
            if ((tbxIntroduction != null)) {
                @__table["Introduction"] = tbxIntroduction.Text;
            }
            if ((tbxRuleWriteText != null)) {
                @__table["RuleWriteText"] = tbxRuleWriteText.Text;
            }
            if ((hdfRuleWrite != null)) {
                @__table["RuleWrite"] = hdfRuleWrite.Value;
            }
            if ((tbxRuleReadText != null)) {
                @__table["RuleReadText"] = tbxRuleReadText.Text;
            }
            if ((hdfRuleRead != null)) {
                @__table["RuleRead"] = hdfRuleRead.Value;
            }
            if ((tbxIdCard != null)) {
                @__table["IdCard"] = tbxIdCard.Text;
            }
            if ((tbxUserNo != null)) {
                @__table["UserNo"] = tbxUserNo.Text;
            }
            if ((tbxMemo != null)) {
                @__table["Memo"] = tbxMemo.Text;
            }
            return @__table;
        }
        /// <summary>
        /// Start of the read-only item template. Its fields share IDs and bindings with the other
        /// two templates, but every input is disabled and the confidential fields show fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control77() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control78() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTrueName";
            @__ctrl.TabIndex = ((short)(1));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline required";
            // Enabled false renders the box disabled, so the user cannot change it and the browser
            // does not post its value.
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control78);
            @__ctrl.Init -= new System.EventHandler(this.tbxTrueName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxTrueName_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control78(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control79() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxCompanyName";
            @__ctrl.TabIndex = ((short)(2));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control79);
            @__ctrl.Init -= new System.EventHandler(this.tbxCompanyName_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxCompanyName_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("CompanyName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control80() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxStationText";
            @__ctrl.TabIndex = ((short)(3));
            @__ctrl.CssClass = "underline";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control80);
            return @__ctrl;
        }
        public void @__DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// The category list is filled and selected as in the other templates but cannot be
        /// changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control81() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlKind";
            @__ctrl.TabIndex = ((short)(4));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            @__ctrl.Init -= new System.EventHandler(this.ddlKind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlKind_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressKind", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control82() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTeam";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control82);
            @__ctrl.Init -= new System.EventHandler(this.ddlTeam_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlTeam_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = global::Web.Lib.MyCode("system_AddressTeam", "");
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control83() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control84() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMobilePhone";
            @__ctrl.TabIndex = ((short)(6));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control84);
            return @__ctrl;
        }
        public void @__DataBinding__control84(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("MobilePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control85() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxTelePhone";
            @__ctrl.TabIndex = ((short)(7));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control85);
            return @__ctrl;
        }
        public void @__DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control86() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIM";
            @__ctrl.TabIndex = ((short)(8));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control86);
            return @__ctrl;
        }
        public void @__DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("IM"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control87() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxPrivateEmail";
            @__ctrl.TabIndex = ((short)(9));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control87);
            return @__ctrl;
        }
        public void @__DataBinding__control87(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("PrivateEmail"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control88() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxAddress";
            @__ctrl.TabIndex = ((short)(10));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control88);
            @__ctrl.Init -= new System.EventHandler(this.tbxAddress_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxAddress_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control88(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Address"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control89() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image3";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// In this view sex is a disabled text box that shows the stored text directly, so any
        /// stored value is displayed, unlike the fixed-item lists of the editable templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control90() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxSex";
            @__ctrl.TabIndex = ((short)(11));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control90);
            return @__ctrl;
        }
        /// <summary>
        /// Shows the raw sex column, for example 男, or nothing when it is NULL.
        /// </summary>
        public void @__DataBinding__control90(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("sex"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control91() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBirthDay";
            @__ctrl.TabIndex = ((short)(12));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control91);
            return @__ctrl;
        }
        public void @__DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("BirthDay", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control92() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxContactDate";
            @__ctrl.TabIndex = ((short)(13));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control92);
            @__ctrl.Init -= new System.EventHandler(this.Today_Init);
            @__ctrl.Init += new System.EventHandler(this.Today_Init);
            return @__ctrl;
        }
        public void @__DataBinding__control92(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ContactDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control93() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Interest1";
            @__ctrl.TabIndex = ((short)(14));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.MaxLength = 20;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control93);
            return @__ctrl;
        }
        public void @__DataBinding__control93(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Interest"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control94() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Introduction";
            @__ctrl.TabIndex = ((short)(15));
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control94);
            return @__ctrl;
        }
        public void @__DataBinding__control94(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Introduction"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control95() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image4";
            @__ctrl.ImageUrl = "~/Content/images/web/expand.png";
            return @__ctrl;
        }
        /// <summary>
        /// Write access appears as text only, at 85% width; this view has no picker icon or hidden
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control96() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.TabIndex = ((short)(16));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control96);
            return @__ctrl;
        }
        public void @__DataBinding__control96(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control97() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRead";
            @__ctrl.TabIndex = ((short)(17));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control97);
            return @__ctrl;
        }
        public void @__DataBinding__control97(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        /// <summary>
        /// The ID card box shows the fixed text *** and has no DataBinding handler, so the stored
        /// IdCard value never reaches this view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control98() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxIdCard";
            @__ctrl.TabIndex = ((short)(18));
            @__ctrl.Text = "***";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        /// <summary>
        /// The account number is masked the same way, with no binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control99() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxUserNo";
            @__ctrl.TabIndex = ((short)(19));
            @__ctrl.Text = "***";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "underline";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        /// <summary>
        /// The remarks are masked too, in a multi-line box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control100() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxMemo";
            @__ctrl.TabIndex = ((short)(20));
            @__ctrl.Text = "***";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        /// <summary>
        /// The read-only view has a save button, but Visible is false so it does not render, and it
        /// carries no CommandName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control101() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.TabIndex = ((short)(99));
            @__ctrl.Text = "保 存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "clear";
            return @__ctrl;
        }
        /// <summary>
        /// Builds the read-only view: the same four columns and labels, with text boxes where the
        /// editable templates have pickers, and no button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;基本信息</li>
                    <li class=""li"">姓名
                        "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">公司
                        "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">职务
                        "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分类
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">分组
                        "));
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_head"">
                        "));
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;联系方式</li>
                    <li class=""li"">手机
                        "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">电话
                        "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">IM号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">邮箱
                        "));
            System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">地址
                        "));
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <br class=""clear"" />
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl13;
            __ctrl13 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;商务信息</li>
                    <li class=""li"">性别
                        "));
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">生日
                        "));
            System.Web.UI.WebControls.TextBox __ctrl15;
            __ctrl15 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">联系
                        "));
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">爱好
                        "));
            System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">简介：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                <ul class=""ul pct50 left"">
                    <li class=""form_menu"">
                        "));
            System.Web.UI.WebControls.Image __ctrl19;
            __ctrl19 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                        &nbsp;保密信息</li>
                    <li class=""li"">管理
                        "));
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">浏览
                        "));
            System.Web.UI.WebControls.TextBox __ctrl21;
            __ctrl21 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">证件
                        "));
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">账号
                        "));
            System.Web.UI.WebControls.TextBox __ctrl23;
            __ctrl23 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                    <li class=""li"">备注：
                    </li>
                    <li class=""li"">
                        "));
            System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(__ctrl24);
            // The hidden button follows the last list directly instead of sitting in a centered
            // div.
            @__parser.AddParsedSubObject(new LiteralControl(@"
                    </li>
                </ul>
                "));
            System.Web.UI.WebControls.Button __ctrl25;
            __ctrl25 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new LiteralControl(@"
            "));
        }
        /// <summary>
        /// Extract method for the read-only view. It reads the text boxes this view has, including
        /// tbxSex for the sex key; IdCard, UserNo, Memo and the two hidden rule values get no
        /// entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control76(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbxTrueName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTrueName")));
            System.Web.UI.WebControls.TextBox tbxCompanyName = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxCompanyName")));
            System.Web.UI.WebControls.TextBox tbxStationText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxStationText")));
            System.Web.UI.WebControls.DropDownList ddlKind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlKind")));
            System.Web.UI.WebControls.DropDownList ddlTeam = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddlTeam")));
            System.Web.UI.WebControls.TextBox tbxMobilePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxMobilePhone")));
            System.Web.UI.WebControls.TextBox tbxTelePhone = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTelePhone")));
            System.Web.UI.WebControls.TextBox tbxIM = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxIM")));
            System.Web.UI.WebControls.TextBox tbxPrivateEmail = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxPrivateEmail")));
            System.Web.UI.WebControls.TextBox tbxAddress = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxAddress")));
            System.Web.UI.WebControls.TextBox tbxSex = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSex")));
            System.Web.UI.WebControls.TextBox tbxBirthDay = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBirthDay")));
            System.Web.UI.WebControls.TextBox tbxContactDate = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxContactDate")));
            System.Web.UI.WebControls.TextBox tbxInterest1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Interest1")));
            System.Web.UI.WebControls.TextBox tbxIntroduction = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Introduction")));
            System.Web.UI.WebControls.TextBox tbxRuleWriteText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite")));
            System.Web.UI.WebControls.TextBox tbxRuleReadText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxTrueName != null)) {
                @__table["TrueName"] = tbxTrueName.Text;
            }
            if ((tbxCompanyName != null)) {
                @__table["CompanyName"] = tbxCompanyName.Text;
            }
            if ((tbxStationText != null)) {
                @__table["StationText"] = tbxStationText.Text;
            }
            if ((ddlKind != null)) {
                @__table["Kind"] = ddlKind.SelectedValue;
            }
            if ((ddlTeam != null)) {
                @__table["Team"] = ddlTeam.SelectedValue;
            }
            if ((tbxMobilePhone != null)) {
                @__table["MobilePhone"] = tbxMobilePhone.Text;
            }
            if ((tbxTelePhone != null)) {
                @__table["TelePhone"] = tbxTelePhone.Text;
            }
            if ((tbxIM != null)) {
                @__table["IM"] = tbxIM.Text;
            }
            if ((tbxPrivateEmail != null)) {
                @__table["PrivateEmail"] = tbxPrivateEmail.Text;
            }
            if ((tbxAddress != null)) {
                @__table["Address"] = tbxAddress.Text;
            }
            // Here sex comes from a text box's Text instead of a list's SelectedValue.
            if ((tbxSex != null)) {
                @__table["sex"] = tbxSex.Text;
            }
            if ((tbxBirthDay != null)) {
                @__table["BirthDay"] = tbxBirthDay.Text;
            }
            if ((tbxContactDate != null)) {
                @__table["ContactDate"] = tbxContactDate.Text;
            }
            if ((tbxInterest1 != null)) {
                @__table["Interest"] = tbxInterest1.Text;
            }
            if ((tbxIntroduction != null)) {
                @__table["Introduction"] = tbxIntroduction.Text;
            }
            if ((tbxRuleWriteText != null)) {
                @__table["RuleWriteText"] = tbxRuleWriteText.Text;
            }
            if ((tbxRuleReadText != null)) {
                @__table["RuleReadText"] = tbxRuleReadText.Text;
            }
            return @__table;
        }
        /// <summary>
        /// Creates FormView1 and stores it in the page's field so the base page can reach it. Each
        /// of the three templates pairs a builder with an extract method, and FormView1 uses the
        /// pair of the template in use when it inserts or updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            // The field is assigned first, before any other property is set.
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Edit mode uses the first pair, insert mode the second, and the read-only item mode
            // the third.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control7), new ExtractTemplateValuesMethod(this.@__ExtractValues__control7));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control42), new ExtractTemplateValuesMethod(this.@__ExtractValues__control42));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control76), new ExtractTemplateValuesMethod(this.@__ExtractValues__control76));
            @__ctrl.ID = "FormView1";
            // The data source is looked up by ID when FormView1 binds, so SqlDataSource1 may be
            // added to the form after it.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Two key fields: after a select FormView1 keeps the row's UserId and CompanyName, and
            // on update passes them with the original_ prefix; the update statement uses
            // original_UserId.
            string[] dataKeyNames = new string[2];
            dataKeyNames[0] = "UserId";
            dataKeyNames[1] = "CompanyName";
            @__ctrl.DataKeyNames = dataKeyNames;
            // Insert is the starting mode, so the blank insert template shows first; the edit
            // template appears only after the mode is changed to Edit.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Tooltip text 查询联系人 ('look up contact') for the whole view.
            @__ctrl.ToolTip = "查询联系人";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Base-page handlers: ItemInserted runs after an insert and ItemUpdated after an
            // update, the latter calling Web.Address.Save.
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            return @__ctrl;
        }
        /// <summary>
        /// Parameter for trueName in the insert statement. No Type is set, so no conversion is
        /// requested and the extracted string is used as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control103() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "trueName";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control104() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "companyName";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control105() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "stationText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control106() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "kind";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control107() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "team";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control108() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "mobilePhone";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control109() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "telephone";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control110() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "im";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control111() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "privateEmail";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control112() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "address";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control113() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "sex";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control114() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "birthday";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control115() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "contactDate";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control116() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "interest";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control117() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "introduction";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control118() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleWriteText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control119() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleWrite";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control120() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleReadText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control121() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleRead";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control122() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "idCard";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control123() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "userNo";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control124() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "memo";
            return @__ctrl;
        }
        /// <summary>
        /// Fills InsertParameters in the order of the insert statement's VALUES list: 22
        /// parameters, from trueName to memo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control103();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.@__BuildControl__control104();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.@__BuildControl__control105();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.@__BuildControl__control106();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.@__BuildControl__control107();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.@__BuildControl__control108();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.@__BuildControl__control109();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.@__BuildControl__control110();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9;
            __ctrl9 = this.@__BuildControl__control111();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10;
            __ctrl10 = this.@__BuildControl__control112();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11;
            __ctrl11 = this.@__BuildControl__control113();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12;
            __ctrl12 = this.@__BuildControl__control114();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.Parameter __ctrl13;
            __ctrl13 = this.@__BuildControl__control115();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.Parameter __ctrl14;
            __ctrl14 = this.@__BuildControl__control116();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.Parameter __ctrl15;
            __ctrl15 = this.@__BuildControl__control117();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.Parameter __ctrl16;
            __ctrl16 = this.@__BuildControl__control118();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.Parameter __ctrl17;
            __ctrl17 = this.@__BuildControl__control119();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.Parameter __ctrl18;
            __ctrl18 = this.@__BuildControl__control120();
            @__ctrl.Add(__ctrl18);
            System.Web.UI.WebControls.Parameter __ctrl19;
            __ctrl19 = this.@__BuildControl__control121();
            @__ctrl.Add(__ctrl19);
            System.Web.UI.WebControls.Parameter __ctrl20;
            __ctrl20 = this.@__BuildControl__control122();
            @__ctrl.Add(__ctrl20);
            System.Web.UI.WebControls.Parameter __ctrl21;
            __ctrl21 = this.@__BuildControl__control123();
            @__ctrl.Add(__ctrl21);
            System.Web.UI.WebControls.Parameter __ctrl22;
            __ctrl22 = this.@__BuildControl__control124();
            @__ctrl.Add(__ctrl22);
        }
        /// <summary>
        /// Select parameter UserId, taken from the query string field Id: AddressPost.aspx?Id=15
        /// selects the row whose UserId is 15. Without Id the value is null, and SqlDataSource by
        /// default cancels a select with a null parameter, so no row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control126() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "UserId";
            @__ctrl.QueryStringField = "Id";
            return @__ctrl;
        }
        /// <summary>
        /// The select has this single parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control125(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control126();
            @__ctrl.Add(__ctrl1);
        }
        /// <summary>
        /// Update parameters: the same 22 column names as for insert, followed by the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control128() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "trueName";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control129() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "companyName";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control130() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "stationText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control131() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "kind";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control132() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "team";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control133() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "mobilePhone";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control134() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "telephone";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control135() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "im";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control136() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "privateEmail";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control137() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "address";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control138() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "sex";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control139() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "birthday";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control140() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "contactDate";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control141() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "interest";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control142() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "introduction";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control143() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleWriteText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control144() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleWrite";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control145() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleReadText";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control146() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ruleRead";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control147() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "idCard";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control148() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "userNo";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control149() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "memo";
            return @__ctrl;
        }
        /// <summary>
        /// Filled from FormView1's UserId key through the original_{0} format; it drives the WHERE
        /// clause of the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control150() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_UserId";
            return @__ctrl;
        }
        /// <summary>
        /// Adds 23 parameters: the 22 column values, then original_UserId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control127(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control128();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.@__BuildControl__control129();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.@__BuildControl__control130();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.@__BuildControl__control131();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.@__BuildControl__control132();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.@__BuildControl__control133();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.@__BuildControl__control134();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.@__BuildControl__control135();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9;
            __ctrl9 = this.@__BuildControl__control136();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10;
            __ctrl10 = this.@__BuildControl__control137();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11;
            __ctrl11 = this.@__BuildControl__control138();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12;
            __ctrl12 = this.@__BuildControl__control139();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.Parameter __ctrl13;
            __ctrl13 = this.@__BuildControl__control140();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.Parameter __ctrl14;
            __ctrl14 = this.@__BuildControl__control141();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.Parameter __ctrl15;
            __ctrl15 = this.@__BuildControl__control142();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.Parameter __ctrl16;
            __ctrl16 = this.@__BuildControl__control143();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.Parameter __ctrl17;
            __ctrl17 = this.@__BuildControl__control144();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.Parameter __ctrl18;
            __ctrl18 = this.@__BuildControl__control145();
            @__ctrl.Add(__ctrl18);
            System.Web.UI.WebControls.Parameter __ctrl19;
            __ctrl19 = this.@__BuildControl__control146();
            @__ctrl.Add(__ctrl19);
            System.Web.UI.WebControls.Parameter __ctrl20;
            __ctrl20 = this.@__BuildControl__control147();
            @__ctrl.Add(__ctrl20);
            System.Web.UI.WebControls.Parameter __ctrl21;
            __ctrl21 = this.@__BuildControl__control148();
            @__ctrl.Add(__ctrl21);
            System.Web.UI.WebControls.Parameter __ctrl22;
            __ctrl22 = this.@__BuildControl__control149();
            @__ctrl.Add(__ctrl22);
            System.Web.UI.WebControls.Parameter __ctrl23;
            __ctrl23 = this.@__BuildControl__control150();
            @__ctrl.Add(__ctrl23);
        }
        /// <summary>
        /// Creates SqlDataSource1, the one data source behind FormView1, and stores it in the
        /// page's field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Selects one row by UserId. Birthday and ContactDate are converted to varchar(10)
            // with style 120, so they arrive as yyyy-mm-dd text, for example '2020-03-09', not as
            // DateTime values.
            @__ctrl.SelectCommand = @"SELECT userId,trueName,companyName,stationText,kind,team,mobilePhone,telephone,im,privateEmail,address,sex,CONVERT(varchar(10),Birthday,120) AS birthday,CONVERT(varchar(10),ContactDate,120) AS contactDate,interest,introduction,ruleWriteText,ruleWrite,ruleReadText,ruleRead,idCard,userNo,memo FROM system_Address WHERE (UserId = @UserId)";
            // Inserts every listed column except userId, taking each value from the parameter of
            // the same name.
            @__ctrl.InsertCommand = "INSERT INTO [system_Address] (trueName,companyName,stationText,kind,team,mobilePhone" +
                ",telephone,im,privateEmail,address,sex,birthday,contactDate,interest,introductio" +
                "n,ruleWriteText,ruleWrite,ruleReadText,ruleRead,idCard,userNo,memo) VALUES (@true" +
                "Name,@companyName,@stationText,@kind,@team,@mobilePhone,@telephone,@im,@privateEm" +
                "ail,@address,@sex,@birthday,@contactDate,@interest,@introduction,@ruleWriteText,@" +
                "ruleWrite,@ruleReadText,@ruleRead,@idCard,@userNo,@memo)";
            // Updates all 22 columns of the row whose UserId equals the key kept from the select.
            @__ctrl.UpdateCommand = "UPDATE system_Address SET trueName=@trueName,companyName=@companyName,stationText=@sta" +
                "tionText,kind=@kind,team=@team,mobilePhone=@mobilePhone,telephone=@telephone,im=@" +
                "im,privateEmail=@privateEmail,address=@address,sex=@sex,birthday=@birthday,contac" +
                "tDate=@contactDate,interest=@interest,introduction=@introduction,ruleWriteText=@r" +
                "uleWriteText,ruleWrite=@ruleWrite,ruleReadText=@ruleReadText,ruleRead=@ruleRead,id" +
                "Card=@idCard,userNo=@userNo,memo=@memo WHERE [UserId] = @original_UserId";
            // Old values and keys get the prefix original_, so the key UserId becomes the
            // parameter original_UserId.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // The parameter collections are filled before the data source is used: insert, select,
            // then update.
            this.@__BuildControl__control102(@__ctrl.InsertParameters);
            this.@__BuildControl__control125(@__ctrl.SelectParameters);
            this.@__BuildControl__control127(@__ctrl.UpdateParameters);
            // The connection string comes from the connectionStrings entry named ConnWeb in the
            // application's configuration.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // The base page's SqlDataSource1_Inserted runs after the insert command executes and
            // reads that command's parameters.
            @__ctrl.Inserted -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            @__ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            return @__ctrl;
        }
        /// <summary>
        /// Hidden field outside FormView1 holding a user id; its Init handler hdfUserId_Init is in
        /// the base page, and FormView1_ItemUpdated passes its value to Web.Address.Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfUserId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfUserId = @__ctrl;
            @__ctrl.ID = "hdfUserId";
            @__ctrl.Init -= new System.EventHandler(this.hdfUserId_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfUserId_Init);
            return @__ctrl;
        }
        /// <summary>
        /// Creates the server form holding FormView1, SqlDataSource1 and hdfUserId, in that order,
        /// and stores it in form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Enter in the form triggers the button found at FormView1$btnSave, that is btnSave
            // inside FormView1; each template defines a control with that ID.
            @__ctrl.DefaultButton = "FormView1$btnSave";
            @__ctrl.Attributes["class"] = "form";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.FormView __ctrl1;
            __ctrl1 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            System.Web.UI.WebControls.SqlDataSource __ctrl2;
            __ctrl2 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.@__BuildControlhdfUserId();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            return @__ctrl;
        }
        /// <summary>
        /// Builds the page's top-level content: doctype and html tag, the head, the body with the
        /// form, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_kit_addresspost_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so the request's culture is
            // set before the tree is built and before the bindings' CurrentCulture conversions
            // run.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        /// <summary>
        /// Called by the page framework while initialising: base setup first, then the shared
        /// string resource, the control tree, the file dependencies and finally input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_kit_addresspost_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_kit_addresspost_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when first read and markup-like input raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        /// <summary>
        /// Fixed number identifying this page type to the page framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -908648455;
        }
        /// <summary>
        /// Passes the request to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
