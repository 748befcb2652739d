/*
 * Shows, creates and edits one row of the Web_Serve table, chosen by the id query-string value,
 * through a single FormView bound to a SqlDataSource. On each request FrameworkInitialize points
 * the page at its shared string resource and then __BuildControlTree assembles the head, the
 * server form, SqlDataSource1, three page-level hidden fields and FormView1. FormView1 has three
 * templates (insert, edit, read-only), and each pairs a builder method that creates the controls
 * with an extractor that reads typed values back into a dictionary. The dictionary keys must equal
 * the @names in the SQL commands. The Insert and Update buttons send those dictionaries, plus
 * values that control parameters read from the page-level hidden fields, into SqlDataSource1's
 * parameter collections. Static fields filled by the first constructor call hold the string
 * resource and the file dependency list for every later instance.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    
    
    /// <summary>
    /// Page class for ~/App/Web/Serve/Adm/Post.aspx, built on Web.App.Web.Serve.Adm.Post. That base
    /// type supplies the fields this class assigns (SqlDataSource1, hdfId, hdfUser, hdfUserText,
    /// FormView1, form1) and the Init and FormView event handlers it attaches. Because the class
    /// implements IRequiresSessionState, the handler runs with read/write session state available.
    /// Everything below either builds part of the control tree, binds a control to the current data
    /// item, or reads posted values back for an insert or update.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_web_serve_adm_post_aspx : Web.App.Web.Serve.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true once the first constructor has loaded the two static fields below. Later
        /// instances skip the loads and reuse the stored objects.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle to the page's string resource. It is read once and handed to
        /// SetStringResourcePointer on every request. WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl then read slices of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency list, which names the page's own markup file.
        /// FrameworkInitialize adds it to each instance.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Every instance records its app-relative path. Only the instance that finds __initialized
        /// false runs ReadStringResource and GetWrappedFileDependencies, so those loads happen once
        /// per loaded type rather than once per request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_web_serve_adm_post_aspx() {
            this.AppRelativeVirtualPath = "~/App/Web/Serve/Adm/Post.aspx";
            if ((global::ASP.app_web_serve_adm_post_aspx.__initialized == false)) {
                global::ASP.app_web_serve_adm_post_aspx.__stringResource = this.ReadStringResource();
                // The one-element dependency array holds the same path as AppRelativeVirtualPath
                // above.
                string[] dependencies = new string[1];
                dependencies[0] = "~/App/Web/Serve/Adm/Post.aspx";
                global::ASP.app_web_serve_adm_post_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_web_serve_adm_post_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut over Context.Profile. The cast throws InvalidCastException when the
        /// profile object is some other non-null type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts Context.ApplicationInstance to the global_asax type so page code gets the typed
        /// application object instead of a plain HttpApplication.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the head's title with no text set. It becomes child 0 of the head, and
        /// __Render__control2 renders children by that index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first stylesheet link, which becomes child 1 of the head. The href climbs
        /// four folders because the page lives at ~/App/Web/Serve/Adm/Post.aspx: from Adm, one ../
        /// reaches Serve, then Web, then App, then the application root. The file therefore
        /// resolves to ~/Content/web.min.css. Moving the page to a folder of a different depth
        /// changes what these relative hrefs point to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../Content/web.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second stylesheet link, which becomes child 2 of the head. It uses the same
        /// four-level relative climb as the first link, ending at the jquery.tooltip.css file under
        /// the root's content folder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/jquery.tooltip.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with exactly three parsed children: the title, the web.min.css link and
        /// the tooltip link. It then replaces the head's normal child rendering with
        /// __Render__control2. That delegate addresses the children by index 0 to 2, so adding,
        /// removing or reordering a child here has to be mirrored there, or the wrong control
        /// renders or indexing fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            // Once a render delegate is set, the head writes only what the delegate writes. This
            // lets resource text be placed between and after the child controls rather than only
            // around them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the three head children, then a block of the string resource, then a dynamic
        /// piece, then a second block of the resource. The number pairs are offset and length into
        /// that resource, so they are tied to its exact content. The trailing flag on each call is
        /// passed through unchanged to WriteUTF8ResourceString.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 103329, 553, true);
            // Writes a question mark followed by the current millisecond when
            // Application["Upgrade"] exists and converts to true; otherwise it writes nothing. For
            // example, at 10:15:30.047 the output is ?047, so the text differs between requests. A
            // missing key short-circuits before the conversion runs. A stored string that
            // Boolean.Parse cannot read, such as "1", makes Convert.ToBoolean throw
            // FormatException during rendering.
            __w.Write(((((this.Application["Upgrade"] != null) 
                        && System.Convert.ToBoolean(this.Application["Upgrade"]))
                        ? ("?" + DateTime.Now.ToString("fff"))
                        : "")));
            this.WriteUTF8ResourceString(__w, 103882, 3069, false);
        }
        
        /// <summary>
        /// Delete parameter named original_Id, converted to Int32. The name comes from
        /// OldValuesParameterFormatString original_{0} applied to the DataKeyNames entry Id, so
        /// FormView1's key value for Id is delivered here. Renaming the key, the format string or
        /// this parameter breaks that match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DeleteParameters with the single key parameter that the DELETE statement's WHERE
        /// clause uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control7();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Update parameter Kind, converted to String. It receives ddl_Kind.SelectedValue through
        /// the edit template's extracted dictionary, whose key must read exactly Kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Team has no Type, so the extracted ddl_Team value passes through unconverted. Like every
        /// Parameter left at its defaults, ConvertEmptyStringToNull is true, so choosing the list
        /// item whose value is an empty string stores NULL rather than an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            return @__ctrl;
        }
        
        /// <summary>
        /// OrderNo is untyped too, so the text box's text reaches SQL Server as a string, and any
        /// conversion to the column type happens in the database. An empty box becomes NULL through
        /// the empty-string rule. Text such as 12 is sent as the string 12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor carries the edit check box's Checked value, a bool. The UPDATE both stores it and
        /// compares it with the stored column to decide whether RevertTime and RevertAmount move.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject is converted to String. An emptied subject box still becomes NULL, because
        /// conversion happens after the empty-string rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Title";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Url";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Source";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Author";
            return @__ctrl;
        }
        
        /// <summary>
        /// Body, typed String, is used twice by the UPDATE: it is stored as given and measured with
        /// LEN for BodySize. LEN ignores trailing spaces, so 'ab  ' gives BodySize 2. An empty
        /// editor becomes NULL, and ISNULL(LEN(NULL),0) then stores BodySize 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }
        
        /// <summary>
        /// In the update set, Addresser and AddresserText are plain parameters fed from the edit
        /// template's hidden fields hdfAddresser and hdfAddresserText. In the insert set, the same
        /// names are control parameters that read the page-level hidden fields instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        /// <summary>
        /// For UPDATE, RuleWrite is read from the page-level hdfUser field's Value when the update
        /// runs, not from the template dictionary. ControlParameter looks the ID up starting from
        /// SqlDataSource1's naming container. Both controls sit directly in form1, which is not a
        /// naming container, so the lookup reaches hdfUser without a path prefix. Moving hdfUser
        /// into FormView1 would hide it from this lookup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control22() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUser";
            @__ctrl.Name = "RuleWrite";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        /// <summary>
        /// RuleWriteText works the same way, reading the Value of the page-level hdfUserText. An
        /// empty Value becomes NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control23() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUserText";
            @__ctrl.Name = "RuleWriteText";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        /// <summary>
        /// Key parameter for UPDATE, the same original_Id and Int32 pair as in the delete set. It
        /// is filled from FormView1's key values, not from the edit template's controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control9();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.Parameter __parameter1;
            __parameter1 = this.__BuildControl__control10();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.Parameter __parameter2;
            __parameter2 = this.__BuildControl__control11();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.Parameter __parameter3;
            __parameter3 = this.__BuildControl__control12();
            __ctrl.Add(__parameter3);
            System.Web.UI.WebControls.Parameter __parameter4;
            __parameter4 = this.__BuildControl__control13();
            __ctrl.Add(__parameter4);
            System.Web.UI.WebControls.Parameter __parameter5;
            __parameter5 = this.__BuildControl__control14();
            __ctrl.Add(__parameter5);
            System.Web.UI.WebControls.Parameter __parameter6;
            __parameter6 = this.__BuildControl__control15();
            __ctrl.Add(__parameter6);
            System.Web.UI.WebControls.Parameter __parameter7;
            __parameter7 = this.__BuildControl__control16();
            __ctrl.Add(__parameter7);
            System.Web.UI.WebControls.Parameter __parameter8;
            __parameter8 = this.__BuildControl__control17();
            __ctrl.Add(__parameter8);
            System.Web.UI.WebControls.Parameter __parameter9;
            __parameter9 = this.__BuildControl__control18();
            __ctrl.Add(__parameter9);
            System.Web.UI.WebControls.Parameter __parameter10;
            __parameter10 = this.__BuildControl__control19();
            __ctrl.Add(__parameter10);
            System.Web.UI.WebControls.Parameter __parameter11;
            __parameter11 = this.__BuildControl__control20();
            __ctrl.Add(__parameter11);
            System.Web.UI.WebControls.Parameter __parameter12;
            __parameter12 = this.__BuildControl__control21();
            __ctrl.Add(__parameter12);
            System.Web.UI.WebControls.ControlParameter __parameter13;
            __parameter13 = this.__BuildControl__control22();
            __ctrl.Add(__parameter13);
            System.Web.UI.WebControls.ControlParameter __parameter14;
            __parameter14 = this.__BuildControl__control23();
            __ctrl.Add(__parameter14);
            System.Web.UI.WebControls.Parameter __parameter15;
            __parameter15 = this.__BuildControl__control24();
            __ctrl.Add(__parameter15);
        }
        
        /// <summary>
        /// Insert parameter Kind, converted to String like its update twin and fed from the insert
        /// template's ddl_Kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Team";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            // Priority appears only in the insert set. It is converted to Int32 and matches the
            // @Priority placeholder in InsertCommand.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Censor for INSERT comes from the insert template's check box, which starts unchecked
            // because insert mode binds no row.
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Title";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Body for INSERT is typed String and is measured with ISNULL(LEN(@Body),0), the same
            // BodySize rule the UPDATE uses.
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Url";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Source";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Author";
            return @__ctrl;
        }
        
        /// <summary>
        /// For INSERT, Addresser is read from the page-level hdfUser and converted to String;
        /// AddresserText comes from hdfUserText in the next method. InsertCommand writes these same
        /// two values into RuleWrite and RuleWriteText as well, so a new row starts with its rule
        /// columns equal to its addresser columns. For example, hdfUser holding u1 stores u1 in
        /// both Addresser and RuleWrite.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control38() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUser";
            @__ctrl.Name = "Addresser";
            @__ctrl.PropertyName = "Value";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control39() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "hdfUserText";
            @__ctrl.Name = "AddresserText";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control26();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.Parameter __parameter1;
            __parameter1 = this.__BuildControl__control27();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.Parameter __parameter2;
            __parameter2 = this.__BuildControl__control28();
            __ctrl.Add(__parameter2);
            System.Web.UI.WebControls.Parameter __parameter3;
            __parameter3 = this.__BuildControl__control29();
            __ctrl.Add(__parameter3);
            System.Web.UI.WebControls.Parameter __parameter4;
            __parameter4 = this.__BuildControl__control30();
            __ctrl.Add(__parameter4);
            System.Web.UI.WebControls.Parameter __parameter5;
            __parameter5 = this.__BuildControl__control31();
            __ctrl.Add(__parameter5);
            System.Web.UI.WebControls.Parameter __parameter6;
            __parameter6 = this.__BuildControl__control32();
            __ctrl.Add(__parameter6);
            System.Web.UI.WebControls.Parameter __parameter7;
            __parameter7 = this.__BuildControl__control33();
            __ctrl.Add(__parameter7);
            System.Web.UI.WebControls.Parameter __parameter8;
            __parameter8 = this.__BuildControl__control34();
            __ctrl.Add(__parameter8);
            System.Web.UI.WebControls.Parameter __parameter9;
            __parameter9 = this.__BuildControl__control35();
            __ctrl.Add(__parameter9);
            System.Web.UI.WebControls.Parameter __parameter10;
            __parameter10 = this.__BuildControl__control36();
            __ctrl.Add(__parameter10);
            System.Web.UI.WebControls.Parameter __parameter11;
            __parameter11 = this.__BuildControl__control37();
            __ctrl.Add(__parameter11);
            System.Web.UI.WebControls.ControlParameter __parameter12;
            __parameter12 = this.__BuildControl__control38();
            __ctrl.Add(__parameter12);
            System.Web.UI.WebControls.ControlParameter __parameter13;
            __parameter13 = this.__BuildControl__control39();
            __ctrl.Add(__parameter13);
        }
        
        /// <summary>
        /// Select parameter Id, read from the id query-string field and converted to Int32. With
        /// ?id=42 the SELECT receives 42. With no id the value is null, and because SqlDataSource's
        /// CancelSelectOnNullParameter defaults to true, the select is cancelled and FormView1 gets
        /// no row. A non-numeric id such as x throws during conversion when the select runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.QueryStringParameter __BuildControl__control41() {
            global::System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts that one query-string parameter into SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __parameter;
            __parameter = this.__BuildControl__control41();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Builds the data source behind FormView1, with select, insert, update and delete commands
        /// against Web_Serve. It also stores the control in the inherited SqlDataSource1 field, and
        /// its ID lets FormView1 find it through DataSourceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Joins each post to its kind by Kind = Code, so a post whose Kind has no
            // Web_ServeKind row is not returned. Team goes through ISNULL, so a NULL Team comes
            // back as an empty string, which is the value of the first ddl_Team item and lets
            // SelectedValue bind. The kind table's RuleWrite is what the read-only template's edit
            // link is checked against.
            @__ctrl.SelectCommand = @"SELECT Web_Serve.Id, Web_Serve.Kind, ISNULL(Web_Serve.Team,'') AS Team, Web_Serve.OrderNo, Web_Serve.Censor, Web_Serve.Subject, Web_Serve.Title, Web_Serve.Body, Web_Serve.BodySize, Web_Serve.Comment, Web_Serve.Addresser, Web_Serve.AddresserText, Web_Serve.Url, Web_Serve.Source, Web_Serve.Author, Web_Serve.SendTime, Web_Serve.ViewAmount, Web_Serve.File0Name, Web_Serve.File0Size,Web_Serve.File1Name,Web_Serve.File1Size,Web_Serve.File2Name,Web_Serve.File2Size,Web_Serve.File3Name,Web_Serve.File3Size,Web_Serve.File4Name,Web_Serve.File4Size,Web_Serve.File5Name,Web_Serve.File5Size,Web_Serve.File6Name,Web_Serve.File6Size,Web_Serve.File7Name,Web_Serve.File7Size,Web_Serve.File8Name,Web_Serve.File8Size,Web_Serve.File9Name,Web_Serve.File9Size, Web_ServeKind.Code, Web_ServeKind.RuleWrite FROM Web_Serve INNER JOIN Web_ServeKind ON Web_Serve.Kind = Web_ServeKind.Code WHERE (Web_Serve.Id = @Id)";
            // Deletes by the old key alone; no other column is compared.
            @__ctrl.DeleteCommand = "DELETE FROM [Web_Serve] WHERE [Id] = @original_Id";
            // SendTime and RevertTime both take the database server's getdate() at insert, and
            // RevertAmount starts at 1. BodySize is LEN of the body, or 0 when the body is NULL.
            // For example, a body of hello stores BodySize 5, while an emptied body box arrives as
            // NULL and stores 0.
            @__ctrl.InsertCommand = "INSERT INTO [Web_Serve] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Title], [Body], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [AddresserText], [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmount]) VALUES (@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body, ISNULL(LEN(@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserText, getdate(), @Addresser, @AddresserText, getdate(), 1)";
            // Old values and keys are passed with the prefix original_, so the DataKeyNames entry
            // Id becomes @original_Id in DELETE and UPDATE.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // RevertTime and RevertAmount change only when the submitted Censor differs from the
            // stored one. Stored Censor 0 with RevertAmount 3 and a submitted 1 make the
            // comparison false, so RevertTime becomes getdate() and RevertAmount becomes 4. An
            // unchanged Censor keeps both columns. A NULL stored Censor compares as unknown and
            // also takes the ELSE branch, and a NULL RevertAmount counts from 0 to 1. SendTime is
            // not touched.
            @__ctrl.UpdateCommand = "UPDATE [Web_Serve] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source,[Author] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment] = @Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Censor = @Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Censor = @Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [Id] = @original_Id";
            // Each helper fills one parameter collection of this data source. The select set gets
            // only the query-string Id.
            this.__BuildControl__control6(@__ctrl.DeleteParameters);
            this.__BuildControl__control8(@__ctrl.UpdateParameters);
            this.__BuildControl__control25(@__ctrl.InsertParameters);
            this.__BuildControl__control40(@__ctrl.SelectParameters);
            // The connection string is the ConnWeb entry from the application's connection strings
            // configuration, turned into a string with the current culture.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-level hidden field, stored in the inherited hdfId field. Its value is set only when
        /// it data-binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfId = @__ctrl;
            @__ctrl.ID = "hdfId";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the raw id query-string value into the field. Convert.ToString of a missing value
        /// gives an empty string, so ?id=42 yields "42" and no id yields "". The value is not
        /// checked to be numeric here, unlike the Int32 select parameter.
        /// </summary>
        public void __DataBindinghdfId(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Serve.Adm.Post Container;
            Container = ((Web.App.Web.Serve.Adm.Post)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Page-level hidden field read by the RuleWrite control parameter on update and the
        /// Addresser control parameter on insert. It gets a DataBinding handler and the base
        /// class's hdfUser_Init. That Init handler is removed before it is added, so it is attached
        /// exactly once per control instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfUser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfUser = @__ctrl;
            @__ctrl.ID = "hdfUser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfUser);
            @__ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the field with the current data item's Addresser when one exists. When the data
        /// item is null, the previous Value is kept, including a value set during Init or restored
        /// from the posted form.
        /// </summary>
        public void __DataBindinghdfUser(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Serve.Adm.Post Container;
            Container = ((Web.App.Web.Serve.Adm.Post)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Companion to hdfUser for the text form of the same user. It has its own base-class Init
        /// handler and is read by the RuleWriteText and AddresserText control parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdfUserText() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfUserText = @__ctrl;
            @__ctrl.ID = "hdfUserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfUserText);
            @__ctrl.Init -= new System.EventHandler(this.hdfUserText_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfUserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same rule as hdfUser: Value is overwritten with AddresserText only when a
        /// data item is present.
        /// </summary>
        public void __DataBindinghdfUserText(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.Web.Serve.Adm.Post Container;
            Container = ((Web.App.Web.Serve.Adm.Post)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Subject box in the edit template. TemplateControl ties it to the page, and
        /// ApplyStyleSheetSkin applies any style-sheet-theme skin before the properties below, so
        /// these assignments take precedence over the skin. The required class is only a CSS class
        /// on the rendered input; no server validator is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control43() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// In edit mode FormView1 binds with the row, so Subject is copied into Text. In insert
        /// mode the data item is null and the box stays empty. Convert.ToString turns a DBNull
        /// Subject into an empty string.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Kind list for the edit template. Its items come from the data source assigned during
        /// binding, shown by Name and valued by Code, the same Code column the SELECT joins on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control44() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// On every binding the handler assigns DataSource before SelectedValue. The selected value
        /// is held until the items are bound and then matched against their Code values. If the
        /// row's Kind is not among the codes returned, binding throws ArgumentOutOfRangeException.
        /// The list comes from Web.Lib.MyCode called with Web_ServeKind, an empty string,
        /// RuleWrite, the current user name and 1.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("Web_ServeKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// First ddl_Team item, with an empty value. Because the SELECT maps a NULL Team to an
        /// empty string, rows without a team select this item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "图文";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second ddl_Team item, valued imgs.aspx. A stored Team other than the empty string or
        /// imgs.aspx has no matching item, so binding it throws ArgumentOutOfRangeException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "imgs.aspx";
            @__ctrl.Text = "图片";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two fixed items in order, empty value first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control47();
            __ctrl.Add(__listitem);
            System.Web.UI.WebControls.ListItem __listitem1;
            __listitem1 = this.__BuildControl__control48();
            __ctrl.Add(__listitem1);
        }
        
        /// <summary>
        /// Team list with fixed items and no DataSource assigned. The empty-valued item comes
        /// first, so a list nothing selects on shows it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control45() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Team";
            @__ctrl.CssClass = "border";
            this.__BuildControl__control46(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the row's Team. On update the chosen value, either empty or imgs.aspx, is sent
        /// back as Team, and the empty one becomes NULL. So NULL in the row reads as an empty
        /// string and is saved back as NULL.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order number box, 40 pixels wide, with its own Init handler from the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control49() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows OrderNo in its current-culture string form. A DBNull OrderNo leaves the box empty,
        /// and saving an empty box stores NULL again.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Censor check box with its caption drawn to the left of the box. Its Checked value is
        /// what the edit template extracts under the key Censor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control50() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unboxes the stored value straight to bool without converting it, so this binding needs
        /// the Censor column to come back as a non-null bit. A DBNull value makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button for the edit template. CommandName Update makes FormView1 extract this
        /// template's values and run UpdateCommand, and CausesValidation makes any page validators
        /// run first. ClientIDMode Static renders the id btnSave unchanged. That id is unique in
        /// the output only because FormView1 creates one template at a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control51() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box in the edit template. Like the other plain text boxes, it is filled from its
        /// column only when a row is bound and read back as Text under the key Title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control52() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Title";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
            return @__ctrl;
        }
        
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Url box, 80 percent wide. It follows the same fill and read-back rule as Title, under
        /// the key Url.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control53() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Url";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Source box, 35 percent wide. It shares a row with the author box in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Source";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }
        
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Source"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Author box, 25 percent wide. Its value is extracted under the key Author.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control55() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Author";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Author"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Body editor, a multi-line box of 20 rows. ClientIDMode Static gives it the fixed client
        /// id tbxBody instead of an id prefixed by FormView1, so client-side code can reach it by
        /// that id. The width literal is 99.9 held as a float and widened to double, which produces
        /// the long decimal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control56() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(68, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the editor from Body. A multi-line TextBox HTML-encodes its Text when it renders
        /// the textarea, so markup stored in Body appears there as editable text.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Two-row multi-line comment box, 95 percent wide, extracted under the key Comment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control57() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxComment";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 2;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return @__ctrl;
        }
        
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden copy of the row's Addresser inside the edit template, extracted as Addresser for
        /// the UPDATE. It also gets the hdfUser_Init handler that the page-level hdfUser uses, so
        /// that handler runs for both fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control58() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            @__ctrl.Init -= new System.EventHandler(this.hdfUser_Init);
            @__ctrl.Init += new System.EventHandler(this.hdfUser_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden copy of AddresserText in the edit template. Unlike hdfAddresser, it has no Init
        /// handler attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control59() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies AddresserText from the row when a data item exists, so the update sends back the
        /// value that was bound.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template inside the container FormView1 passes in. Static HTML literals
        /// alternate with the input controls in the order they render. One middle block is read
        /// from the string resource by offset and length instead of being written inline. Each
        /// control ID here has to match a FindControl call in __ExtractValues__control42, or its
        /// value will not reach the UPDATE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                  " +
                        "      主题："));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号：" +
                        ""));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                    " +
                        "    "));
            global::System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n          " +
                        "      <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n    " +
                        "                    标题："));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：\r\n     " +
                        "                   "));
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct4" +
                        "0\">\r\n                        来源："));
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                作者："));
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl10);
            // Resource-backed literal for the text between the author box and the body editor. The
            // two numbers are its offset and length in the shared resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(106951, 422, false));
            global::System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n      " +
                        "                  摘要："));
            global::System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n                "));
            // The two hidden addresser fields go last inside the template, so they post back with
            // the edit form and feed the update's Addresser and AddresserText.
            global::System.Web.UI.WebControls.HiddenField __ctrl13;
            __ctrl13 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.HiddenField __ctrl14;
            __ctrl14 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Reads the posted edit values into a dictionary keyed by the SQL parameter names. Each
        /// control is looked up by ID and skipped when it is not found, so renaming a control
        /// silently drops its key and the matching parameter gets no template value. Censor is
        /// stored as a bool and every other value as a string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control42(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbx_Subject;
            tbx_Subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind;
            ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.DropDownList ddl_Team;
            ddl_Team = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team")));
            System.Web.UI.WebControls.TextBox tbx_OrderNo;
            tbx_OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox cbx_Censor;
            cbx_Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox tbx_Title;
            tbx_Title = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Title")));
            System.Web.UI.WebControls.TextBox tbx_Url;
            tbx_Url = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Url")));
            System.Web.UI.WebControls.TextBox tbx_Source;
            tbx_Source = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Source")));
            System.Web.UI.WebControls.TextBox tbx_Author;
            tbx_Author = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Author")));
            System.Web.UI.WebControls.TextBox tbxBody;
            tbxBody = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.TextBox tbxComment;
            tbxComment = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            System.Web.UI.WebControls.HiddenField hdfAddresser;
            hdfAddresser = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField hdfAddresserText;
            hdfAddresserText = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((tbx_Subject != null)) {
                extractedValues["Subject"] = tbx_Subject.Text;
            }
            if ((ddl_Kind != null)) {
                extractedValues["Kind"] = ddl_Kind.SelectedValue;
            }
            if ((ddl_Team != null)) {
                extractedValues["Team"] = ddl_Team.SelectedValue;
            }
            if ((tbx_OrderNo != null)) {
                extractedValues["OrderNo"] = tbx_OrderNo.Text;
            }
            if ((cbx_Censor != null)) {
                // Censor goes in as a bool, not text, so the untyped Censor parameter sends a
                // boolean to the database.
                extractedValues["Censor"] = cbx_Censor.Checked;
            }
            if ((tbx_Title != null)) {
                extractedValues["Title"] = tbx_Title.Text;
            }
            if ((tbx_Url != null)) {
                extractedValues["Url"] = tbx_Url.Text;
            }
            if ((tbx_Source != null)) {
                extractedValues["Source"] = tbx_Source.Text;
            }
            if ((tbx_Author != null)) {
                extractedValues["Author"] = tbx_Author.Text;
            }
            if ((tbxBody != null)) {
                extractedValues["Body"] = tbxBody.Text;
            }
            if ((tbxComment != null)) {
                extractedValues["Comment"] = tbxComment.Text;
            }
            // These two keys feed the update's Addresser and AddresserText parameters; the insert
            // template has no such fields.
            if ((hdfAddresser != null)) {
                extractedValues["Addresser"] = hdfAddresser.Value;
            }
            if ((hdfAddresserText != null)) {
                extractedValues["AddresserText"] = hdfAddresserText.Value;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Subject box in the insert template, configured like the edit one. The ID tbx_Subject is
        /// reused because FormView1 is a naming container and holds only one template's controls at
        /// a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control61() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// In insert mode FormView1 binds without a data item, so GetDataItem is null and the box
        /// starts empty. The guard also keeps Eval from being called with no row, where
        /// DataBinder.Eval would throw ArgumentNullException.
        /// </summary>
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Kind list for the insert template, with the same text and value fields and the same Init
        /// handler as the edit list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control62() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.CssClass = "border required";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// The kind list is still loaded on insert, so the choice is limited to the codes
        /// Web.Lib.MyCode returns. With no data item nothing is preselected, so the first returned
        /// code is shown.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("Web_ServeKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Same empty-valued first item as the edit template's team list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control65() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "图文";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same imgs.aspx-valued second item as in the edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control66() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "imgs.aspx";
            @__ctrl.Text = "图片";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control65();
            __ctrl.Add(__listitem);
            System.Web.UI.WebControls.ListItem __listitem1;
            __listitem1 = this.__BuildControl__control66();
            __ctrl.Add(__listitem1);
        }
        
        /// <summary>
        /// Team list for the insert template. Its first, empty-valued item is selected by default
        /// and is stored as NULL on insert.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control63() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Team";
            @__ctrl.CssClass = "border";
            this.__BuildControl__control64(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            return @__ctrl;
        }
        
        public void __DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Team"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order number box for the insert template. An empty box is inserted as NULL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control67() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Check box for new rows. It starts unchecked because no row is bound, and the inserted
        /// Censor is whatever state it is submitted in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control68() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control68);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button for the insert template. CommandName Insert makes FormView1 extract this
        /// template and call InsertCommand, raising the base class's ItemInserting handler before
        /// the command runs and ItemInserted after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control69() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box for new rows. It stays empty at first because no data item exists in insert
        /// mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control70() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Title";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            return @__ctrl;
        }
        
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control71() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Url";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control71);
            return @__ctrl;
        }
        
        public void __DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Url"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control72() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Source";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            return @__ctrl;
        }
        
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Source"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control73() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Author";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            return @__ctrl;
        }
        
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Author"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Body editor for new rows, with the same fixed client id tbxBody as the edit one. The two
        /// never render together because only one template exists at a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control74() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(68, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            return @__ctrl;
        }
        
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Comment box for new rows, two rows high.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control75() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxComment";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 2;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return @__ctrl;
        }
        
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the insert template with the same layout as the edit template, with three
        /// differences: it has no hidden addresser fields, its save button issues Insert, and its
        /// middle block uses its own resource slice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                  " +
                        "      主题："));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号：" +
                        ""));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                    " +
                        "    "));
            global::System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n          " +
                        "      <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n    " +
                        "                    标题："));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接："));
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n " +
                        "                       来源："));
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        作者："));
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl10);
            // The middle block comes from a different offset and length than the edit template's
            // block, so the two are separate text in the resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(107373, 409, false));
            global::System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n      " +
                        "                  摘要："));
            global::System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n            "));
        }
        
        /// <summary>
        /// Collects eleven keys: the edit set without Addresser and AddresserText. The INSERT takes
        /// those two values from hdfUser and hdfUserText through control parameters instead. As in
        /// the edit extractor, a control that is not found simply leaves its key out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control60(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbx_Subject;
            tbx_Subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList ddl_Kind;
            ddl_Kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.DropDownList ddl_Team;
            ddl_Team = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team")));
            System.Web.UI.WebControls.TextBox tbx_OrderNo;
            tbx_OrderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox cbx_Censor;
            cbx_Censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox tbx_Title;
            tbx_Title = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Title")));
            System.Web.UI.WebControls.TextBox tbx_Url;
            tbx_Url = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Url")));
            System.Web.UI.WebControls.TextBox tbx_Source;
            tbx_Source = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Source")));
            System.Web.UI.WebControls.TextBox tbx_Author;
            tbx_Author = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Author")));
            System.Web.UI.WebControls.TextBox tbxBody;
            tbxBody = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.TextBox tbxComment;
            tbxComment = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((tbx_Subject != null)) {
                extractedValues["Subject"] = tbx_Subject.Text;
            }
            if ((ddl_Kind != null)) {
                extractedValues["Kind"] = ddl_Kind.SelectedValue;
            }
            if ((ddl_Team != null)) {
                extractedValues["Team"] = ddl_Team.SelectedValue;
            }
            if ((tbx_OrderNo != null)) {
                extractedValues["OrderNo"] = tbx_OrderNo.Text;
            }
            if ((cbx_Censor != null)) {
                extractedValues["Censor"] = cbx_Censor.Checked;
            }
            if ((tbx_Title != null)) {
                extractedValues["Title"] = tbx_Title.Text;
            }
            if ((tbx_Url != null)) {
                extractedValues["Url"] = tbx_Url.Text;
            }
            if ((tbx_Source != null)) {
                extractedValues["Source"] = tbx_Source.Text;
            }
            if ((tbx_Author != null)) {
                extractedValues["Author"] = tbx_Author.Text;
            }
            if ((tbxBody != null)) {
                extractedValues["Body"] = tbxBody.Text;
            }
            if ((tbxComment != null)) {
                extractedValues["Comment"] = tbxComment.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Subject heading for the read-only template, bold and large.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control77() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubject";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return @__ctrl;
        }
        
        /// <summary>
        /// HTML-encodes the subject before storing it as label text, because a Label writes its
        /// Text without encoding. For example, a subject a&lt;b appears in the markup as
        /// a&amp;lt;b.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control78() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control78);
            return @__ctrl;
        }
        
        public void __DataBinding__control78(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Footer literal for the source. EnableViewState false keeps its text out of view state,
        /// so it is rebuilt on every binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control79() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            return @__ctrl;
        }
        
        /// <summary>
        /// An empty Source gives an empty literal; otherwise the literal holds two non-breaking
        /// spaces, a caption and the HTML-encoded source. DBNull.ToString() returns an empty
        /// string, so a NULL column also gives an empty literal. For example, Source A&amp;B ends
        /// with A&amp;amp;B. There is no data-item guard because this template binds only with a
        /// row.
        /// </summary>
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("Source").ToString())
                        ? ""
                        : ("\u00A0\u00A0来源：" + System.Web.HttpUtility.HtmlEncode(this.Eval("Source").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Footer literal for the author, also kept out of view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control80() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control80);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same empty-or-caption rule for Author, with the name HTML-encoded after the
        /// caption.
        /// </summary>
        public void __DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("Author").ToString())
                        ? ""
                        : ("\u00A0\u00A0作者：" + System.Web.HttpUtility.HtmlEncode(this.Eval("Author").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control81() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same rule for AddresserText: it is shown encoded after its caption, or omitted
        /// when empty or NULL.
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("AddresserText").ToString())
                        ? ""
                        : ("\u00A0\u00A0发布者：" + System.Web.HttpUtility.HtmlEncode(this.Eval("AddresserText").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control82() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control82);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes SendTime with DateTime.ToString under the current culture, so the date format
        /// follows the server's culture setting. The value is written without encoding.
        /// </summary>
        public void __DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("SendTime").ToString())
                        ? ""
                        : ("\u00A0\u00A0发布日期：" + this.Eval("SendTime").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control83() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes ViewAmount in its plain string form after a caption, or nothing when the column
        /// is NULL.
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("ViewAmount").ToString())
                        ? ""
                        : ("\u00A0\u00A0浏览量：" + this.Eval("ViewAmount").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control84() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal6";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control84);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the link address HTML-encoded after its caption, as text rather than as an
        /// anchor.
        /// </summary>
        public void __DataBinding__control84(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((string.IsNullOrEmpty(this.Eval("Url").ToString())
                        ? ""
                        : ("\u00A0\u00A0链接：" + System.Web.HttpUtility.HtmlEncode(this.Eval("Url").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// CommandName Edit switches FormView1 into edit mode, which builds the edit template and
        /// binds it to the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control85() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EditButton";
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "修改";
            @__ctrl.CssClass = "right";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the link only when Web.Lib.InRule returns true for the kind's RuleWrite (from
        /// the SELECT join), the current user name and 1. A NULL RuleWrite is passed as an empty
        /// string. A disabled LinkButton renders without its postback link.
        /// </summary>
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = Web.Lib.InRule(this.Eval("RuleWrite").ToString(), this.User.Identity.Name, 1);
        }
        
        /// <summary>
        /// Builds the read-only layout: a centered subject heading, the body, an empty list item
        /// with id Files, then one centered row with the footer literals and the edit link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head aligncenter" +
                        "\">\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n       " +
                        "                 "));
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" id=\"Fil" +
                        "es\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                  " +
                        "      "));
            global::System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl7;
            __ctrl7 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Literal __ctrl8;
            __ctrl8 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl9;
            __ctrl9 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        /// <summary>
        /// Reads back only the subject label and the body literal. Because the label holds encoded
        /// text, the Subject value here is the encoded form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control76(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lblSubject;
            lblSubject = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblSubject")));
            System.Web.UI.WebControls.Literal ltlBody;
            ltlBody = ((System.Web.UI.WebControls.Literal)(__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((lblSubject != null)) {
                extractedValues["Subject"] = lblSubject.Text;
            }
            if ((ltlBody != null)) {
                extractedValues["Body"] = ltlBody.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Edit row style: full height and width, top-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Insert row style with the same full size and top alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Read-only row style: top alignment only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Binds FormView1 to SqlDataSource1 by ID, with Id as its single data key, which
        /// SqlDataSource1 receives as original_Id. DefaultMode Insert makes it show the insert
        /// template unless switched to another mode, and it returns to insert mode after an insert,
        /// an update or a cancel completes. RenderOuterTable false leaves out the surrounding table
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template pairs a builder with an extractor. FormView1 calls the extractor to
            // collect two-way values when it inserts or updates.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control42));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control60));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control76));
            @__ctrl.ID = "FormView1";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            @__ctrl.RenderOuterTable = false;
            this.__BuildControl__control86(@__ctrl.EditRowStyle);
            this.__BuildControl__control87(@__ctrl.InsertRowStyle);
            this.__BuildControl__control88(@__ctrl.RowStyle);
            // Each handler is removed before it is added, so it is attached once per FormView1
            // instance even if this code runs against the same control twice.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form and stores it in the inherited form1 field. It holds, in order,
        /// the data source, the three page-level hidden fields and FormView1. hdfUser and
        /// hdfUserText sit here rather than inside a template, which is why their control
        /// parameters can find them by plain ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdfId();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControlhdfUser();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl4;
            __ctrl4 = this.__BuildControlhdfUserText();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.FormView __ctrl5;
            __ctrl5 = this.__BuildControlFormView1();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture before any control is created, so culture-dependent conversions
        /// in the builders use the request's culture. It then adds the doctype, the head, the form
        /// and the closing tags as the page's children in document order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.app_web_serve_adm_post_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Sets the resource pointer before building the tree, because the head's render delegate
        /// and both form templates read slices of that resource. The file dependencies are added
        /// after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_web_serve_adm_post_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_web_serve_adm_post_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 625720100;
        }
        
        /// <summary>
        /// Passes request handling to the base page pipeline, which runs the page life cycle over
        /// the tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
