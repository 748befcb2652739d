/*
 * Builds the control tree of a page that inserts, edits and shows one row of the Web_Show table,
 * using a FormView bound to a SqlDataSource. FrameworkInitialize attaches the shared string
 * resource and calls __BuildControlTree, which adds the head and form1. Form1 holds
 * SqlDataSource1, the hdfId, hdfUser and hdfUserText hidden fields, and FormView1. FormView1
 * builds its edit, insert and read-only templates on demand through __BuildControl__control42, 60
 * and 76. The matching __ExtractValues methods turn the posted controls into the dictionaries sent
 * to UPDATE and INSERT, and each field control has its own DataBinding method that copies one
 * column from the current row.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
    
    #line default
    #line hidden
    
    #line 8 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
    using System.Web.Security;

    #line default
    #line hidden

    #line 3 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
    using Web.App.Web.Show.Adm;
    
    #line default
    #line hidden
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    #line 2 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
    // Page handler type that requires session state. SqlDataSource1, hdfId, hdfUser, hdfUserText,
    // FormView1 and form1 are inherited from Web.App.Web.Show.Adm.Post, as are the Init and
    // FormView1 handlers it subscribes, so they must keep the names used here.
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    #line default
    #line hidden
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "17.10.6492.15598")]
    public class app_web_show_adm_post_aspx : Web.App.Web.Show.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Becomes true once the first instance has filled the two statics below. It is shared by
        /// every instance of this page type in the application domain.
        /// </summary>
        static bool @__initialized;

        /// <summary>
        /// The page's string resource. The head renderer and both resource-based literals read
        /// slices of it by offset and length.
        /// </summary>
        static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list holding only this page's own path. Every instance registers it
        /// in FrameworkInitialize.
        /// </summary>
        static object @__fileDependencies;

        /// <summary>
        /// Every instance sets its app-relative virtual path. The resource and the dependency list
        /// are read only by the instance that finds the flag still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_web_show_adm_post_aspx() {
            this.AppRelativeVirtualPath = "~/App/Web/Show/Adm/Post.aspx";
            // Later instances skip this block and reuse the stored statics.
            if ((global::ASP.app_web_show_adm_post_aspx.@__initialized == false)) {
                // The stored resource must be ready before FrameworkInitialize passes it to
                // SetStringResourcePointer. Otherwise the offsets used later would have no
                // resource to read from.
                global::ASP.app_web_show_adm_post_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/Web/Show/Adm/Post.aspx";
                // The list has one entry, the page's own path, so changes to that file are tracked
                // for this page type.
                global::ASP.app_web_show_adm_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_web_show_adm_post_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws if the configured profile is not
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. That object must be the global_asax type,
        /// or the cast throws.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Control Tree Building Methods

        /// <summary>
        /// Title control. It becomes child 0 of the head and is the first thing __Render__control2
        /// writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// First stylesheet link. It becomes child 1 of the head. The rel and type attributes are
        /// set through IAttributeAccessor, so they render as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // From the page folder ~/App/Web/Show/Adm/, four "../" steps reach the site root, so
            // the browser requests /Content/web.min.css.
            @__ctrl.Href = "../../../../Content/web.min.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link. It becomes child 2 of the head and is rendered right after the
        /// first link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The same four-level climb ends in the root content folder, at jquery.tooltip.css.
            @__ctrl.Href = "../../../../content/jquery.tooltip.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head and its three children in a fixed order, then hands rendering to
        /// __Render__control2, which reads the children by index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Added first, so __Render__control2 finds it as Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden

            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            
            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Added second, so it is Controls[1].
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            
            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Added third, so it is Controls[2].
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // From now on the head writes only what __Render__control2 produces. A child added
            // above without a matching line there would never appear in the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the head body: the title, the two stylesheet links, then two slices of the string
        /// resource. An optional suffix is written between the two slices.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            #line 5 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The indexes 0 to 2 rely on the add order in __BuildControl__control2. Reordering
            // those adds would change what renders at each position.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden

            #line 7 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden

            #line 9 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
 // Writes 553 bytes of the UTF-8 string resource starting at offset 5607. The final true marks
 // this slice as ASCII-only.
 this.WriteUTF8ResourceString(@__w, 5607, 553, true); 
            
            #line 12 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Application["Upgrade"] must be absent or convertible by Convert.ToBoolean. When it
            // is true, the suffix is "?" plus the millisecond part of the current time; for
            // example, 14:03:09.512 gives "?512". Otherwise an empty string is written.
            @__w.Write(((Application["Upgrade"]!=null) && System.Convert.ToBoolean(Application["Upgrade"])) ? "?"+DateTime.Now.ToString("fff") : "");
            
            #line default
            #line hidden
// The second slice starts where the first ends (5607 + 553 = 6160) and runs for 3068 bytes.
// Without the suffix, the two slices therefore form one continuous run of the resource.
this.WriteUTF8ResourceString(@__w, 6160, 3068, false); 
        }
        
        /// <summary>
        /// Key parameter for DELETE. It is named original_Id because the data source prefixes old
        /// key values with original_.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 17 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "original_Id";
            
            #line default
            #line hidden
            
            #line 17 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Typed Int32, so the key value is converted to an integer before DELETE runs.
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's DeleteParameters with its single key parameter. It is called
        /// while SqlDataSource1 is being configured.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control7();
            
            #line 17 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Kind for UPDATE, typed String. It receives the Code that ddl_Kind posts, through the
        /// edit template's extracted values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Kind";
            
            #line default
            #line hidden
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Team has no Type. The posted value, either "" or imgs.aspx from ddl_Team, reaches the
        /// command unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 21 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Team";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// OrderNo is untyped, so the text typed into tbx_OrderNo reaches the command as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 22 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "OrderNo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor receives the checkbox's bool. The UPDATE compares it with the stored flag to
        /// decide whether the revert fields change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 23 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Censor";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject for UPDATE, typed String, taken from tbx_Subject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 24 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Subject";
            
            #line default
            #line hidden
            
            #line 24 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title for UPDATE, untyped, taken from tbx_Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 25 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Title";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Url for UPDATE, taken from tbx_Url. It is stored as plain text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 26 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Url";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Source for UPDATE, taken from tbx_Source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 27 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Source";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Author for UPDATE, taken from tbx_Author.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 28 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Author";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 29 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Body";
            
            #line default
            #line hidden
            
            #line 29 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment for UPDATE, taken from the two-row tbxComment box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 30 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Comment";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Addresser for UPDATE. Its value comes from the edit template's hdfAddresser, which
        /// carries the row's stored Addresser from the bind to the post.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 31 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Addresser";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// AddresserText for UPDATE, taken from hdfAddresserText in the edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 32 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "AddresserText";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// RuleWrite has no template control. At update time this ControlParameter reads the Value
        /// of the page-level hdfUser field, so the row's RuleWrite becomes whatever hdfUser holds
        /// when Save is posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 34 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ControlID = "hdfUser";
            
            #line default
            #line hidden
            
            #line 34 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "RuleWrite";
            
            #line default
            #line hidden
            
            #line 34 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.PropertyName = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// RuleWriteText is read from hdfUserText's Value in the same way. It stays paired with
        /// RuleWrite.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 35 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ControlID = "hdfUserText";
            
            #line default
            #line hidden
            
            #line 35 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "RuleWriteText";
            
            #line default
            #line hidden
            
            #line 35 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.PropertyName = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Key of the edited row, typed Int32. FormView1's DataKeyNames supply it under the
        /// original_ prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 36 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "original_Id";
            
            #line default
            #line hidden
            
            #line 36 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateParameters in the order of the UPDATE's SET list, ending with the key.
        /// Values are matched to placeholders by name, so each parameter name must equal an @ name
        /// in UpdateCommand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control9();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control10();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control11();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control12();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control13();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control14();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control15();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter7);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter8;
            @__parameter8 = this.@__BuildControl__control16();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter8);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter9;
            @__parameter9 = this.@__BuildControl__control17();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter9);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter10;
            @__parameter10 = this.@__BuildControl__control18();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter10);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter11;
            @__parameter11 = this.@__BuildControl__control19();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter11);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter12;
            @__parameter12 = this.@__BuildControl__control20();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter12);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter13;
            @__parameter13 = this.@__BuildControl__control21();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter13);
            
            #line default
            #line hidden
            // The two ControlParameters sit among the plain ones, but their values come from page
            // controls, not from the dictionary extracted from the edit template.
            global::System.Web.UI.WebControls.ControlParameter @__parameter14;
            @__parameter14 = this.@__BuildControl__control22();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter14);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__parameter15;
            @__parameter15 = this.@__BuildControl__control23();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter15);
            
            #line default
            #line hidden
            // The key is added last. Matching is by name, so its position in the collection does
            // not affect which row is updated.
            global::System.Web.UI.WebControls.Parameter @__parameter16;
            @__parameter16 = this.@__BuildControl__control24();
            
            #line 20 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter16);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Kind for INSERT, typed String, taken from ddl_Kind's selected Code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Kind";
            
            #line default
            #line hidden
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Team for INSERT. It is either "" or imgs.aspx, the two fixed values of ddl_Team.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 55 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Team";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// OrderNo for INSERT, passed as the text from tbx_OrderNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 56 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "OrderNo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Priority for INSERT, typed Int32. The insert template has no control for it, and
        /// __ExtractValues__control60 returns no Priority key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 57 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Priority";
            
            #line default
            #line hidden
            
            #line 57 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor for INSERT, taken from cbx_Censor.Checked as a bool.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 58 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Censor";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject for INSERT, typed String.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 59 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Subject";
            
            #line default
            #line hidden
            
            #line 59 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title for INSERT, taken from tbx_Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 60 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Title";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 61 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Body";
            
            #line default
            #line hidden
            
            #line 61 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment for INSERT, taken from tbxComment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 62 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Comment";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Url for INSERT, taken from tbx_Url.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 63 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Url";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Source for INSERT, taken from tbx_Source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 64 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Source";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Author for INSERT, taken from tbx_Author.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 65 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Author";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 66 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ControlID = "hdfUser";
            
            #line default
            #line hidden
            
            #line 66 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Addresser";
            
            #line default
            #line hidden
            
            #line 66 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.PropertyName = "Value";
            
            #line default
            #line hidden
            
            #line 66 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// AddresserText for INSERT, read from hdfUserText. The INSERT reuses it as RuleWriteText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line 67 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ControlID = "hdfUserText";
            
            #line default
            #line hidden
            
            #line 67 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "AddresserText";
            
            #line default
            #line hidden
            
            #line 67 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.PropertyName = "Value";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills InsertParameters. There is no key parameter because the INSERT lists no Id column.
        /// Priority and the two control-backed parameters are the only ones not fed by template
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control26();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter1);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control27();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter2);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control28();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter3);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control29();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control30();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter5);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control31();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control32();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter7);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter8;
            @__parameter8 = this.@__BuildControl__control33();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter8);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter9;
            @__parameter9 = this.@__BuildControl__control34();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter9);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter10;
            @__parameter10 = this.@__BuildControl__control35();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter10);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter11;
            @__parameter11 = this.@__BuildControl__control36();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter11);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Parameter @__parameter12;
            @__parameter12 = this.@__BuildControl__control37();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter12);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__parameter13;
            @__parameter13 = this.@__BuildControl__control38();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter13);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ControlParameter @__parameter14;
            @__parameter14 = this.@__BuildControl__control39();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter14);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Select parameter Id, taken from the query string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.QueryStringParameter();
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Name = "Id";
            
            #line default
            #line hidden
            
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Reads the lowercase query field id. For example, Post.aspx?id=12 gives @Id the value
            // 12.
            @__ctrl.QueryStringField = "id";
            
            #line default
            #line hidden
            
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Typed Int32, so the text "12" becomes the number 12 before the SELECT runs.
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// SelectParameters holds only the Id, so each select returns at most the single row with
        /// that Id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.QueryStringParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control41();
            
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__parameter1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates SqlDataSource1. It assigns the inherited field first, then sets the four
        /// commands, fills their parameter collections and sets the connection string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The inherited field now refers to this instance, so the base class can reach the
            // data source by that field.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // FormView1 finds this control through its DataSourceID, so the ID must stay
            // SqlDataSource1.
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Reads one row by Id, with ten file name and size pairs and the kind's Code and
            // RuleWrite. The INNER JOIN returns nothing for a row whose Kind has no match in
            // Web_ShowKind. ISNULL maps a null Team to '', the value of the first team list item.
            @__ctrl.SelectCommand = "SELECT Web_Show.Id, Web_Show.Kind, ISNULL(Web_Show.Team,\'\') AS Team, Web_Show.Or" +
                "derNo, Web_Show.Censor, Web_Show.Subject, Web_Show.Title, Web_Show.Body, Web_Sho" +
                "w.BodySize, Web_Show.Comment, Web_Show.Addresser, Web_Show.AddresserText, Web_Sho" +
                "w.Url, Web_Show.Source, Web_Show.Author, Web_Show.SendTime, Web_Show.ViewAmount," +
                " Web_Show.File0Name, Web_Show.File0Size,Web_Show.File1Name,Web_Show.File1Size,We" +
                "b_Show.File2Name,Web_Show.File2Size,Web_Show.File3Name,Web_Show.File3Size,Web_Sh" +
                "ow.File4Name,Web_Show.File4Size,Web_Show.File5Name,Web_Show.File5Size,Web_Show.F" +
                "ile6Name,Web_Show.File6Size,Web_Show.File7Name,Web_Show.File7Size,Web_Show.File8" +
                "Name,Web_Show.File8Size,Web_Show.File9Name,Web_Show.File9Size, Web_ShowKind.Code" +
                ", Web_ShowKind.RuleWrite FROM Web_Show INNER JOIN Web_ShowKind ON Web_Show.Kind =" +
                " Web_ShowKind.Code WHERE (Web_Show.Id = @Id)";
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Deletes the single row whose Id equals the original key value.
            @__ctrl.DeleteCommand = "DELETE FROM [Web_Show] WHERE [Id] = @original_Id";
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // A new row gets SendTime and RevertTime from getdate() and RevertAmount 1. BodySize
            // is ISNULL(LEN(@Body),0), so "abcd" stores 4 and a null body stores 0. RuleWrite and
            // RuleWriteText copy @Addresser and @AddresserText.
            @__ctrl.InsertCommand = "INSERT INTO [Web_Show] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [T" +
                "itle], [Body], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [Ad" +
                "dresserText], [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmou" +
                "nt]) VALUES (@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body," +
                " ISNULL(LEN(@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserTe" +
                "xt, getdate(), @Addresser, @AddresserText, getdate(), 1)";
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // With this format, the key name Id becomes original_Id. That matches the @original_Id
            // used by DELETE and UPDATE.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The revert fields move only when the review flag flips. For example, if the stored
            // Censor is 1 and @Censor is 0, RevertTime becomes now and RevertAmount goes from 2 to
            // 3, with null treated as 0. If the flag is unchanged, both keep their values.
            // BodySize is recomputed from the new body.
            @__ctrl.UpdateCommand = "UPDATE [Web_Show] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor]" +
                " = @Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source" +
                ",[Author] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment" +
                "] = @Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWri" +
                "te] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Cens" +
                "or = @Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Ce" +
                "nsor = @Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [I" +
                "d] = @original_Id";
            
            #line default
            #line hidden
            // Each builder adds parameters to this data source's live collections: delete, update,
            // insert, then select.
            this.@__BuildControl__control6(@__ctrl.DeleteParameters);
            this.@__BuildControl__control8(@__ctrl.UpdateParameters);
            this.@__BuildControl__control25(@__ctrl.InsertParameters);
            this.@__BuildControl__control40(@__ctrl.SelectParameters);
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Reads the ConnWeb entry from the connection strings configuration and stores it as
            // text.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-level hidden field that mirrors the id query-string value. It has only a
        /// DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 52 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.hdfId = @__ctrl;
            
            #line default
            #line hidden
            
            #line 52 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "hdfId";
            
            #line default
            #line hidden
            
            #line 52 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // No Init handler is attached, so the field's value is set only when it is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinghdfId);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the id query value into the field. For example, ?id=12 gives "12". When id is
        /// absent, the field reads as an empty string.
        /// </summary>
        public void @__DataBindinghdfId(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            // BindingContainer must be the base page type for this cast to succeed. The cast runs
            // on every bind.
            Web.App.Web.Show.Adm.Post Container = ((Web.App.Web.Show.Adm.Post)(@__ctrl.BindingContainer));

            #line 52 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Value = System.Convert.ToString(Request.QueryString["id"], global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Page-level hidden field that holds the user value. The data source reads its Value as
        /// Addresser on insert and as RuleWrite on update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfUser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.hdfUser = @__ctrl;
            
            #line default
            #line hidden
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "hdfUser";
            
            #line default
            #line hidden
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinghdfUser);
            
            #line default
            #line hidden
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Removing and then adding hdfUser_Init keeps exactly one subscription to the
            // inherited handler.
            @__ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            
            #line default
            #line hidden
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's Addresser into hdfUser, but only when a data item is current.
        /// </summary>
        public void @__DataBindinghdfUser(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Show.Adm.Post Container = ((Web.App.Web.Show.Adm.Post)(@__ctrl.BindingContainer));

            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // With no current data item, the value is left as it is.
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Value = System.Convert.ToString(Eval("Addresser"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Companion field holding AddresserText on insert and RuleWriteText on update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfUserText() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.hdfUserText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "hdfUserText";
            
            #line default
            #line hidden
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinghdfUserText);
            
            #line default
            #line hidden
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The same detach-then-attach pattern keeps one subscription to hdfUserText_Init.
            @__ctrl.Init -= new System.EventHandler(this.hdfUserText_Init);
            
            #line default
            #line hidden
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.hdfUserText_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies AddresserText from the current row, guarded the same way as the hdfUser binding.
        /// </summary>
        public void @__DataBindinghdfUserText(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Show.Adm.Post Container = ((Web.App.Web.Show.Adm.Post)(@__ctrl.BindingContainer));

            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Value = System.Convert.ToString(Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Subject box for the edit template. It is marked required by CSS class and has its own
        /// Init handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The skin is applied before the ID and before the explicit width and class below, so
            // those explicit values override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 83 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Subject";
            
            #line default
            #line hidden
            
            #line 84 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // 80 percent of the containing element's width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 84 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Two CSS classes, border and required, separated by a space.
            @__ctrl.CssClass = "border required";
            
            #line default
            #line hidden
            
            #line 86 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            
            #line default
            #line hidden
            
            #line 87 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Detach-then-attach keeps one subscription to the inherited tbx_Subject_Init.
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            
            #line default
            #line hidden
            
            #line 87 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the subject from the row when a data item is current. DBNull gives an empty box.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            // BindingContainer must be a FormView, so this control binds correctly only inside
            // FormView1's templates.
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // In edit mode the FormView supplies the row, so the box is filled; if no row is
            // current, the box is left unchanged.
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Kind list for the edit template. It shows Name and posts Code, and its items are loaded
        /// on each bind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control44() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 89 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 89 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Each item's text comes from the Name field of the bound source and its value from
            // the Code field.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 92 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 92 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border required";
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The binding handler loads the items and preselects the row's Kind.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // One subscription to the inherited ddl_Kind_Init.
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the data source, then preselects the stored Kind when a row is bound.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 94 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The items come from Web.Lib.MyCode for the current user name. Only the codes it
            // returns can be chosen or posted.
            @__ctrl.DataSource = Web.Lib.MyCode("Web_ShowKind", "", "RuleWrite", Page.User.Identity.Name, 1);
            
            #line default
            #line hidden

            #line 96 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 96 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                // SelectedValue is set before the items are bound, and the list applies it after
                // loading. The row's Kind must therefore be among the returned codes, or the bind
                // fails.
                @__ctrl.SelectedValue = System.Convert.ToString(Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 96 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First team item. Its value is the empty string, which matches rows whose Team was null
        /// or empty after ISNULL in the SELECT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control47() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 101 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 101 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "图文";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second team item, with value imgs.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control48() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 102 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Value = "imgs.aspx";
            
            #line default
            #line hidden
            
            #line 102 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "图片";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both team items in order. With no selection made, the first item is the one shown
        /// and posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control47();
            
            #line 101 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__item1);
            
            #line default
            #line hidden

            #line 101 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control48();
            
            #line 102 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__item2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Team list for the edit template. Its items are fixed at build time, not loaded from
        /// data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control45() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 107 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 107 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 107 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "ddl_Team";
            
            #line default
            #line hidden
            
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 99 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The items are added at build time, so they already exist when the stored Team is
            // selected during binding.
            this.@__BuildControl__control46(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 107 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the row's Team when a row is bound. The stored value must be "" or imgs.aspx to
        /// match an item.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 108 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 108 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.SelectedValue = System.Convert.ToString(Eval("Team"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 108 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Order number box for the edit template, 40 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_OrderNo";
            
            #line default
            #line hidden
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // A fixed pixel width, unlike the percentage widths of the other boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 121 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            
            #line default
            #line hidden
            
            #line 122 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // One subscription to the inherited tbx_OrderNo_Init.
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            
            #line default
            #line hidden
            
            #line 122 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's OrderNo as text using the current culture's formatting.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Review checkbox for the edit template. It has a label and an Init handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control50() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "cbx_Censor";
            
            #line default
            #line hidden
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "审核：";
            
            #line default
            #line hidden
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Left alignment places the label text before the box.
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            
            #line default
            #line hidden
            
            #line 126 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            
            #line default
            #line hidden
            
            #line 127 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            
            #line default
            #line hidden
            
            #line 127 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // One subscription to the inherited cbx_Censor_Init.
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the checkbox from the row's Censor when a row is bound.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                // The value is cast straight to bool, so a bound row must have a non-null boolean
                // Censor.
                @__ctrl.Checked = ((bool)(Eval("Censor")));
                
                #line default
                #line hidden
                
                #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Save button of the edit template. Its command makes FormView1 run the UPDATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control51() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 129 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 129 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 130 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 131 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "保存";
            
            #line default
            #line hidden
            
            #line 132 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Clicking runs page validation before the command is raised.
            @__ctrl.CausesValidation = true;
            
            #line default
            #line hidden
            
            #line 133 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The Update command makes FormView1 call __ExtractValues__control42 and run
            // UpdateCommand.
            @__ctrl.CommandName = "Update";
            
            #line default
            #line hidden
            
            #line 135 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 136 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 137 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Tooltip text shown on hover.
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            
            #line default
            #line hidden
            
            #line 139 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // A static client ID makes the rendered id exactly btnSave, with no container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box for the edit template, 80 percent wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Title";
            
            #line default
            #line hidden
            
            #line 175 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 175 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 177 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the title from the row when a data item is current.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Title"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Url box for the edit template, 80 percent wide. The class is set before the width, which
        /// has no effect on the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control53() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Url";
            
            #line default
            #line hidden
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 183 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Url from the row when a data item is current.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Url"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Source box for the edit template, 35 percent wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Source";
            
            #line default
            #line hidden
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 188 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Source from the row when a data item is current.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Source"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Author box for the edit template, 25 percent wide, on the same line as Source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control55() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Author";
            
            #line default
            #line hidden
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 191 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Author from the row when a data item is current.
        /// </summary>
        public void @__DataBinding__control55(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Author"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Multi-line body editor for the edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control56() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 194 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 194 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 194 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbxBody";
            
            #line default
            #line hidden
            
            #line 195 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 196 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // 99.9000015258789 is the single-precision value 99.9 widened to double, so the width
            // renders at about 99.9 percent.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 197 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Height is 68 percent of the containing element.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 198 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Twenty visible rows.
            @__ctrl.Rows = 20;
            
            #line default
            #line hidden
            
            #line 199 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // A static client ID makes the rendered id exactly tbxBody.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 194 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the stored Body into the editor. The TextBox HTML-encodes its text when it
        /// renders, so stored markup appears as editable source text.
        /// </summary>
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 195 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 195 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 195 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Two-row summary box for the edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control57() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 202 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 202 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 202 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbxComment";
            
            #line default
            #line hidden
            
            #line 203 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 204 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 205 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Two visible rows, 95 percent wide.
            @__ctrl.Rows = 2;
            
            #line default
            #line hidden
            
            #line 202 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Comment from the row when a data item is current.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 203 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 203 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Comment"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 203 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit-template hidden field that carries the row's Addresser back to UPDATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "hdfAddresser";
            
            #line default
            #line hidden
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            
            #line default
            #line hidden
            
            #line 208 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            
            #line default
            #line hidden
            
            #line 208 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // It runs the same inherited hdfUser_Init as the page-level hdfUser field.
            @__ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's Addresser, so the UPDATE writes back the value the row already had,
        /// after any change made by hdfUser_Init.
        /// </summary>
        public void @__DataBinding__control58(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Value = System.Convert.ToString(Eval("Addresser"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit-template hidden field for AddresserText. It has no Init handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control59() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "hdfAddresserText";
            
            #line default
            #line hidden
            
            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's AddresserText for the round trip.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Value = System.Convert.ToString(Eval("AddresserText"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the edit template in this order: subject, kind, team, order number, review flag,
        /// Save, then title, Url, source and author. A resource-based block, the body, the summary
        /// and the two Addresser hidden fields follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 74 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Fixed markup that opens the first definition list and labels the subject.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                    " +
                    "    主题："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            
            #line 82 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 87 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 88 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            
            #line 90 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 105 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control45();
            
            #line 107 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 111 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号：" +
                    ""));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control49();
            
            #line 119 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 122 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 123 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control50();
            
            #line 124 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 127 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 128 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control51();
            
            #line 129 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 140 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=" +
                    "\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                  " +
                    "      标题："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control52();
            
            #line 174 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 178 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 180 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：" +
                    "\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control53();
            
            #line 182 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 184 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 185 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n          " +
                    "              来源："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control54();
            
            #line 187 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 189 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 189 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                作者："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control55();
            
            #line 190 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            // Inserts 422 bytes of the string resource at offset 9228 as a literal, between the
            // author box and the body editor.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(9228, 422, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control56();
            
            #line 194 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 201 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 201 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n    " +
                    "                    摘要："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control57();
            
            #line 202 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n                "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control58();
            
            #line 207 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The hidden fields follow the summary, inside the same template container, so the
            // extract method can find them by ID.
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 208 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control59();
            
            #line 209 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 210 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 211 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the UPDATE values from the edit template. It uses direct casts, so a control
        /// found under an ID but of another type throws; a control not found leaves its key out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control42(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Team")));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Title")));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Url")));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Source")));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Author")));
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxComment")));
            // The two hidden fields add Addresser and AddresserText, which the insert extract does
            // not return.
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            global::System.Web.UI.WebControls.HiddenField @__ctrl13 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                @__table["Subject"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                @__table["Kind"] = @__ctrl2.SelectedValue;
            }
            if ((@__ctrl3 != null)) {
                @__table["Team"] = @__ctrl3.SelectedValue;
            }
            if ((@__ctrl4 != null)) {
                @__table["OrderNo"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                // Censor goes into the dictionary as a bool, and every other value as a string.
                @__table["Censor"] = @__ctrl5.Checked;
            }
            if ((@__ctrl6 != null)) {
                @__table["Title"] = @__ctrl6.Text;
            }
            if ((@__ctrl7 != null)) {
                @__table["Url"] = @__ctrl7.Text;
            }
            if ((@__ctrl8 != null)) {
                @__table["Source"] = @__ctrl8.Text;
            }
            if ((@__ctrl9 != null)) {
                @__table["Author"] = @__ctrl9.Text;
            }
            if ((@__ctrl10 != null)) {
                @__table["Body"] = @__ctrl10.Text;
            }
            if ((@__ctrl11 != null)) {
                @__table["Comment"] = @__ctrl11.Text;
            }
            // The stored Addresser is posted back unchanged, while RuleWrite comes from the
            // page-level hdfUser.
            if ((@__ctrl12 != null)) {
                @__table["Addresser"] = @__ctrl12.Value;
            }
            if ((@__ctrl13 != null)) {
                @__table["AddresserText"] = @__ctrl13.Value;
            }
            return @__table;
        }
        
        /// <summary>
        /// Subject box for the insert template, built with the same settings as the edit one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control61() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 217 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 217 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 218 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Subject";
            
            #line default
            #line hidden
            
            #line 219 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 219 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border required";
            
            #line default
            #line hidden
            
            #line 221 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            
            #line default
            #line hidden
            
            #line 222 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            
            #line default
            #line hidden
            
            #line 222 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// In insert mode the FormView has no row, so the guard leaves the new subject box empty.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 217 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 217 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 217 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Kind list for the insert template. Its items come from the same source as the edit list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control62() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 224 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 224 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 227 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border required";
            
            #line default
            #line hidden
            
            #line 228 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            
            #line 225 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the kinds for the current user. Without a row to bind, the first returned item is
        /// the one selected.
        /// </summary>
        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 229 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Only codes returned by Web.Lib.MyCode can be posted as Kind for a new row.
            @__ctrl.DataSource = Web.Lib.MyCode("Web_ShowKind", "", "RuleWrite", Page.User.Identity.Name, 1);
            
            #line default
            #line hidden

            #line 231 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 231 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.SelectedValue = System.Convert.ToString(Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 231 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First insert team item, with value "".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control65() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 236 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 236 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "图文";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second insert team item, with value imgs.aspx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control66() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 237 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Value = "imgs.aspx";
            
            #line default
            #line hidden
            
            #line 237 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "图片";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both items in order, so "" is the default for a new row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control65();
            
            #line 236 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__item1);
            
            #line default
            #line hidden

            #line 236 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control66();
            
            #line 237 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Add(@__item2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Team list for the insert template, with fixed items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control63() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 242 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 242 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 242 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "ddl_Team";
            
            #line default
            #line hidden
            
            #line 234 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 234 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.@__BuildControl__control64(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 242 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The stored-Team selection runs only when a row is bound, which does not happen in insert
        /// mode.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 243 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 243 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.SelectedValue = System.Convert.ToString(Eval("Team"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 243 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Order number box for the insert template, 40 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control67() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_OrderNo";
            
            #line default
            #line hidden
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 255 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control67);
            
            #line default
            #line hidden
            
            #line 256 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            
            #line default
            #line hidden
            
            #line 256 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The guarded fill leaves the box empty for a new row.
        /// </summary>
        public void @__DataBinding__control67(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Review checkbox for the insert template, with the label before the box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control68() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "cbx_Censor";
            
            #line default
            #line hidden
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "审核：";
            
            #line default
            #line hidden
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            
            #line default
            #line hidden
            
            #line 260 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            
            #line default
            #line hidden
            
            #line 261 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            
            #line default
            #line hidden
            
            #line 261 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Without a row, Checked keeps its default of false, so a new row is saved unreviewed
        /// unless the box is ticked.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Checked = ((bool)(Eval("Censor")));
                
                #line default
                #line hidden
                
                #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Save button of the insert template. It has the same ID and look as the edit button, and
        /// only one template exists at a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control69() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 263 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 263 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 264 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 265 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "保存";
            
            #line default
            #line hidden
            
            #line 266 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CausesValidation = true;
            
            #line default
            #line hidden
            
            #line 267 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The Insert command makes FormView1 call __ExtractValues__control60 and run
            // InsertCommand.
            @__ctrl.CommandName = "Insert";
            
            #line default
            #line hidden
            
            #line 269 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 270 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 271 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            
            #line default
            #line hidden
            
            #line 273 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box for the insert template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control70() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Title";
            
            #line default
            #line hidden
            
            #line 307 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 308 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control70);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control70(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Title"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Url box for the insert template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control71() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Url";
            
            #line default
            #line hidden
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 315 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control71);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Url"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Source box for the insert template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control72() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Source";
            
            #line default
            #line hidden
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 320 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control72);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control72(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Source"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Author box for the insert template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control73() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbx_Author";
            
            #line default
            #line hidden
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 324 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control73);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control73(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Author"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body editor for the insert template, with the same rendered id tbxBody as the edit
        /// editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control74() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 327 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 327 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 327 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbxBody";
            
            #line default
            #line hidden
            
            #line 328 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 329 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 330 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 331 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Rows = 20;
            
            #line default
            #line hidden
            
            #line 332 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 327 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control74);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control74(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 328 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 328 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 328 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Summary box for the insert template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control75() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 336 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 336 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 336 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "tbxComment";
            
            #line default
            #line hidden
            
            #line 337 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 338 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 339 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Rows = 2;
            
            #line default
            #line hidden
            
            #line 336 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control75);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stays empty for a new row.
        /// </summary>
        public void @__DataBinding__control75(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 337 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 337 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                @__ctrl.Text = System.Convert.ToString(Eval("Comment"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 337 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the insert template with the same layout as the edit template. It leaves out the
        /// two Addresser hidden fields, and its button issues Insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 213 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                    " +
                    "    主题："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            
            #line 221 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 226 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 227 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control62();
            
            #line 229 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 244 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control63();
            
            #line 246 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 250 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号：" +
                    ""));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control67();
            
            #line 253 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 257 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            
            #line 258 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 262 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 263 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control69();
            
            #line 263 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 274 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=" +
                    "\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                  " +
                    "      标题："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control70();
            
            #line 306 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 309 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 311 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control71();
            
            #line 314 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 316 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 317 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n          " +
                    "              来源："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control72();
            
            #line 319 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 321 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 321 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        作者："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control73();
            
            #line 323 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            // 410 bytes of the string resource at offset 9650, which is exactly where the edit
            // template's 422-byte block ends (9228 + 422 = 9650).
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(9650, 410, false));
            global::System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control74();
            
            #line 327 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 335 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 335 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n    " +
                    "                    摘要："));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control75();
            
            #line 336 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 341 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Closing markup. Unlike the edit template, no hidden fields follow.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the INSERT values. It returns no Priority or Addresser keys; the Addresser values
        /// come from the page-level hidden fields instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control60(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Team")));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            global::System.Web.UI.WebControls.CheckBox @__ctrl5 = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Title")));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Url")));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Source")));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Author")));
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxComment")));
            // Keys that are never added stay absent rather than null.
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                @__table["Subject"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                @__table["Kind"] = @__ctrl2.SelectedValue;
            }
            if ((@__ctrl3 != null)) {
                @__table["Team"] = @__ctrl3.SelectedValue;
            }
            if ((@__ctrl4 != null)) {
                @__table["OrderNo"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                @__table["Censor"] = @__ctrl5.Checked;
            }
            if ((@__ctrl6 != null)) {
                @__table["Title"] = @__ctrl6.Text;
            }
            if ((@__ctrl7 != null)) {
                @__table["Url"] = @__ctrl7.Text;
            }
            if ((@__ctrl8 != null)) {
                @__table["Source"] = @__ctrl8.Text;
            }
            if ((@__ctrl9 != null)) {
                @__table["Author"] = @__ctrl9.Text;
            }
            if ((@__ctrl10 != null)) {
                @__table["Body"] = @__ctrl10.Text;
            }
            if ((@__ctrl11 != null)) {
                @__table["Comment"] = @__ctrl11.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Bold, large subject label for the read-only template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control77() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "lblSubject";
            
            #line default
            #line hidden
            
            #line 347 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 348 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            
            #line default
            #line hidden
            
            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control77);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's Subject in the read-only template.
        /// </summary>
        public void @__DataBinding__control77(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                // The Label writes its text as markup, so the subject is HTML-encoded first. For
                // example, "a<b" renders as the text a<b.
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture));
                
                #line default
                #line hidden
                
                #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body literal for the read-only template. It has no skin or style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control78() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "ltlBody";
            
            #line default
            #line hidden
            
            #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control78);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's Body into the literal.
        /// </summary>
        public void @__DataBinding__control78(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default
                #line hidden
                
                #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
                // The body is placed as stored, without encoding, so markup in Body renders as
                // HTML.
                @__ctrl.Text = System.Convert.ToString(Eval("Body"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Source info line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control79() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 357 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 357 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal1";
            
            #line default
            #line hidden
            
            #line 357 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // With view state off, the text exists only in the request that binds it.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 357 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control79);
            return @__ctrl;
        }
        
        public void @__DataBinding__control79(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 358 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("Source").ToString()))? ("") : (("\u00A0\u00A0来源："+System.Web.HttpUtility.HtmlEncode(Eval("Source").ToString())))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Author info line, built like the Source line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control80() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 360 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 360 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal2";
            
            #line default
            #line hidden
            
            #line 360 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 360 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control80);
            return @__ctrl;
        }
        
        public void @__DataBinding__control80(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 361 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Empty for an empty Author. Otherwise it writes the label and the HTML-encoded
            // author.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("Author").ToString()))? ("") : (("\u00A0\u00A0作者："+System.Web.HttpUtility.HtmlEncode(Eval("Author").ToString())))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Info line for AddresserText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control81() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 363 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 363 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal3";
            
            #line default
            #line hidden
            
            #line 363 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 363 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            return @__ctrl;
        }
        
        public void @__DataBinding__control81(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 364 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Empty when AddresserText is empty. Otherwise it writes the label and the encoded
            // text.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("AddresserText").ToString()))? ("") : (("\u00A0\u00A0发布者："+System.Web.HttpUtility.HtmlEncode(Eval("AddresserText").ToString())))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// SendTime info line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control82() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 366 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 366 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal4";
            
            #line default
            #line hidden
            
            #line 366 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 366 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control82);
            return @__ctrl;
        }
        
        public void @__DataBinding__control82(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 367 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The DateTime is formatted by ToString with the current culture and appended without
            // HTML encoding. A DBNull time hides the line.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("SendTime").ToString()))? ("") : (("\u00A0\u00A0发布日期："+Eval("SendTime").ToString()))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// ViewAmount info line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control83() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 369 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 369 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal5";
            
            #line default
            #line hidden
            
            #line 369 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 369 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control83);
            return @__ctrl;
        }
        
        public void @__DataBinding__control83(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 370 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // A count of 0 prints "0", which is not empty, so the line shows. Only DBNull hides
            // it. The value is not HTML-encoded.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("ViewAmount").ToString()))? ("") : (("\u00A0\u00A0浏览量："+Eval("ViewAmount").ToString()))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Url info line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control84() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            
            #line 372 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 372 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "Literal6";
            
            #line default
            #line hidden
            
            #line 372 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 372 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control84);
            return @__ctrl;
        }
        
        public void @__DataBinding__control84(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 373 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The Url is shown as encoded text, not as a link.
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(Eval("Url").ToString()))? ("") : (("\u00A0\u00A0链接："+System.Web.HttpUtility.HtmlEncode(Eval("Url").ToString())))), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit link in the read-only template, floated by the right CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control85() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 31 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 31 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 376 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "EditButton";
            
            #line default
            #line hidden
            
            #line 377 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The Edit command switches FormView1 into edit mode, which builds the edit template.
            @__ctrl.CommandName = "Edit";
            
            #line default
            #line hidden
            
            #line 378 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Text = "修改";
            
            #line default
            #line hidden
            
            #line 379 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.CssClass = "right";
            
            #line default
            #line hidden
            
            #line 376 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control85);
            return @__ctrl;
        }
        
        /// <summary>
        /// Decides on every bind whether the link can be used.
        /// </summary>
        public void @__DataBinding__control85(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));

            #line 376 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Enabled only when Web.Lib.InRule accepts the kind's RuleWrite value, selected by the
            // join, for the current user name.
            @__ctrl.Enabled = Web.Lib.InRule(Eval("RuleWrite").ToString(), Page.User.Identity.Name, 1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the read-only template: the subject, the body, an empty Files item, six info
        /// lines and the Edit link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 343 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head aligncenter\">\r\n    " +
                    "                    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control77();
            
            #line 346 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 349 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            
            #line default
            #line hidden
            
            #line 349 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n      " +
                    "                  "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control78();
            
            #line 351 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 354 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // An empty list item with id Files, written as fixed markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" id=\"File" +
                    "s\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                  " +
                    "      "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control79();
            
            #line 357 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 358 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control80();
            
            #line 360 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 361 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control81();
            
            #line 363 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 364 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control82();
            
            #line 366 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 367 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control83();
            
            #line 369 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 370 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control84();
            
            #line 372 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 373 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control85();
            
            #line 376 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 380 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the label text, which is already encoded, and the raw body. No other fields are
        /// read back from the read-only template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control76(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl1 = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblSubject")));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = ((global::System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                @__table["Subject"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                @__table["Body"] = @__ctrl2.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Edit row style: full width and height, top-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 45 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 45 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
            
            #line 45 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Insert row style, with the same settings as the edit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 44 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 44 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
            
            #line 44 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The read-only row style sets only top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 43 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates FormView1. It sets the templates, the key, the data source, the default mode,
        /// the row styles and the inherited event handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            
            #line 10 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.FormView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 10 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 74 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Each template pairs a build method with an extract method. The build method creates
            // the controls when the mode is entered, and the extract method reads them on
            // postback.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control42));
            
            #line default
            #line hidden
            
            #line 213 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Insert template: __BuildControl__control60 paired with __ExtractValues__control60.
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control60));
            
            #line default
            #line hidden
            
            #line 343 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Read-only template: __BuildControl__control76 paired with
            // __ExtractValues__control76.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control76));
            
            #line default
            #line hidden
            
            #line 15 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ID = "FormView1";
            
            #line default
            #line hidden
            
            #line 16 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Id is the data key, which reaches UPDATE and DELETE as original_Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            
            #line default
            #line hidden
            
            #line 42 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Binds through SqlDataSource1 by ID, so that control must be in the same naming
            // container.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 18 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Starts in insert mode, so a fresh page shows the empty insert template.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            
            #line default
            #line hidden
            
            #line 19 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // No outer table is rendered, so template markup sits directly in the form.
            @__ctrl.RenderOuterTable = false;
            
            #line default
            #line hidden
            
            #line 45 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The style builders edit FormView1's existing style objects in place.
            this.@__BuildControl__control86(@__ctrl.EditRowStyle);
            
            #line default
            #line hidden
            
            #line 44 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.@__BuildControl__control87(@__ctrl.InsertRowStyle);
            
            #line default
            #line hidden
            
            #line 43 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.@__BuildControl__control88(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 394 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Each handler is removed and then added, so it is attached exactly once.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            
            #line default
            #line hidden
            
            #line 395 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            
            #line default
            #line hidden
            
            #line 396 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            
            #line default
            #line hidden
            
            #line 397 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            
            #line default
            #line hidden
            
            #line 398 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            
            #line default
            #line hidden
            
            #line 399 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            
            #line default
            #line hidden
            
            #line 390 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The inherited DataBound handler runs after each bind of FormView1.
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            
            #line default
            #line hidden
            
            #line 390 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and its children in order: the data source, the three page-level hidden
        /// fields, then FormView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line 8 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 485 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The form's ID is form1.
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            
            #line 11 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The data source comes before the FormView that names it.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 41 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdfId();
            
            #line 52 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 53 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdfUser();
            
            #line 54 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 55 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.@__BuildControlhdfUserText();
            
            #line 56 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 57 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.FormView @__ctrl5;
            @__ctrl5 = this.@__BuildControlFormView1();
            
            #line 58 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // The FormView is added last. The hidden fields that its ControlParameters name are
            // siblings earlier in the form.
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 481 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the control tree: the doctype and html text, the head, the body with form1, then
        /// the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_web_show_adm_post_aspx @__ctrl) {
            // Culture is initialized before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Fixed markup that opens the document.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line 3 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 12 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            
            #line 13 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 487 "e:\PressRelease\PressRelease.229\App\Web\Show\Adm\Post.aspx"
            // Fixed markup that closes the body and html elements.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        #endregion
        
        /// <summary>
        /// The base initialization runs first. Then the string resource pointer is set before the
        /// tree is built, because the head and the resource literals read from it. Finally the file
        /// dependencies are registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource from offset 0. The offsets used by the
            // head and the templates are measured from that start.
            this.SetStringResourcePointer(global::ASP.app_web_show_adm_post_aspx.@__stringResource, 0);
            // Builds the whole control tree for this instance.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list with this instance.
            this.AddWrappedFileDependencies(global::ASP.app_web_show_adm_post_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses when checking posted view state for this
        /// page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 625720100;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
