/*
 * Serves the page at ~/App/Web/Info/Adm/Post.aspx, which creates, edits and shows one Web_Info
 * record chosen by the "id" query-string value. FrameworkInitialize assembles the control tree: a
 * head with a title and two stylesheet links, then a form holding SqlDataSource1, three page-level
 * hidden fields and FormView1, whose edit, insert and read-only templates are built by the
 * __BuildControl methods below. FormView1 reads its row through SqlDataSource1's SELECT, and the
 * per-control DataBinding handlers copy that row's columns into the inputs. On save, a template's
 * __ExtractValues method gathers the inputs into named values that fill the INSERT or UPDATE
 * parameters. Static fields hold the string resource and file dependencies, read once by the first
 * constructor call and reused by every later instance.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DynamicData;
    using System.Web.DynamicData.ModelProviders;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Page class deriving from Web.App.Web.Info.Adm.Post. It assigns that base type's control
    /// fields (SqlDataSource1, hdfId, hdfUser, hdfUserText, FormView1, form1) and wires its
    /// handlers (hdfUser_Init, ddl_Kind_Init, FormView1_ItemInserting and the others) to the
    /// controls it builds. IRequiresSessionState makes the runtime give each request read-write
    /// session state. IHttpHandler is the entry point through which ProcessRequest is called.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_web_info_adm_post_aspx : Web.App.Web.Info.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It becomes true after the first constructor
        /// call, so the resource read and dependency lookup below run once per type, not once per
        /// request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, loaded once in the constructor. FrameworkInitialize
        /// hands it to SetStringResourcePointer before any resource-based text is created or
        /// written. Without that pointer, WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl would have nothing to read from.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list built from the markup path in the constructor.
        /// FrameworkInitialize registers it on each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        /// <summary>
        /// AppRelativeVirtualPath is an instance property, so it is set on every construction. The
        /// static cache is filled only while __initialized is false. For example, the first
        /// request's instance reads the resource and builds the dependency list. The second
        /// request's instance only sets the path and reuses both static values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_web_info_adm_post_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/App/Web/Info/Adm/Post.aspx";
            if ((ASP.app_web_info_adm_post_aspx.__initialized == false)) {
                ASP.app_web_info_adm_post_aspx.__stringResource = this.ReadStringResource();
                // The dependency list has exactly one entry, the markup file itself, at the same
                // path given to AppRelativeVirtualPath above.
                dependencies = new string[1];
                dependencies[0] = "~/App/Web/Info/Adm/Post.aspx";
                ASP.app_web_info_adm_post_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.app_web_info_adm_post_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws InvalidCastException if the configured
        /// profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application instance serving this request. The cast to global_asax
        /// fails with InvalidCastException if the application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Control Tree Building
        /// <summary>
        /// Creates an empty title element. It is the head's first child, and __Render__control2
        /// writes it through Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first stylesheet link. rel and type go through IAttributeAccessor, so they
        /// are written out verbatim as attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            // The relative href climbs four folders from the page's folder ~/App/Web/Info/Adm/, so
            // it resolves to ~/Content/web.min.css. Moving the page to a different folder depth
            // would break this path.
            __ctrl.Href = "../../../../Content/web.min.css";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second stylesheet link, added to the head right after the first and resolved
        /// the same way from four folders up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../../../../content/jquery.tooltip.css";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head and adds title, link, link in that order, then hands rendering to
        /// __Render__control2. That method reads the three children by index 0, 1 and 2, so adding,
        /// removing or reordering a child here must be matched there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            // Once a render delegate is set, the head's children are no longer written by default
            // child rendering. Only what __Render__control2 writes reaches the output.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the head content. First come the three parsed children by position, then a block
        /// of stored text, an optional suffix that depends on the application's Upgrade flag, then
        /// a second block of stored text. parameterContainer is the head control built in
        /// __BuildControl__control2.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            // Copies a block of the page's string resource straight to the writer. It depends on
            // SetStringResourcePointer having run in FrameworkInitialize before rendering.
            this.WriteUTF8ResourceString(__w, 30220, 553, true);
            // Only when Application["Upgrade"] is present and Convert.ToBoolean reads it as true,
            // writes "?" followed by the current time's milliseconds as three digits. For example,
            // at 12:00:00.047 it writes "?047", so the text written at this point differs between
            // requests. A missing key writes nothing. A stored string such as "yes" makes
            // Convert.ToBoolean throw FormatException.
            __w.Write(((this.Application["Upgrade"] != null) 
                            && System.Convert.ToBoolean(this.Application["Upgrade"]))? ("?" + System.DateTime.Now.ToString("fff")) : "");
            this.WriteUTF8ResourceString(__w, 30773, 3896, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Id";
            __ctrl.Type = System.TypeCode.Int32;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills SqlDataSource1.DeleteParameters with the key parameter. It is the only value
        /// DeleteCommand reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Kind parameter for UpdateCommand. Each update parameter's Name must equal a key produced
        /// by __ExtractValues__control42 ("Kind" comes from ddl_Kind.SelectedValue), otherwise the
        /// edited value never reaches its @ placeholder. String forces the code value to be passed
        /// as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Team update parameter. It has no Type, so the selected value of ddl_Team, either "" or
        /// "imgs.aspx", is passed as the string the drop-down returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Team";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Censor update parameter. Its value is the bool from cbx_Censor.Checked, and
        /// UpdateCommand also compares it against the stored Censor to decide RevertTime and
        /// RevertAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Subject update parameter, typed String, filled from tbx_Subject in the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Subject";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Title update parameter, filled from tbx_Title.Text in the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Title";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Url update parameter, filled from tbx_Url.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Url";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Source update parameter, filled from tbx_Source.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Source";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Author update parameter, filled from tbx_Author.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Author";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Body";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Comment update parameter, filled from the multi-line tbxComment box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Addresser update parameter. In edit mode its value comes from the hidden field
        /// hdfAddresser inside the edit template, which data binding loads with the row's stored
        /// Addresser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Addresser";
            
            return __ctrl;
        }
        
        /// <summary>
        /// AddresserText update parameter, filled from the edit template's hidden field
        /// hdfAddresserText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "AddresserText";
            
            return __ctrl;
        }
        
        /// <summary>
        /// RuleWrite is read from the page-level hidden field hdfUser, not from the edit template.
        /// Every update therefore overwrites the RuleWrite column with whatever hdfUser.Value holds
        /// at postback. PropertyName "Value" is the HiddenField property read when the command
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control22() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfUser";
            __ctrl.Name = "RuleWrite";
            __ctrl.PropertyName = "Value";
            
            return __ctrl;
        }
        
        /// <summary>
        /// RuleWriteText comes the same way from the page-level hdfUserText.Value, paired with
        /// RuleWrite above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control23() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfUserText";
            __ctrl.Name = "RuleWriteText";
            __ctrl.PropertyName = "Value";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Key parameter for the WHERE clause of UpdateCommand. Like the delete key, it receives
        /// the FormView's stored Id renamed by "original_{0}" and converted to Int32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control24() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Id";
            __ctrl.Type = System.TypeCode.Int32;
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.Parameter __ctrl13 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.ControlParameter __ctrl14 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.ControlParameter __ctrl15 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.Parameter __ctrl16 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl16);
        }
        
        /// <summary>
        /// Kind insert parameter, typed String, filled from ddl_Kind in the insert template. The
        /// insert parameters mirror the update set except for Priority, the addresser pair and the
        /// missing RuleWrite entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control26() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Team insert parameter, taking ddl_Team's selected value from the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Team";
            
            return __ctrl;
        }
        
        /// <summary>
        /// OrderNo insert parameter, taking the raw text of the insert template's tbx_OrderNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Priority";
            __ctrl.Type = System.TypeCode.Int32;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Censor insert parameter, taking the bool from the insert template's check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Subject insert parameter, typed String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Subject";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Title insert parameter, taken from the insert template's tbx_Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Title";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Body insert parameter, typed String. InsertCommand also derives BodySize from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control33() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Body";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Comment insert parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control34() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Url insert parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Url";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Source insert parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Source";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Author insert parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            System.Web.UI.WebControls.Parameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Author";
            
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control38() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfUser";
            __ctrl.Name = "Addresser";
            __ctrl.PropertyName = "Value";
            __ctrl.Type = System.TypeCode.String;
            
            return __ctrl;
        }
        
        /// <summary>
        /// AddresserText on insert comes from hdfUserText.Value and is also written to
        /// RuleWriteText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control39() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "hdfUserText";
            __ctrl.Name = "AddresserText";
            __ctrl.PropertyName = "Value";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles InsertParameters: twelve values keyed like the insert template's fields, plus
        /// Priority, plus the two ControlParameters reading the page-level hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.ControlParameter __ctrl13 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.ControlParameter __ctrl14 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl14);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control41() {
            System.Web.UI.WebControls.QueryStringParameter __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            __ctrl.Name = "Id";
            __ctrl.QueryStringField = "id";
            __ctrl.Type = System.TypeCode.Int32;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters with the query-string key, the only input of SelectCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds SqlDataSource1, stores it in the inherited field, and gives it the four commands,
        /// their parameter collections and the connection string. No command runs here. Each
        /// executes only when FormView1 asks for data or performs an insert, update or delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Reads one row by Id. The inner join with Web_InfoKind drops a record whose Kind has
            // no matching Code, and the FormView then shows no data for it. ISNULL turns a NULL
            // Team into '' so ddl_Team can select its "" item. The joined RuleWrite column feeds
            // the read-only template's EditButton check.
            __ctrl.SelectCommand = "SELECT Web_Info.Id, Web_Info.Kind, ISNULL(Web_Info.Team,\'\') AS Team, Web_Info.OrderNo, Web_Info" +
                ".Censor, Web_Info.Subject, Web_Info.Title, Web_Info.Body, Web_Info.BodySize, Web_" +
                "Info.Comment, Web_Info.Addresser, Web_Info.AddresserText, Web_Info.Url, Web_Info." +
                "Source, Web_Info.Author, Web_Info.SendTime, Web_Info.ViewAmount, Web_Info.File0Na" +
                "me, Web_Info.File0Size,Web_Info.File1Name,Web_Info.File1Size,Web_Info.File2Name,W" +
                "eb_Info.File2Size,Web_Info.File3Name,Web_Info.File3Size,Web_Info.File4Name,Web_In" +
                "fo.File4Size,Web_Info.File5Name,Web_Info.File5Size,Web_Info.File6Name,Web_Info.Fi" +
                "le6Size,Web_Info.File7Name,Web_Info.File7Size,Web_Info.File8Name,Web_Info.File8Si" +
                "ze,Web_Info.File9Name,Web_Info.File9Size, Web_InfoKind.Code, Web_InfoKind.RuleWri" +
                "te FROM Web_Info INNER JOIN Web_InfoKind ON Web_Info.Kind = Web_InfoKind.Code WHER" +
                "E (Web_Info.Id = @Id)";
            // Deletes the row whose Id equals the key the FormView kept for the displayed record.
            __ctrl.DeleteCommand = "DELETE FROM [Web_Info] WHERE [Id] = @original_Id";
            // BodySize is computed in T-SQL as ISNULL(LEN(@Body),0): a body "abc  " gives 3,
            // because LEN ignores trailing spaces, and a NULL body gives 0. SendTime and
            // RevertTime take the server's current time through getdate(). RevertAmount starts at
            // 1. RuleWrite and RuleWriteText copy the addresser pair.
            __ctrl.InsertCommand = "INSERT INTO [Web_Info] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Title], [Body" +
                "], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [AddresserText]" +
                ", [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmount]) VALUES " +
                "(@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body, ISNULL(LEN(" +
                "@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserText, getdate(" +
                "), @Addresser, @AddresserText, getdate(), 1)";
            // Renames each key or old value the FormView passes back by this pattern. With
            // DataKeyNames "Id", the key arrives as "original_Id", the name both DeleteCommand and
            // UpdateCommand expect.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Right-hand expressions in an UPDATE see the row's values from before the update, so
            // CASE compares the stored Censor with the new @Censor. For example, stored Censor 0
            // with RevertAmount NULL, saved with Censor true, sets RevertAmount to
            // ISNULL(NULL,0)+1 = 1 and RevertTime to now. Saving again with true leaves both as
            // they are.
            __ctrl.UpdateCommand = "UPDATE [Web_Info] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @" +
                "Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source,[Au" +
                "thor] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment] = @" +
                "Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWrite] =" +
                " @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Censor = @" +
                "Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Censor = " +
                "@Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [Id] = @or" +
                "iginal_Id";
            // Each parameter builder receives the data source's own collection and adds to it in
            // place. The builder methods therefore must run against SqlDataSource1's collections,
            // not new ones.
            this.__BuildControl__control6(__ctrl.DeleteParameters);
            this.__BuildControl__control8(__ctrl.UpdateParameters);
            this.__BuildControl__control25(__ctrl.InsertParameters);
            this.__BuildControl__control40(__ctrl.SelectParameters);
            // Looks up the connection string named ConnWeb in the application's connection strings
            // configuration and stores it as text using the current culture.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Page-level hidden field outside the FormView. Because it is not part of any template, it
        /// is not rebuilt when the FormView changes mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfId() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfId = __ctrl;
            __ctrl.ID = "hdfId";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the raw "id" query-string text into hdfId on every data binding, without checking
        /// for a current data item and without converting it to a number. A request without id
        /// leaves the field empty.
        /// </summary>
        public void __DataBindinghdfId(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Info.Adm.Post Container = ((Web.App.Web.Info.Adm.Post)(Target.BindingContainer));
            Target.Value = System.Convert.ToString(this.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfUser() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfUser = __ctrl;
            __ctrl.ID = "hdfUser";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfUser);
            __ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            __ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Only while a data item is current does this copy the row's Addresser into hdfUser.
        /// Otherwise the field keeps the value it already had, for example whatever was set during
        /// Init or posted back.
        /// </summary>
        public void __DataBindinghdfUser(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Info.Adm.Post Container = ((Web.App.Web.Info.Adm.Post)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfUserText() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfUserText = __ctrl;
            __ctrl.ID = "hdfUserText";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfUserText);
            __ctrl.Init -= new System.EventHandler(this.hdfUserText_Init);
            __ctrl.Init += new System.EventHandler(this.hdfUserText_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the row's AddresserText into hdfUserText, only while a data item is current.
        /// </summary>
        public void __DataBindinghdfUserText(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Info.Adm.Post Container = ((Web.App.Web.Info.Adm.Post)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Subject box of the edit template. TemplateControl = this makes Eval and the Init handler
        /// resolve against this page. ApplyStyleSheetSkin runs before the explicit ID, Width and
        /// CssClass settings, so those settings override any theme skin values. Here the box has
        /// class "border" only, unlike the insert template's version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control43() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Subject";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            __ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// In edit mode the FormView's bound row is the current data item, so the GetDataItem check
        /// passes and Subject is copied in. A NULL Subject arrives as DBNull, which
        /// Convert.ToString turns into an empty string.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Kind drop-down of the edit template. Its items come from data binding, with Name shown
        /// as text and Code used as the value. The "required" class is on the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control44() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border required";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            __ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// The DataBinding event fires before the list binds its own items, so the DataSource set
        /// here is the one the list then binds. The SelectedValue assigned afterwards is held until
        /// the items exist. If the row's Kind is not among the returned codes, binding throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            // Calls Web.Lib.MyCode with the table name Web_InfoKind, an empty string, the column
            // name RuleWrite, the signed-in user's name and 1. Whatever it returns must expose
            // Name and Code fields for DataTextField and DataValueField.
            Target.DataSource = Web.Lib.MyCode("Web_InfoKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                Target.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// First fixed Team option, labelled 图文, with an empty value. A NULL Team, mapped to '' by
        /// the SELECT, selects this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "";
            __ctrl.Text = "图文";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Second fixed Team option, labelled 图片, with the value "imgs.aspx".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "imgs.aspx";
            __ctrl.Text = "图片";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two Team options in order. The first one is shown when nothing else is
        /// selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Team drop-down of the edit template. It has fixed items and no DataSource, so data
        /// binding only chooses which of the two items is selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control45() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Team";
            __ctrl.CssClass = "border";
            this.__BuildControl__control46(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Only "" and "imgs.aspx" exist as item values. A stored Team with any other value makes
        /// this SelectedValue assignment throw ArgumentOutOfRangeException during binding.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order-number text box, 40 pixels wide, with its own Init handler wired once by removing
        /// and re-adding it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control49() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_OrderNo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            __ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the stored OrderNo as text, for example 5 as "5". On save, the text goes back
        /// unconverted through the OrderNo key.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Censor check box with its label 审核： placed to the left of the box. Its Init handler is
        /// wired once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control50() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Text = "审核：";
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            __ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            __ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// The direct (bool) cast requires Censor to hold a boolean value. A NULL column arrives as
        /// DBNull and the cast throws InvalidCastException.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Checked = ((bool)(this.Eval("Censor")));
            }
        }

        /// <summary>
        /// CommandName "Update" makes the FormView gather values through __ExtractValues__control42
        /// and run SqlDataSource1's UpdateCommand. CausesValidation runs page validators first.
        /// Static client-id mode renders the id as exactly "btnSave". The insert template has a
        /// button with the same id, but only one template is instantiated at a time, so the two
        /// never meet in one page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control51() {
            System.Web.UI.WebControls.Button __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "保存";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Update";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.ToolTip = "Ctrl+Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Title box of the edit template, carrying the "required" class. In the insert template's
        /// Title box that class is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control52() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Title";
            __ctrl.CssClass = "border required";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the row's Title into the edit box when a data item is current.
        /// </summary>
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Url text box of the edit template, 80 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control53() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Url";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the stored Url into the edit box.
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Source text box, 35 percent wide, sharing a row with Author.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control54() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Source";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the stored Source into the edit box.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Source"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Author text box, 25 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control55() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Author";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the stored Author into the edit box.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Author"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Multi-line body editor with 20 rows and a width of about 99.9 percent. Static client-id
        /// mode keeps its rendered id exactly "tbxBody", so markup or script can address it by that
        /// id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control56() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxBody";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 20;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the stored Body into the editor. The text box encodes it when rendering, so stored
        /// markup shows as text to edit.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Two-row comment box, 95 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control57() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxComment";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 2;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the stored Comment into the edit box.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-template hidden field carrying Addresser through the edit. It shares hdfUser_Init
        /// with the page-level hdfUser field. Its value becomes the Addresser key in
        /// __ExtractValues__control42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control58() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfAddresser";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            __ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            __ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the row's Addresser, so an update rewrites the same Addresser unless something
        /// changes the field in between.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden field for AddresserText in the edit template. Unlike hdfAddresser, it has no Init
        /// handler, so its value comes only from binding and postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control59() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfAddresserText";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the row's AddresserText for the round trip to UpdateCommand.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField Target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template inside the FormView's container: a header row with Subject,
        /// Kind, Team, OrderNo, Censor and the save button, then Title, Url, Source and Author, the
        /// body editor, the comment box and two hidden fields. The IDs given in the builders are
        /// the names __ExtractValues__control42 searches for, so renaming a control means changing
        /// both places.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n     " +
                        "                   主题："));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号："));
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl5 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">" +
                        "\r\n                    <dt class=\"pct30\">\r\n                        标题："));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：\r\n       " +
                        "                 "));
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n           " +
                        "             来源："));
            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                作者："));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl10);
            // The markup between the Author box and the body editor comes from the page's string
            // resource instead of an inline string. It depends on the resource pointer set in
            // FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(34669, 421, false));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n    " +
                        "                    摘要："));
            System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl13 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl14 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Collects the edit template's inputs into an ordered dictionary keyed by update parameter
        /// names. For example, Censor ticked and OrderNo typed as "3" give Censor = true and
        /// OrderNo = "3". The two hidden fields add Addresser and AddresserText. The FormView
        /// passes this dictionary as the new values for UpdateCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control42(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbx_Subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.DropDownList ddl_Team = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team")));
            System.Web.UI.WebControls.TextBox tbx_OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox cbx_Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox tbx_Title = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Title")));
            System.Web.UI.WebControls.TextBox tbx_Url = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Url")));
            System.Web.UI.WebControls.TextBox tbx_Source = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Source")));
            System.Web.UI.WebControls.TextBox tbx_Author = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Author")));
            System.Web.UI.WebControls.TextBox tbxBody = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.TextBox tbxComment = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            System.Web.UI.WebControls.HiddenField hdfAddresser = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField hdfAddresserText = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            // Each key is added only when FindControl finds its control. A control renamed in the
            // template but not here is silently skipped, and its update parameter then gets no
            // value from the form.
            if ((tbx_Subject != null)) {
                __values["Subject"] = tbx_Subject.Text;
            }
            if ((ddl_Kind != null)) {
                __values["Kind"] = ddl_Kind.SelectedValue;
            }
            if ((ddl_Team != null)) {
                __values["Team"] = ddl_Team.SelectedValue;
            }
            if ((tbx_OrderNo != null)) {
                __values["OrderNo"] = tbx_OrderNo.Text;
            }
            if ((cbx_Censor != null)) {
                __values["Censor"] = cbx_Censor.Checked;
            }
            if ((tbx_Title != null)) {
                __values["Title"] = tbx_Title.Text;
            }
            if ((tbx_Url != null)) {
                __values["Url"] = tbx_Url.Text;
            }
            if ((tbx_Source != null)) {
                __values["Source"] = tbx_Source.Text;
            }
            if ((tbx_Author != null)) {
                __values["Author"] = tbx_Author.Text;
            }
            if ((tbxBody != null)) {
                __values["Body"] = tbxBody.Text;
            }
            if ((tbxComment != null)) {
                __values["Comment"] = tbxComment.Text;
            }
            if ((hdfAddresser != null)) {
                __values["Addresser"] = hdfAddresser.Value;
            }
            if ((hdfAddresserText != null)) {
                __values["AddresserText"] = hdfAddresserText.Value;
            }
            return __values;
        }

        /// <summary>
        /// Subject box of the insert template. It is the same as the edit version except that it
        /// carries the "required" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control61() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Subject";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border required";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            __ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies a Subject only when a data item is current. A blank insert form normally has
        /// none, so the box stays empty.
        /// </summary>
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Kind drop-down of the insert template, configured like the edit one, with Name as text,
        /// Code as value and its own DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control62() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.CssClass = "border required";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            __ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Binds the same kind list as the edit template. The DataSource must be set here, in the
        /// DataBinding handler, for the insert form to show any kinds at all.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.DataSource = Web.Lib.MyCode("Web_InfoKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                Target.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-template Team option, empty value, labelled 图文. It is the preselected choice for
        /// a new record.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control65() {
            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "";
            __ctrl.Text = "图文";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Insert-template Team option with the value "imgs.aspx", labelled 图片.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control66() {
            System.Web.UI.WebControls.ListItem __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "imgs.aspx";
            __ctrl.Text = "图片";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the insert template's two fixed Team options, in the same order as the edit
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Team drop-down for new records, with fixed items only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control63() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Team";
            __ctrl.CssClass = "border";
            this.__BuildControl__control64(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Selects the Team value when a data item is current. Otherwise the first option stays
        /// selected.
        /// </summary>
        public void __DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList Target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Order-number box of the insert template, 40 pixels wide, with tbx_OrderNo_Init wired
        /// once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control67() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_OrderNo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            __ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies OrderNo only when a data item is current.
        /// </summary>
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Censor check box for new records, with the same label and Init handler as in the edit
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control68() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Text = "审核：";
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control68);
            __ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            __ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Applies the stored Censor when a data item is current, with the same DBNull cast rule as
        /// the edit template.
        /// </summary>
        public void __DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Checked = ((bool)(this.Eval("Censor")));
            }
        }

        /// <summary>
        /// Same button as the edit template's, but CommandName "Insert" makes the FormView call
        /// __ExtractValues__control60 and run InsertCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control69() {
            System.Web.UI.WebControls.Button __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "保存";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Insert";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.ToolTip = "Ctrl+Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            return __ctrl;
        }
        
        /// <summary>
        /// Title box of the insert template, without the "required" class that the edit template's
        /// Title box carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control70() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Title";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies a Title only when a data item is current.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Url box for new records, 80 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control71() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Url";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control71);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the Url only when a data item is current.
        /// </summary>
        public void __DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Source box for new records, 35 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control72() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Source";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the Source only when a data item is current.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Source"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Author box for new records, 25 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control73() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Author";
            __ctrl.CssClass = "border";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the Author only when a data item is current.
        /// </summary>
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Author"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Body editor for new records. It uses the same static id "tbxBody" as the edit template's
        /// editor, which is fine because the two templates never exist together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control74() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxBody";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(68D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 20;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the Body only when a data item is current.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Two-row comment box for new records.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control75() {
            System.Web.UI.WebControls.TextBox __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxComment";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 2;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the Comment only when a data item is current.
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the insert template with the same layout as the edit template, without the two
        /// addresser hidden fields and with slightly different whitespace literals. New records get
        /// their addresser values from the page-level hdfUser and hdfUserText through
        /// ControlParameters instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n     " +
                        "                   主题："));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号："));
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl5 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">" +
                        "\r\n                    <dt class=\"pct30\">\r\n                        标题："));
            System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接："));
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n           " +
                        "             来源："));
            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        作者："));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl10);
            // Uses a different stretch of the string resource from the edit template's
            // counterpart. It is the markup between the Author box and the body editor.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(35090, 418, false));
            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n    " +
                        "                    摘要："));
            System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n            "));
        }
        
        /// <summary>
        /// Gathers the insert template's eleven inputs by control ID, for example Kind from
        /// ddl_Kind.SelectedValue and Censor from the check box. There are no Addresser,
        /// AddresserText or Priority keys. The FormView hands these values to SqlDataSource1 as
        /// insert values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control60(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbx_Subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.DropDownList ddl_Team = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team")));
            System.Web.UI.WebControls.TextBox tbx_OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox cbx_Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox tbx_Title = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Title")));
            System.Web.UI.WebControls.TextBox tbx_Url = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Url")));
            System.Web.UI.WebControls.TextBox tbx_Source = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Source")));
            System.Web.UI.WebControls.TextBox tbx_Author = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Author")));
            System.Web.UI.WebControls.TextBox tbxBody = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.TextBox tbxComment = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((tbx_Subject != null)) {
                __values["Subject"] = tbx_Subject.Text;
            }
            if ((ddl_Kind != null)) {
                __values["Kind"] = ddl_Kind.SelectedValue;
            }
            if ((ddl_Team != null)) {
                __values["Team"] = ddl_Team.SelectedValue;
            }
            if ((tbx_OrderNo != null)) {
                __values["OrderNo"] = tbx_OrderNo.Text;
            }
            if ((cbx_Censor != null)) {
                __values["Censor"] = cbx_Censor.Checked;
            }
            if ((tbx_Title != null)) {
                __values["Title"] = tbx_Title.Text;
            }
            if ((tbx_Url != null)) {
                __values["Url"] = tbx_Url.Text;
            }
            if ((tbx_Source != null)) {
                __values["Source"] = tbx_Source.Text;
            }
            if ((tbx_Author != null)) {
                __values["Author"] = tbx_Author.Text;
            }
            if ((tbxBody != null)) {
                __values["Body"] = tbxBody.Text;
            }
            if ((tbxComment != null)) {
                __values["Comment"] = tbxComment.Text;
            }
            return __values;
        }
        /// <summary>
        /// Bold, large heading that shows the Subject in read-only mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control77() {
            System.Web.UI.WebControls.Label __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblSubject";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            
            return __ctrl;
        }
        
        /// <summary>
        /// HTML-encodes the Subject before display, so a subject "a&lt;b" is shown literally as
        /// a&lt;b rather than read as a tag.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        /// <summary>
        /// Literal that shows the Body in read-only mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control78() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ltlBody";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control78);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Writes Body without encoding, so markup stored in Body renders as HTML on the page.
        /// </summary>
        public void __DataBinding__control78(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Meta-line literal for Source. EnableViewState false keeps its text out of view state, so
        /// the text exists only on requests where the FormView binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control79() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal1";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            
            return __ctrl;
        }
        
        /// <summary>
        /// DBNull.ToString() gives "", so a NULL or empty Source produces no text. A Source "Daily"
        /// produces two non-breaking spaces, the label 来源：, then the encoded value "Daily".
        /// </summary>
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("Source").ToString()))? ("\u00A0\u00A0来源："+System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Source"), System.Globalization.CultureInfo.CurrentCulture))) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Meta-line literal for Author, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control80() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal2";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control80);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Same rule as Source: an empty Author produces nothing. Otherwise it writes two
        /// non-breaking spaces, the label 作者： and the encoded Author.
        /// </summary>
        public void __DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("Author").ToString()))? ("\u00A0\u00A0作者："+System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Author"), System.Globalization.CultureInfo.CurrentCulture))) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Meta-line literal for the addresser's display text, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control81() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal3";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Shows AddresserText under the label 发布者：, encoded and prefixed by two non-breaking
        /// spaces, only when it is not empty.
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("AddresserText").ToString()))? ("\u00A0\u00A0发布者："+System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture))) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Meta-line literal for the send time, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control82() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal4";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control82);
            
            return __ctrl;
        }
        
        /// <summary>
        /// SendTime is appended without HTML encoding. String concatenation calls the value's
        /// ToString, so a DateTime is formatted with the current culture's default pattern.
        /// </summary>
        public void __DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("SendTime").ToString()))? ("\u00A0\u00A0发布日期："+this.Eval("SendTime")) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Meta-line literal for the view count, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control83() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal5";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Appends ViewAmount as plain text after the label 浏览量：. A NULL count gives "" and nothing
        /// is shown.
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("ViewAmount").ToString()))? ("\u00A0\u00A0浏览量："+this.Eval("ViewAmount")) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Meta-line literal for the link, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control84() {
            System.Web.UI.WebControls.Literal __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal6";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control84);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Url encoded, as text only, after the label 链接：. It is not made into a hyperlink.
        /// </summary>
        public void __DataBinding__control84(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal Target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(((!System.String.IsNullOrEmpty(this.Eval("Url").ToString()))? ("\u00A0\u00A0链接："+System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture))) : ""), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// CommandName "Edit" switches FormView1 to edit mode, which instantiates the template
        /// built by __BuildControl__control42.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control85() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EditButton";
            __ctrl.CommandName = "Edit";
            __ctrl.Text = "修改";
            __ctrl.CssClass = "right";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Enables the edit link only when Web.Lib.InRule returns true for the row's RuleWrite
        /// text, the signed-in user's name and 1. RuleWrite comes from Web_InfoKind through the
        /// SELECT's join.
        /// </summary>
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton Target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(Target.BindingContainer));
            Target.Enabled = Web.Lib.InRule(this.Eval("RuleWrite").ToString(), this.User.Identity.Name, 1);
        }
        
        /// <summary>
        /// Builds the read-only template: the Subject heading, the body, an empty list item with
        /// the fixed id "Files", and a line of optional Source, Author, addresser, send time, view
        /// count and link entries, followed by the edit link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head aligncen" +
                        "ter\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n         " +
                        "               "));
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" id=\"F" +
                        "iles\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n      " +
                        "                  "));
            System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl5 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl6 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl7 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl8 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton __ctrl9 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        /// <summary>
        /// Returns Subject and Body from the read-only controls when they are found. Subject is the
        /// HTML-encoded text held by lblSubject, not the stored value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control76(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lblSubject = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblSubject")));
            System.Web.UI.WebControls.Literal ltlBody = ((System.Web.UI.WebControls.Literal)(__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lblSubject != null)) {
                __values["Subject"] = lblSubject.Text;
            }
            if ((ltlBody != null)) {
                __values["Body"] = ltlBody.Text;
            }
            return __values;
        }

        /// <summary>
        /// Edit-row style: full width and height with top alignment, applied to EditRowStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Insert-row style, identical to the edit-row style, applied to InsertRowStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Read-only row style: top alignment only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Builds FormView1 and stores it in the inherited field. Each template pairs a build
        /// method, which creates the controls, with an extract method, which returns their values
        /// for two-way binding. The form also gets its key, data source, default mode, row styles
        /// and event handlers. DataSourceID is resolved by ID when the form binds, so
        /// SqlDataSource1 must be reachable under the ID "SqlDataSource1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control42));
            __ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control60));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control76));
            __ctrl.ID = "FormView1";
            // DataKeyNames "Id" makes the FormView keep the row's Id between requests and pass it
            // back as original_Id to UpdateCommand and DeleteCommand.
            string[] __keys = new String[1];
            __keys[0] = "Id";
            __ctrl.DataKeyNames = __keys;
            __ctrl.DataSourceID = "SqlDataSource1";
            // The form opens in insert mode and returns to it after an insert, an update or a
            // cancel, unless a handler changes the mode. With no id in the query string the select
            // is cancelled, so the blank insert template is what the user sees.
            __ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // The form renders its template content without the surrounding table element.
            __ctrl.RenderOuterTable = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin-right: 595px");
            this.__BuildControl__control86(__ctrl.EditRowStyle);
            this.__BuildControl__control87(__ctrl.InsertRowStyle);
            this.__BuildControl__control88(__ctrl.RowStyle);
            // Each handler is removed and then added, so it is attached exactly once.
            // ItemInserting runs before InsertCommand and can change or cancel the values.
            // ItemInserted and ItemUpdated run after their commands finish. DataBound runs once
            // the row has been bound to the current template.
            __ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            __ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            __ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            __ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            __ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            __ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            __ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds form1 in the order data source, hdfId, hdfUser, hdfUserText, FormView1, which is
        /// also the rendering order. The three hidden fields sit outside the FormView, so mode
        /// switches do not recreate them, and the ControlParameters can find them by ID as siblings
        /// of SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdfId();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl3 = this.__BuildControlhdfUser();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl4 = this.__BuildControlhdfUserText();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl5 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page. InitializeCulture runs first, so the request's culture is set
        /// before any control or literal is created. The doctype and html opening, the head, and
        /// then the body wrapping form1 follow in document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_web_info_adm_post_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Runs the base setup, points the page at the cached string resource, builds the control
        /// tree, and then attaches the cached file dependencies. The resource pointer must be set
        /// before __BuildControlTree, because the template builders and the head renderer read text
        /// from that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.app_web_info_adm_post_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_web_info_adm_post_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. The page framework uses this value to match
        /// posted view state to the page type, so changing it makes state posted by earlier
        /// renderings fail to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 625720100;
        }

        /// <summary>
        /// Hands the request to the base page, which runs the full page life cycle: initialization,
        /// data binding, postback events and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
