/*
 * Builds the control tree of the page at ~/App/Sys/Upgrade.aspx on every request: a head, a
 * two-tab Menu and a MultiView. The first View holds a license registration form and a GridView
 * bound to SqlDataSource2 over system_Licenses. The second holds a package drop-down,
 * SqlDataSource1 over system_Upgrade and a FormView with edit, insert, read-only and empty
 * templates. The constructor fills three static fields once. FrameworkInitialize then points the
 * page at the shared string resource, builds the tree and registers file dependencies, in that
 * order. Handlers wired here, such as btnRegSoft_Click, are inherited from Web.App.Sys.Upgrade.
 */
namespace ASP
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    /// <summary>
    /// Page handler type that adds control-tree construction to the logic and event handlers
    /// inherited from Web.App.Sys.Upgrade. IRequiresSessionState makes ASP.NET load read-write
    /// session state before the page runs. IHttpHandler lets the runtime send requests to
    /// ProcessRequest. Every handler method named in the wiring below is reached through the base
    /// class, since this class declares none of them.
    /// </summary>
    public class app_sys_upgrade_aspx : Web.App.Sys.Upgrade, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. Once it is true, later instances skip
        /// reading the string resource and building the dependency list, and reuse the two static
        /// fields below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once and passed to SetStringResourcePointer on
        /// every instance. CreateResourceBasedLiteralControl slices static head markup out of this
        /// block by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped file dependencies built from the page's own .aspx path. They are stored once and
        /// added to each instance's response in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_sys_upgrade_aspx()
        {
            // Set first so that URL resolution for relative links, such as the ../../Content
            // stylesheet hrefs, starts from the page's own folder ~/App/Sys/.
            this.AppRelativeVirtualPath = "~/App/Sys/Upgrade.aspx";
            // Only instances created while the flag is still false enter this block. The flag is
            // assigned last, after both static fields hold their values.
            if ((global::ASP.app_sys_upgrade_aspx.__initialized == false))
            {
                // Loads the resource block once. The offsets later passed to
                // CreateResourceBasedLiteralControl index into this block.
                global::ASP.app_sys_upgrade_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The dependency list has exactly one entry: the page's own virtual path.
                dependencies = new string[1];
                dependencies[0] = "~/App/Sys/Upgrade.aspx";
                // Converts the virtual path list into the wrapped form that
                // AddWrappedFileDependencies accepts in FrameworkInitialize.
                global::ASP.app_sys_upgrade_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_sys_upgrade_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the request's profile. The cast requires the profile object to be a
        /// DefaultProfile; any other profile type makes it throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed shortcut to the HttpApplication serving the request, cast to ASP.global_asax. An
        /// application object of another type makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element inside the head. With a server-side title present, the
        /// page's Title property has an element to write into at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for the site styles. The relative Href climbs two folders from
        /// ~/App/Sys/, so ../../Content/web.min.css resolves to ~/Content/web.min.css. The rel
        /// attribute is set through IAttributeAccessor because HtmlLink exposes only Href as a
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            @__ctrl.Href = "../../Content/web.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, under the same relative-path rule:
        /// ../../Content/jquery.datetimepicker.css maps to ~/Content/jquery.datetimepicker.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../Content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head with ID "head". Children render in the order they are added:
        /// title, the two stylesheet links, then a block of static markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The title goes in first, so it renders before both stylesheet links.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The rest of the head markup is not stored inline. It is the 321 characters starting
            // at offset 87467 of the string resource read in the constructor, and the true flag
            // marks that slice as ASCII-only. SetStringResourcePointer must already have run, or
            // there is nothing to slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(87467, 321, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab. Selected=true matches MultiView1's initial ActiveViewIndex of 0, so on first
        /// load the highlighted tab and the visible View agree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control7()
        {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            // The text is the registration tab label. Value "0" is the same number as View1's
            // index in MultiView1.
            @__ctrl.Text = "软件注册";
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab. Its Value "1" equals View2's index in MultiView1, just as the first tab's
        /// "0" equals View1's index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem @__BuildControl__control8()
        {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "软件升级";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the menu's item collection. The add order fixes the left-to-right order of tabs in
        /// the horizontal menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.MenuItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.MenuItem @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.MenuItem @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unselected static items get the CSS class "tab". The selected item gets "tab_selected"
        /// through StaticSelectedStyle, so the current tab is styled apart from the other one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.MenuItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "tab";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.MenuItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "tab_selected";
        }
        
        /// <summary>
        /// Builds Menu1, a horizontal two-tab strip. Clicking an item posts back and raises
        /// MenuItemClick, which goes to the inherited Menu1_MenuItemClick. The item Values "0" and
        /// "1" line up with the View indices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu @__BuildControlMenu1()
        {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            // Stores the control in the page's Menu1 member before configuring it, so handlers can
            // reach the menu by name once the tree is built.
            this.Menu1 = @__ctrl;
            // Applies any theme stylesheet skin before the explicit settings. The property
            // assignments that follow then override skin values rather than being overwritten by
            // them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // Items and both styles are filled into the collections the Menu already owns, not
            // replaced with new objects.
            this.@__BuildControl__control6(@__ctrl.Items);
            this.@__BuildControl__control9(@__ctrl.StaticMenuItemStyle);
            this.@__BuildControl__control10(@__ctrl.StaticSelectedStyle);
            // Removing before adding leaves exactly one subscription. Removing a handler that is
            // not attached does nothing, and the add then attaches it once. The same pair recurs
            // for every named event below.
            @__ctrl.MenuItemClick -= new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Product drop-down entries. Each Value is a short code, and Text is the Chinese display
        /// name the user sees. This first entry is not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Web";
            @__ctrl.Text = "互联网应用开发平台";
            return @__ctrl;
        }
        
        /// <summary>
        /// The second product entry is Selected, so a fresh registration form opens on this product
        /// rather than on the first row of the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "WebOA";
            @__ctrl.Text = "网络办公自动化软件";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "WebCRM";
            @__ctrl.Text = "客户进销存管理软件";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "WebHR";
            @__ctrl.Text = "人事和绩效管理软件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four product entries in display order. Reordering these calls reorders the
        /// drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Product selector in the registration form, 30% wide. Its items are fixed here, so unless
        /// they are changed at run time, SelectedValue is one of the four codes added below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlProductCode()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlProductCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlProductCode";
            // Percentage widths are relative to the containing element. The three controls on the
            // first form line take 30%, 15% and 9%, and the date box takes 10%.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30D);
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control11(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// License-count entries. Value holds the count as a digit string, and Text appends the
        /// unit characters for display. For example, Value "10" is shown as 10用户.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "10用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "20用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "30";
            @__ctrl.Text = "30用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "40";
            @__ctrl.Text = "40用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "50用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "60";
            @__ctrl.Text = "60用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "70";
            @__ctrl.Text = "70用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "80";
            @__ctrl.Text = "80用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "90";
            @__ctrl.Text = "90用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "100用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "200";
            @__ctrl.Text = "200用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "300";
            @__ctrl.Text = "300用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "500";
            @__ctrl.Text = "500用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "800";
            @__ctrl.Text = "800用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1000";
            @__ctrl.Text = "1000用户";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last entry of the list. Value "0" asks the user to type a count instead. It pairs with
        /// tbxLicenses, whose validator rejects a typed count of zero.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "填写用户数";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds sixteen entries: fifteen fixed counts rising from 10 to 1000, then the "0" entry
        /// for a typed count last. The fixed counts are the ten steps 10 to 100, followed by 200,
        /// 300, 500, 800 and 1000.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl16);
        }
        
        /// <summary>
        /// License-count drop-down, 15% wide. It has no AutoPostBack, so choosing the typed-count
        /// entry does not post back on its own. The selection is read when the form is next
        /// submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlLicenses()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLicenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlLicenses";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control16(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text license count next to the drop-down. Only RegularExpressionValidator3 checks
        /// it, and that validator does not test empty text, so a blank box passes validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxLicenses()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxLicenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxLicenses";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(9D);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks tbxLicenses when a control in group RegSoft submits. The whole text must be
        /// digits with at least one digit from 1 to 9. For example, "25" and "007" pass, while "0",
        /// "000", "-5" and "2.5" fail. A blank box is skipped by this validator type. The visible
        /// error is "*", and the ToolTip carries the message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlRegularExpressionValidator3()
        {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator3";
            // ControlToValidate is resolved by ID inside the same naming container. The validator
            // and tbxLicenses both sit in View1 under the page.
            @__ctrl.ControlToValidate = "tbxLicenses";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "必须输入正整数";
            @__ctrl.ValidationExpression = "^[0-9]*[1-9][0-9]*$";
            @__ctrl.ValidationGroup = "RegSoft";
            return @__ctrl;
        }
        
        /// <summary>
        /// Expiry-date text box, 10% wide. No validator is attached here, so any text, including
        /// none, passes page validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxExpiredDate()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxExpiredDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxExpiredDate";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(10D);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registration-name box at 87% width. RequiredFieldValidator15 makes it mandatory for the
        /// RegSoft group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxRegName()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxRegName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRegName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(87D);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires tbxRegName to be non-blank when a RegSoft control submits. The required check
        /// trims the value first, so whitespace-only input counts as empty. The visible marker is a
        /// "*" child literal rather than ErrorMessage, and the ToolTip holds the prompt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator15()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator15";
            @__ctrl.ControlToValidate = "tbxRegName";
            @__ctrl.ToolTip = "请输入注册单位！";
            @__ctrl.ValidationGroup = "RegSoft";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Four-row multi-line box for the registration code, 87% wide. RequiredFieldValidator14
        /// makes it mandatory in group RegSoft.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbxRegCode()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxRegCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRegCode";
            @__ctrl.Rows = 4;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(87D);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as RequiredFieldValidator15, applied to tbxRegCode: a trimmed, non-empty
        /// value is required, a "*" marker is shown, and the prompt sits in the ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator14()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator14";
            @__ctrl.ControlToValidate = "tbxRegCode";
            @__ctrl.ToolTip = "请输入注册码！";
            @__ctrl.ValidationGroup = "RegSoft";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button for the registration form. Its group "RegSoft" makes a click run only
        /// RegularExpressionValidator3 and the two required validators. In the browser, failing
        /// validators block the click. On the server, Click still reaches btnRegSoft_Click, with
        /// Page.IsValid reporting the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRegSoft()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRegSoft = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRegSoft";
            @__ctrl.Text = " 注册 ";
            @__ctrl.ValidationGroup = "RegSoft";
            @__ctrl.Click -= new System.EventHandler(this.btnRegSoft_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRegSoft_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameter for SqlDataSource2, typed Int32. Its name follows the "original_{0}"
        /// format, so a row's Id data key arrives here when the grid runs Delete. Non-numeric text
        /// would fail the Int32 conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control34()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// The delete collection holds only original_Id, which is the single placeholder in the
        /// DELETE statement.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control36()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control37()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Licenses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control38()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control39()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control40()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control41()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control42()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control43()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegKey";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control44()
        {
            // Typed DateTime, so the incoming value is converted to a date before the command
            // runs. Text that cannot be read as a date makes that conversion fail.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control45()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the ten update parameters. The first nine match the SET list, and the tenth,
        /// original_Id, feeds the WHERE clause. Licenses, ProductName and Description have no Type,
        /// so their values pass through unconverted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control47()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control48()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control49()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control50()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control51()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control52()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control53()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegKey";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control54()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// Eight insert parameters, one for each VALUES placeholder and in the same order. There is
        /// no original_ entry because an insert has no old values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Data source for the license grid in View1. All four statements target system_Licenses
        /// through the ConnWeb connection string. GridView1 finds this control through its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            // With CompareAllValues, every old field value is passed as an original_ parameter
            // alongside the keys. The SQL below names only original_Id, so the other old values do
            // not enter any WHERE clause.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            // Removes exactly the row whose Id equals the grid row's Id key. Because Id is the
            // only condition, a missing Id deletes nothing.
            @__ctrl.DeleteCommand = "DELETE FROM [system_Licenses] WHERE [Id] = @original_Id";
            @__ctrl.InsertCommand = "INSERT INTO [system_Licenses] ([Version], [ProductName], [ProductCode], [Des" +
                    "cription], [RegName], [RegCode], [RegKey], [RegDate]) VALUES (@Version, @Produc" +
                    "tName, @ProductCode, @Description, @RegName, @RegCode, @RegKey, @RegDate)";
            // Turns a key or old-value name into its parameter name. For example, Id becomes
            // original_Id, which is the name used in the DELETE and UPDATE WHERE clauses.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Returns rows newest first by Id. ISNULL([Upgrade],0) AS Upgrade replaces a NULL flag
            // with 0, so the check box binding's cast to bool never receives DBNull from this
            // query.
            @__ctrl.SelectCommand = "SELECT [Id],[ProductName],[ProductCode],[Version],[Licenses], [RegName], [RegCode]" +
                    ", [RegDate], [UpgradeDate], ISNULL([Upgrade],0) AS Upgrade FROM [system_Licenses" +
                    "] Order By Id Desc";
            @__ctrl.UpdateCommand = "UPDATE [system_Licenses] SET [Version] = @Version,[Licenses] = @Licenses, [Produ" +
                    "ctName] = @ProductName,[ProductCode] = @ProductCode,[Description] = @Descriptio" +
                    "n, [RegName] = @RegName, [RegCode] = @RegCode, [RegKey] = @RegKey, [RegDate] = @" +
                    "RegDate WHERE [Id] = @original_Id";
            // Each parameter builder fills the collection the data source already owns. Delete,
            // update and insert each get their own set.
            this.@__BuildControl__control33(@__ctrl.DeleteParameters);
            this.@__BuildControl__control35(@__ctrl.UpdateParameters);
            this.@__BuildControl__control46(@__ctrl.InsertParameters);
            // Reads the ConnWeb entry from the application's connection-strings configuration each
            // time the control is built. SqlDataSource1 uses the same entry.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Alternating rows get class grid_even. Normal rows get grid_body and the header gets
        /// grid_head through the styles set in the grid builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.Style @__ctrl)
        {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Product-name column. ControlStyle's 80px width applies to controls inside the cell, for
        /// example an edit box, and the header cancels the default bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control57()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProductName";
            @__ctrl.HeaderText = "产 品 名 称";
            this.@__BuildControl__control58(@__ctrl.ControlStyle);
            this.@__BuildControl__control59(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.WebControls.Style @__ctrl)
        {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Product-code column. Visible=false keeps it out of the rendered grid, but ProductCode
        /// still reaches each row through DataKeyNames.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control60()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProductCode";
            @__ctrl.HeaderText = "产品代码";
            @__ctrl.SortExpression = "ProductCode";
            @__ctrl.Visible = false;
            this.@__BuildControl__control61(@__ctrl.ControlStyle);
            this.@__BuildControl__control62(@__ctrl.HeaderStyle);
            this.@__BuildControl__control63(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Version column. ReadOnly keeps it as plain text even when a row is in edit mode, so a
        /// grid edit does not supply a new Version from this column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control64()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Version";
            @__ctrl.HeaderText = "产品版本";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control65(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Registration-name column. SortExpression names RegName, and the header cancels bold like
        /// the other headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control66()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RegName";
            @__ctrl.HeaderText = "注 册 单 位";
            @__ctrl.SortExpression = "RegName";
            this.@__BuildControl__control67(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// License-count column. The header and cells are centered so the numbers line up under the
        /// title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control68()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Licenses";
            @__ctrl.HeaderText = "许可用户";
            @__ctrl.SortExpression = "Licenses";
            this.@__BuildControl__control69(@__ctrl.HeaderStyle);
            this.@__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable multi-line box in the registration-code column's edit template. Its DataBinding
        /// handler fills it from RegCode each time the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control73()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // TemplateControl is the page, so Eval inside the binding handler resolves against the
            // page and its current data item.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control73);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the containing row binds. The BindingContainer must implement
        /// IDataItemContainer, which grid rows do. Eval reads RegCode from the current item, and
        /// Convert.ToString turns DBNull into an empty string, so a NULL code shows as a blank box.
        /// </summary>
        public void @__DataBinding__control73(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Page.GetDataItem returns the item currently being bound. When it is null, the text
            // keeps its previous value instead of being overwritten.
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RegCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Template build method. It creates TextBox1 inside the given cell container each time the
        /// edit template is applied to a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control73();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Reads TextBox1 back from a row and returns {RegCode: text} for a two-way update. If the
        /// box is not in the container, the dictionary stays empty rather than holding a null
        /// entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control72(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["RegCode"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Read-only twin of TextBox1 for the item template. ReadOnly blocks edits in the browser,
        /// yet its extractor still reports RegCode, so read-only rows can supply old values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control75()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            @__ctrl.ReadOnly = true;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control75);
            return @__ctrl;
        }
        
        public void @__DataBinding__control75(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RegCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control75();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control74(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox2")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["RegCode"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Hidden registration-code column. The edit template uses the editable box and the item
        /// template the read-only one. Each template pairs a build method with an extract method in
        /// CompiledBindableTemplateBuilder, which is what lets values flow back out of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control71()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder @__tb1;
            @__tb1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control72), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control72));
            @__ctrl.EditItemTemplate = @__tb1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tb2;
            @__tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control74), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control74));
            @__ctrl.ItemTemplate = @__tb2;
            @__ctrl.HeaderText = "注册代码";
            @__ctrl.SortExpression = "RegCode";
            @__ctrl.Visible = false;
            this.@__BuildControl__control76(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.WebControls.Style @__ctrl)
        {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Registration-date column. "{0:d}" prints the date part in the current culture's
        /// short-date pattern. HtmlEncode=false writes the formatted text into the cell without
        /// HTML-encoding it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control77()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RegDate";
            @__ctrl.DataFormatString = "{0:d}";
            @__ctrl.HeaderText = "注册日期";
            @__ctrl.HtmlEncode = false;
            @__ctrl.SortExpression = "RegDate";
            this.@__BuildControl__control78(@__ctrl.ControlStyle);
            this.@__BuildControl__control79(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Expiry column bound to UpgradeDate, also in short-date form. Unlike RegDate, it keeps
        /// HTML encoding on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control80()
        {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "UpgradeDate";
            @__ctrl.DataFormatString = "{0:d}";
            @__ctrl.HeaderText = "到期日期";
            @__ctrl.SortExpression = "UpgradeDate";
            this.@__BuildControl__control81(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box bound to Upgrade. AutoPostBack submits the form as soon as the box is toggled,
        /// raising CheckedChanged into cbxUpgrade_CheckedChanged. Each grid row is its own naming
        /// container, so the repeated ID cbxUpgrade stays unique per row, and the sender identifies
        /// which row changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control84()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxUpgrade";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control84);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets Checked by unboxing Upgrade to bool. The boxed value must be a bool; the select's
        /// ISNULL keeps DBNull out of this cast for rows with no flag.
        /// </summary>
        public void @__DataBinding__control84(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Checked = ((bool)(this.Eval("Upgrade")));
            }
        }
        
        /// <summary>
        /// Edit-template build method. The whitespace literals around the check box reproduce the
        /// spacing of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Returns {Upgrade: Checked} for the row, so an edit carries the box's state back out. The
        /// entry is left out if the box cannot be found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control83(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxUpgrade")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["Upgrade"] = @__ctrl.Checked;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Item-template copy of the same check box. Because of it, the box is live and posts back
        /// even when the row is not in edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control86()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxUpgrade";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control86);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            return @__ctrl;
        }
        
        public void @__DataBinding__control86(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Checked = ((bool)(this.Eval("Upgrade")));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control85(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxUpgrade")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["Upgrade"] = @__ctrl.Checked;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// The upgrade column's header is blue and not bold. Its cells are centered and 30px wide
        /// so the lone check box sits in a narrow column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// Upgrade column. Both read-only and edit rows show an auto-posting check box bound to
        /// Upgrade, and both templates have extractors reporting the flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control82()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder @__tb1;
            @__tb1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control83), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control83));
            @__ctrl.EditItemTemplate = @__tb1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tb2;
            @__tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control85), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control85));
            @__ctrl.ItemTemplate = @__tb2;
            @__ctrl.HeaderText = "升级";
            this.@__BuildControl__control87(@__ctrl.HeaderStyle);
            this.@__BuildControl__control88(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row delete link. CommandName Delete makes GridView1 run SqlDataSource2's DELETE with the
        /// row's Id key as original_Id, then raise RowDeleted. CausesValidation=false keeps the
        /// registration validators from blocking it. The confirm in OnClientClick returns false on
        /// Cancel, which stops the postback in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control91()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前注册信息吗？\');";
            @__ctrl.Text = "删除";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item-template build method for the management column. It places the delete link between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }
        
        /// <summary>
        /// Management column. It has only an item template, and its extractor is null because the
        /// delete link carries no field values. ShowHeader=false leaves the header text out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control89()
        {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledBindableTemplateBuilder @__tb;
            @__tb = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control90), null);
            @__ctrl.ItemTemplate = @__tb;
            @__ctrl.HeaderText = "管理";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control92(@__ctrl.HeaderStyle);
            this.@__BuildControl__control93(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds ten columns in display order: product name, hidden product code, version,
        /// registration name, licenses, hidden registration code, registration date, expiry date,
        /// upgrade flag and the delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl)
        {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control89();
            @__ctrl.Add(@__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// License grid in View1. AutoGenerateColumns=false limits it to the ten columns above.
        /// DataSourceID binds it to SqlDataSource2 during the page's automatic data-binding step,
        /// so no explicit DataBind call is needed to fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1()
        {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "grid";
            string[] @__dataKeyNames;
            // Each row has two data keys. Id drives the DELETE WHERE clause through original_Id.
            // ProductCode is carried in DataKeys, and under CompareAllValues it also reaches the
            // data source as original_ProductCode.
            @__dataKeyNames = new string[2];
            @__dataKeyNames[0] = "Id";
            @__dataKeyNames[1] = "ProductCode";
            @__ctrl.DataKeyNames = @__dataKeyNames;
            // Resolved by ID inside the same naming container. SqlDataSource2 is added to View1
            // just before this grid.
            @__ctrl.DataSourceID = "SqlDataSource2";
            this.@__BuildControl__control55(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control56(@__ctrl.Columns);
            this.@__BuildControl__control94(@__ctrl.HeaderStyle);
            this.@__BuildControl__control95(@__ctrl.RowStyle);
            // After a row delete completes, GridView1 raises RowDeleted with the affected-row
            // count and any exception, and passes it to the inherited GridView1_RowDeleted.
            @__ctrl.RowDeleted -= new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
            @__ctrl.RowDeleted += new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Registration tab. It holds the form list with its controls and validators, then
        /// SqlDataSource2, then GridView1. Static HTML between controls is kept as LiteralControl
        /// children, and everything renders in exactly the order it is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView1()
        {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_menu\">产品名称：\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlProductCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal ends the product line and starts the license label, so the drop-down,
            // count box and date box render on one list item.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;许可用户：                      \r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlddlLicenses();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltbxLicenses();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl4 = this.@__BuildControlRegularExpressionValidator3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        到期时间："));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbxExpiredDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">注册单位：\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbxRegName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.@__BuildControlRequiredFieldValidator15();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">注册代码：\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbxRegCode();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9 = this.@__BuildControlRequiredFieldValidator14();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"aligncenter\">\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnRegSoft();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li style=\"height: 60px\"></li>\r\n                </ul>\r\n                "));
            // The data source renders no visible markup. It sits between the form and the grid
            // only so the grid can find it by ID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl11 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.GridView @__ctrl12 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource1 delete parameter. The "original_{0}" format turns FormView1's Version key
        /// into original_Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control97()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control96(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control97();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control99()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReleaseDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control100()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control101()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control102()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control103()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateDataBase";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control104()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateProgram";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control105()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control106()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control98(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control99();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control102();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control103();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control104();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control105();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control106();
            @__ctrl.Add(@__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control108()
        {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // ControlID is looked up by ID in the same naming container. DropDownList1 and
            // SqlDataSource1 both sit in View2 under the page.
            @__ctrl.ControlID = "DropDownList1";
            @__ctrl.Name = "Version";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control108();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control110()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control111()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReleaseDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control112()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control113()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control114()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateDataBase";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control115()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control116()
        {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateProgram";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Seven insert parameters, in the same order as the VALUES list. Censor has no Type, so
        /// the check box's boolean passes through unconverted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control109(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control110();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control111();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control112();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control113();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control114();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control115();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control116();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Data source for FormView1 in View2, over system_Upgrade keyed by Version. Select fetches
        /// the single row for the drop-down's version, while update and delete locate the row
        /// through original_Version. It uses the same ConnWeb entry as the license grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            @__ctrl.DeleteCommand = "DELETE FROM [system_Upgrade] WHERE [Version] = @original_Version";
            // Inserts one package row from the seven parameters, then assigns SCOPE_IDENTITY() to
            // @Version within the same batch.
            @__ctrl.InsertCommand = @"INSERT INTO [system_Upgrade] ([Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor]) VALUES (@Version, @ReleaseDate, @Subject, @Description, @UpdateDataBase, @UpdateProgram, @Censor);SET @Version = SCOPE_IDENTITY()";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectCommand = "SELECT [Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [Upd" +
                    "ateProgram], [Censor] FROM [system_Upgrade] WHERE ([Version] = @Version)";
            @__ctrl.UpdateCommand = "UPDATE [system_Upgrade] SET [ReleaseDate] = @ReleaseDate, [Version] = @Version, " +
                    "[Subject] = @Subject, [Description] = @Description, [UpdateDataBase] = @UpdateD" +
                    "ataBase, [UpdateProgram] = @UpdateProgram, [Censor] = @Censor WHERE [Version] =" +
                    " @original_Version";
            this.@__BuildControl__control96(@__ctrl.DeleteParameters);
            this.@__BuildControl__control98(@__ctrl.UpdateParameters);
            // Of the four statements, only the select reads a control value. The other three take
            // values the FormView supplies from its templates and keys.
            this.@__BuildControl__control107(@__ctrl.SelectParameters);
            this.@__BuildControl__control109(@__ctrl.InsertParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // After the INSERT runs, SqlDataSource raises Inserted with the command and
            // affected-row count, passing it to the inherited SqlDataSource1_Inserted.
            @__ctrl.Inserted -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            @__ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Package chooser. AutoPostBack submits on each change and raises SelectedIndexChanged.
        /// Since SqlDataSource1's select reads SelectedValue, the form shows the newly chosen
        /// package once it rebinds. DataBound fires after the items are filled, which lets the
        /// inherited handler adjust the filled list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlDropDownList1()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList1";
            @__ctrl.AutoPostBack = true;
            // Each item displays the computed Text column and uses Version as its value, which is
            // what the ControlParameter sends as @Version.
            @__ctrl.DataTextField = "Text";
            @__ctrl.DataValueField = "Version";
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingDropDownList1);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            @__ctrl.DataBound -= new System.EventHandler(this.DropDownList1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.DropDownList1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns the list's data source inside DataBinding, so each DataBind on the list fetches
        /// packages afresh. The SQL fragments passed in build Text as Version, a tab (CHAR(9)) and
        /// Subject; for example, version 2.0 with subject Fix yields 2.0&lt;TAB&gt;Fix. They also
        /// skip NULL versions and order the rows by Version.
        /// </summary>
        public void @__DataBindingDropDownList1(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            // The cast requires the list's binding container to be the page type. That holds here
            // because the list sits in View2 with no templated control between it and the page.
            Web.App.Sys.Upgrade Container = ((Web.App.Sys.Upgrade)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.GetTable("system_Upgrade", "Version + CHAR(9) + Subject AS Text,Version", "Version IS NOT NULL ORDER BY Version");
        }
        
        /// <summary>
        /// Connection-string chooser. This builder adds no items and no postback, so its list
        /// starts empty when the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlConnStr()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlConnStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlConnStr";
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for a database path, shown in blue. It is created with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControldb_Path()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.db_Path = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "db_Path";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-template subject box. The ID SubjectTextBox repeats in the insert and item
        /// templates, which works because FormView instantiates one template at a time. Each
        /// template's extractor finds the box by this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control118()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control118);
            return @__ctrl;
        }
        
        public void @__DataBinding__control118(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            // In a FormView template the binding container is the FormView itself, and the cast
            // relies on that.
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// The edit template's validators have no ValidationGroup. They belong to the default group
        /// that UpdatePack, also without a group, validates. The insert template's copies use group
        /// "insert" instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control119()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control120()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control120);
            return @__ctrl;
        }
        
        public void @__DataBinding__control120(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control121()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control122()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control122);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval with "{0:d}" renders the date as short-date text in the current culture and returns
        /// an empty string for NULL. On update, this text travels back through the DateTime-typed
        /// ReleaseDate parameter.
        /// </summary>
        public void @__DataBinding__control122(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control123()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control124()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control124);
            return @__ctrl;
        }
        
        public void @__DataBinding__control124(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Program-upgrade box. Unlike the other text areas it has no CssClass and no fixed height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control125()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control125);
            return @__ctrl;
        }
        
        public void @__DataBinding__control125(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control126()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control126);
            return @__ctrl;
        }
        
        public void @__DataBinding__control126(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-mode "allow upgrade" flag bound to Censor. TextAlign Left puts the caption before
        /// the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control127()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Censor2";
            @__ctrl.Text = "允许升级";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(40D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control127);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unboxes Censor to bool. Unlike the grid query, SqlDataSource1's select has no ISNULL, so
        /// the row needs a non-NULL Censor. DBNull cannot be unboxed to bool and would throw
        /// InvalidCastException here.
        /// </summary>
        public void @__DataBinding__control127(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// CommandName Update makes FormView1 extract the edit template's values, run
        /// SqlDataSource1's UPDATE, raise ItemUpdated and return to DefaultMode. Having no
        /// ValidationGroup, it validates the default group first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control128()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdatePack";
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新升级包";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel returns FormView1 to DefaultMode without touching the data.
        /// CausesValidation=false lets it work while required fields are still empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control129()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "取消";
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-template build method. An ordered list holds subject, version and release date on
        /// the first item, then description, the database-upgrade text and the program text. The
        /// last item holds the flag and the two command controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control117(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <ol class=\"ol\">\r\n                            <li>升级包标题：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control117(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor2")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null))
            {
                extractedValues["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null))
            {
                extractedValues["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null))
            {
                extractedValues["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null))
            {
                extractedValues["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null))
            {
                extractedValues["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null))
            {
                extractedValues["Censor"] = @__ctrl6.Checked;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control131()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control131);
            return @__ctrl;
        }
        
        public void @__DataBinding__control131(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-template validators use group "insert". Only InsertPack, which shares that group,
        /// runs them: subject, version and release date must be non-blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control132()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control133()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control133);
            return @__ctrl;
        }
        
        public void @__DataBinding__control133(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control134()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control135()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            // ValidationGroup on a TextBox only takes effect if the box posts back itself.
            // AutoPostBack is not set here.
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control135);
            return @__ctrl;
        }
        
        public void @__DataBinding__control135(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control136()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control137()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control137);
            return @__ctrl;
        }
        
        public void @__DataBinding__control137(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control138()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control138);
            return @__ctrl;
        }
        
        public void @__DataBinding__control138(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control139()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control139);
            return @__ctrl;
        }
        
        public void @__DataBinding__control139(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control140()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Censor1";
            @__ctrl.Text = "允许升级";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(45D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control140);
            return @__ctrl;
        }
        
        /// <summary>
        /// In insert mode the FormView has no data item, so this handler skips the assignment and
        /// the flag starts unchecked.
        /// </summary>
        public void @__DataBinding__control140(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Insert command. It checks the "insert" validators, then FormView1 extracts values
        /// through the insert extractor, runs SqlDataSource1's INSERT and raises ItemInserted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control141()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "InsertPack";
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "新增升级包";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs the inherited btnRun_Click. UseSubmitBehavior=false renders a plain button that
        /// posts through script, so pressing Enter in a text box does not trigger it. With no
        /// ValidationGroup, it validates the default group rather than "insert".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control142()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRun";
            @__ctrl.Text = "运行升级包";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Click -= new System.EventHandler(this.btnRun_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRun_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link in the insert template. Visible=false keeps it out of the output, so insert
        /// mode offers no visible cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control143()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "取消";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert-template build method. Its layout matches the edit template, but the button line
        /// holds InsertPack and btnRun.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control130(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         <ol class=\"ol\">\r\n                            <li>升级包标题：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp; &nbsp; &nbsp; "));
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl13 = this.@__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// Insert-template extractor. It produces the same keys as the edit extractor, except that
        /// Censor comes from cbx_Censor1.Checked, and the keys match SqlDataSource1's insert
        /// parameter names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control130(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor1")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null))
            {
                extractedValues["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null))
            {
                extractedValues["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null))
            {
                extractedValues["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null))
            {
                extractedValues["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null))
            {
                extractedValues["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null))
            {
                extractedValues["Censor"] = @__ctrl6.Checked;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Item-mode fields are ReadOnly text boxes rather than labels, so the layout matches the
        /// edit and insert forms. The database and program boxes further down are not marked
        /// ReadOnly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control145()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30D);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control145);
            return @__ctrl;
        }
        
        public void @__DataBinding__control145(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// These required validators check read-only boxes in the default group. btnRun in this
        /// template has no group, so clicking it runs them too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control146()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control147()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control147);
            return @__ctrl;
        }
        
        public void @__DataBinding__control147(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control148()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control149()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(15D);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control149);
            return @__ctrl;
        }
        
        public void @__DataBinding__control149(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control150()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control151()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control151);
            return @__ctrl;
        }
        
        public void @__DataBinding__control151(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control152()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control152);
            return @__ctrl;
        }
        
        public void @__DataBinding__control152(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control153()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control153);
            return @__ctrl;
        }
        
        public void @__DataBinding__control153(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// CommandName New switches FormView1 to insert mode and shows the insert template. It
        /// skips validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control154()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新增";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item-mode run button. EnableViewState=false means the Enabled value set during binding
        /// is not kept across postbacks; if a postback does not rebind, the button stays at its
        /// default, enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control155()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRun";
            @__ctrl.EnableViewState = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "运行升级包";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control155);
            @__ctrl.Click -= new System.EventHandler(this.btnRun_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRun_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the button only when Censor is true, so a package not marked to allow upgrading
        /// shows a disabled run button. The same non-NULL Censor requirement applies as in the edit
        /// check box.
        /// </summary>
        public void @__DataBinding__control155(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Enabled = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// CommandName Edit switches FormView1 to edit mode for the shown row, using the edit
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control156()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EditButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete runs SqlDataSource1's DELETE with the Version data key as original_Version, then
        /// raises ItemDeleted. The browser confirm returning false cancels the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control157()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前升级包吗？\');";
            @__ctrl.Text = "删除";
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item-template build method. The read-only fields come first, then a centered line with
        /// New, Run, Edit and Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control144(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <ol class=\"ol\">\r\n                            <li>升级包标题：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"aligncenter\">\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl10 = this.@__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                            \r\n                                &nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                               \r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl13 = this.@__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// Item-mode extractor. It reports the shown values so FormView can pass them as old
        /// values, for example on delete. Censor is read from btnRun.Enabled, which binding set
        /// from Censor, so a package whose Censor is false yields Censor=false here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control144(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.Button)(@__container.FindControl("btnRun")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null))
            {
                extractedValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null))
            {
                extractedValues["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null))
            {
                extractedValues["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null))
            {
                extractedValues["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null))
            {
                extractedValues["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null))
            {
                extractedValues["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null))
            {
                extractedValues["Censor"] = @__ctrl6.Enabled;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Shown when FormView1 is in read-only mode and the select returns no row. Its only
        /// content is a New link that switches to insert mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control159()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新增";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control158(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Package form in View2, bound to SqlDataSource1 by ID. Three bindable templates (edit,
        /// insert and item) each pair a build method with an extract method. The empty-data
        /// template uses a plain builder because it carries no values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1()
        {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledBindableTemplateBuilder @__tb1;
            @__tb1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control117), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control117));
            @__ctrl.EditItemTemplate = @__tb1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tb2;
            @__tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control130), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control130));
            @__ctrl.InsertItemTemplate = @__tb2;
            System.Web.UI.CompiledBindableTemplateBuilder @__tb3;
            @__tb3 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control144), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control144));
            @__ctrl.ItemTemplate = @__tb3;
            System.Web.UI.CompiledTemplateBuilder @__tb4;
            @__tb4 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control158));
            @__ctrl.EmptyDataTemplate = @__tb4;
            @__ctrl.ID = "FormView1";
            string[] @__dataKeyNames;
            @__dataKeyNames = new string[1];
            // Version is the only key. FormView keeps it and passes it to update and delete as
            // original_Version.
            @__dataKeyNames[0] = "Version";
            @__ctrl.DataKeyNames = @__dataKeyNames;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The form starts in insert mode and returns to it after an insert, update or cancel,
            // showing a blank package form unless a handler changes the mode.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // No outer table is rendered, so the template's ol markup is emitted directly inside
            // View2.
            @__ctrl.RenderOuterTable = false;
            // Delete, insert and update each raise an after-event that carries the affected-row
            // count, routed to the inherited FormView1_ItemDeleted, FormView1_ItemInserted and
            // FormView1_ItemUpdated.
            @__ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upgrade tab. It holds SqlDataSource1, then the drop-down line with the connection
        /// chooser and the path label, then FormView1. SqlDataSource1's ControlParameter finds
        /// DropDownList1 by ID in the same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlView2()
        {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_menu\">\r\n                    <dt>选择升级包：\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControlDropDownList1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;连接串：\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddlConnStr();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;数据库路径：\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControldb_Path();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                </dl>\r\n                "));
            System.Web.UI.WebControls.FormView @__ctrl5 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// ActiveViewIndex 0 shows the registration View on first load, and only the active View
        /// renders. Views are indexed in add order, so View1 is 0 and View2 is 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1()
        {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.ID = "MultiView1";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server form holding the menu and the MultiView. Every control that posts back on this
        /// page sits inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // The next two attributes add the "form" class and an onsubmit script. Before each
            // submit, that script calls popup on the parent window, passing this frame's window,
            // so the page relies on being hosted in a frame whose parent defines popup.
            @__ctrl.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Menu @__ctrl1 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.MultiView @__ctrl2 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Root builder. It emits the DOCTYPE and html opening as one literal, then the head, the
        /// body opening, form1 and the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_sys_upgrade_aspx @__ctrl)
        {
            // Runs before any control exists, so culture settings from the base page apply to
            // everything built and bound afterwards, including the CurrentCulture that
            // Convert.ToString uses in the bindings.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Per-instance setup called by the page framework. Base initialization comes first, then
        /// the string resource pointer, then the tree, then the file dependencies. The pointer must
        /// precede the tree because the head's resource literal reads from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_sys_upgrade_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_sys_upgrade_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number that the framework uses as this page type's identifier in its
        /// view-state handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 895913693;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It hands the whole request to the base page's processing and
        /// lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
