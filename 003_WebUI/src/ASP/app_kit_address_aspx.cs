/*
 * Builds the server control tree for the contact search page described by App/Kit/Address.aspx and
 * wires it to fields and handlers inherited from Web.App.Kit.Address. Each request calls
 * FrameworkInitialize, which points the page at a shared string resource and calls
 * __BuildControlTree. That method builds the head and then the form, and the form builder creates
 * the SqlDataSource, the filter controls and the GridView in markup order. The data source reads
 * its select parameters from ddl_Kind, ddl_Team and tbx_Keyword, and the grid binds to it by ID,
 * so every postback re-queries with the current filter values. Column templates read row values
 * through Eval, and the extract methods read edited values back for two-way binding.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Configuration.Provider;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Concrete page type that extends the code-behind class. It assigns the inherited control
    /// fields (SqlDataSource1, GridView1, ddl_Kind and the others) and subscribes the inherited
    /// handlers. Implementing IRequiresSessionState makes the runtime load read-write session state
    /// before the page runs.
    /// </summary>
    public class app_kit_address_aspx : Web.App.Kit.Address, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Starts false and is set by the first constructor call. It guards the one-time load of
        /// the two static fields below, and every later instance of this type reuses those values.
        /// </summary>
        private static bool __initialized;

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Holds the page's literal-markup resource, read once by ReadStringResource.
        /// FrameworkInitialize passes it to SetStringResourcePointer on every request, before any
        /// resource-based literal is created.
        /// </summary>
        private static object __stringResource;

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Wrapped dependency list holding only this page's own markup path. Every instance
        /// registers it in FrameworkInitialize, which ties this page type to that file.
        /// </summary>
        private static object __fileDependencies;

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Sets the app-relative path on every instance. Only while __initialized is false does it
        /// also read the string resource and build the dependency list into the static fields, so
        /// that work is paid once for the loaded type rather than once per request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_kit_address_aspx() {
            string[] dependencies;

            #line 1 "../../App/Kit/Address.aspx"
            // The page's own virtual path. The page's template source directory is derived from
            // it, which is what relative paths such as the stylesheet link resolve against.
            this.AppRelativeVirtualPath = "~/App/Kit/Address.aspx";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // True only for the first instance. Afterwards the static fields already hold their
            // values and the constructor does nothing more.
            if ((ASP.app_kit_address_aspx.__initialized == false)) {
                #line 1 "../../App/Kit/Address.aspx"
                ASP.app_kit_address_aspx.__stringResource = this.ReadStringResource();

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                // One-element list, because the only file this page type depends on is its markup.
                dependencies = new string[1];
                dependencies[0] = "~/App/Kit/Address.aspx";
                ASP.app_kit_address_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set after both static assignments, so the flag turns true only once both fields
                // hold their values.
                ASP.app_kit_address_aspx.__initialized = true;

                #line default
            }

            #line default
        }

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Typed access to the request's profile. If Context.Profile is null the property returns
        /// null. If the configured profile object is not a DefaultProfile, the cast throws
        /// InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Gives the page typed access to the HttpApplication serving the request by casting it to
        /// global_asax. The cast throws if the application object is of any other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Creates the title element with a single fixed literal as its only child. The head
        /// builder adds the result as the head's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            #line default

            #line hidden

            #line 8 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 8 "../../App/Kit/Address.aspx"
            // A constant literal, so the title is neither localized nor encoded at run time;
            // editing the text means editing this string.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("联系人查询"));

            #line default

            #line 8 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Builds the stylesheet link. rel and type are written as raw attributes through
        /// IAttributeAccessor, while the URL goes through the typed Href property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            #line default

            #line hidden

            #line 9 "../../App/Kit/Address.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");

            #line default

            #line 9 "../../App/Kit/Address.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");

            #line default

            #line 9 "../../App/Kit/Address.aspx"
            // Relative path, two folders up from App/Kit to the Content folder next to App. Moving
            // the page to another folder depth would break the stylesheet reference.
            __ctrl.Href = @"../../Content/web.min.css";

            #line default

            #line 9 "../../App/Kit/Address.aspx"
            // The caller adds this link to the head directly after the title.
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Assembles the head in order: the title, then the stylesheet link, then a block of
        /// literal markup drawn from the page's string resource. As an HtmlHead it becomes the
        /// page's Header, so code can add styles or metadata to it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default

            #line hidden

            #line 7 "../../App/Kit/Address.aspx"
            // The title is built first so it renders as the first element inside the head.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();

            #line default

            #line 7 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 7 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 9 "../../App/Kit/Address.aspx"
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();

            #line default

            #line 9 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default

            #line 10 "../../App/Kit/Address.aspx"
            // Draws a slice of head markup from the string resource registered in
            // FrameworkInitialize instead of a string constant. The first two arguments locate
            // that slice, so they only stay valid together with the resource read in the
            // constructor.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(45921, 740, false));

            #line default

            #line 10 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Maps the Kind select parameter to ddl_Kind.SelectedValue. The value is read when the
        /// data source runs its select, not when this parameter is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control6() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 49 "../../App/Kit/Address.aspx"
            // Refers to the control by ID; the parameter finds ddl_Kind within the page's naming
            // scope at select time.
            __parameter.ControlID = "ddl_Kind";

            #line default

            #line 49 "../../App/Kit/Address.aspx"
            __parameter.Name = "Kind";

            #line default

            #line 49 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "SelectedValue";

            #line default

            #line 49 "../../App/Kit/Address.aspx"
            // Keeps an empty selection as the empty string. The query tests Kind LIKE @Kind + '%',
            // so '' becomes '%' and matches every kind. If the empty selection became NULL, the
            // concatenation would be NULL and no row would match.
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 49 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Team parameter taken from ddl_Team.SelectedValue. It uses the same prefix-match pattern
        /// as Kind, so the empty leading item means all teams.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control7() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "ddl_Team";

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            __parameter.Name = "Team";

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "SelectedValue";

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            // As with Kind, an empty selection must stay an empty string for the LIKE prefix test
            // to match everything.
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            // If the control yields null, the parameter falls back to this empty default, which
            // again opens the team filter to every team.
            __parameter.DefaultValue = "";

            #line default

            #line 50 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control8() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "tbx_Keyword";

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            // An empty box stays '', so '%' + '' + '%' matches every non-null value, and the name
            // branch of the WHERE clause passes for those rows.
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            __parameter.Name = "TrueName";

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "Text";

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// The same keyword under the name CompanyName, matched anywhere inside the company column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control9() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "tbx_Keyword";

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            // The parameter name must equal the @CompanyName placeholder, because SqlDataSource
            // pairs parameters with placeholders by name.
            __parameter.Name = "CompanyName";

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "Text";

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control10() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "tbx_Keyword";

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            __parameter.Name = "Telephone";

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "Text";

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control11() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "tbx_Keyword";

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            __parameter.Name = "MobilePhone";

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "Text";

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control12() {
            System.Web.UI.WebControls.ControlParameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.ControlParameter();

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            __parameter.ControlID = "tbx_Keyword";

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            __parameter.ConvertEmptyStringToNull = false;

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            __parameter.Name = "Interest";

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            __parameter.PropertyName = "Text";

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the select parameter collection with the seven parameters. SqlDataSource matches
        /// them to placeholders by name, so the order of these Add calls does not change which
        /// value fills which placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter1 = this.__BuildControl__control6();

            #line default

            #line 48 "../../App/Kit/Address.aspx"
            // Kind first, then Team; both appear in every OR branch of the WHERE clause.
            __ctrl.Add(parameter1);

            #line default

            #line 51 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter2 = this.__BuildControl__control7();

            #line default

            #line 51 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter2);

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            // The remaining five all carry the same keyword text under different placeholder
            // names.
            System.Web.UI.WebControls.ControlParameter parameter3 = this.__BuildControl__control8();

            #line default

            #line 52 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter3);

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter4 = this.__BuildControl__control9();

            #line default

            #line 53 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter4);

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter5 = this.__BuildControl__control10();

            #line default

            #line 54 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter5);

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter6 = this.__BuildControl__control11();

            #line default

            #line 55 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter6);

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ControlParameter parameter7 = this.__BuildControl__control12();

            #line default

            #line 56 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter7);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Delete parameter named original_UserId with no source control. Its value comes from the
        /// grid's delete operation, which names the UserId key through the original_{0} format set
        /// on the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __parameter;

            #line 1 "../../App/Kit/Address.aspx"
            __parameter = new System.Web.UI.WebControls.Parameter();

            #line default

            #line 58 "../../App/Kit/Address.aspx"
            __parameter.Name = "original_UserId";

            #line default

            #line 58 "../../App/Kit/Address.aspx"
            return __parameter;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the delete parameter collection with that one parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Parameter parameter1 = this.__BuildControl__control14();

            #line default

            #line 58 "../../App/Kit/Address.aspx"
            __ctrl.Add(parameter1);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Builds the page's only data source: a parameterized SELECT with joins and a computed
        /// birthday column, a DELETE by key, both parameter collections, the ConnWeb connection
        /// string and two code-behind handlers. It is stored in SqlDataSource1 for the code-behind,
        /// and its ID is what GridView1.DataSourceID names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The inherited field is assigned before any property is set, so the code-behind sees
            // the same instance that the form adds to the tree.
            this.SqlDataSource1 = __ctrl;

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            __ctrl.ID = "SqlDataSource1";

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            // With this format the old value of the UserId key is sent as original_UserId, exactly
            // the name DeleteCommand expects. Changing either this format or the placeholder alone
            // would leave @original_UserId without a value.
            __ctrl.OldValuesParameterFormatString = "original_{0}";

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            // One row per address joined to its kind and team names; the INNER JOINs drop any
            // address whose Kind or Team code has no match. The WHERE clause has five OR branches,
            // each repeating the Kind and Team prefix tests and adding one keyword test. The
            // keyword is tested against the name (with the output of dbo.GetSpell put in front of
            // it), company, telephone, mobile phone or interest. AND binds tighter than OR, which
            // is why every branch repeats both filters. Example: empty kind and team with keyword
            // 138 return rows where any of those five texts contains 138.
            __ctrl.SelectCommand = "SELECT system_Address.UserId, system_Address.CreateDate, system_Address.CompanyN" +
                "ame, system_Address.TrueName, system_Address.MobilePhone, system_Address.TelePho" +
                "ne, system_Address.Station, system_Address.Kind, system_Address.ContactDate, CA" +
                "SE WHEN system_Address.BirthDay IS NULL THEN 365 WHEN DATEDIFF(d , GETDATE() , D" +
                "ATEADD(yyyy , DATEDIFF(yyyy , system_Address.BirthDay , GETDATE()) , system_Addr" +
                "ess.BirthDay)) >= 0 THEN DATEDIFF(d , GETDATE() , DATEADD(yyyy , DATEDIFF(yyyy ," +
                " system_Address.BirthDay , GETDATE()) , system_Address.BirthDay)) ELSE DATEDIFF(" +
                "d , GETDATE() , DATEADD(yyyy , DATEDIFF(yyyy , system_Address.BirthDay , GETDATE(" +
                ")) + 1 , system_Address.BirthDay)) END AS WhenBirth, system_AddressKind.Name AS " +
                "KindName, system_Address.Team, system_AddressTeam.Name AS GroupName, system_Addr" +
                "ess.Fax, system_Address.Im, system_Address.RuleWrite, system_Address.RuleWriteTe" +
                "xt, system_Address.Censor FROM system_Address INNER JOIN system_AddressKind ON s" +
                "ystem_Address.Kind = system_AddressKind.Code INNER JOIN system_AddressTeam ON sy" +
                "stem_Address.Team = system_AddressTeam.Code WHERE ((system_Address.Kind LIKE @Ki" +
                "nd + \'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (dbo.GetSpell(system_Ad" +
                "dress.TrueName) + system_Address.TrueName LIKE \'%\' + @TrueName + \'%\') OR (system" +
                "_Address.Kind LIKE @Kind + \'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (sy" +
                "stem_Address.CompanyName LIKE \'%\' + @CompanyName + \'%\') OR (system_Address.Kind LI" +
                "KE @Kind + \'%\') AND (system_Address.Team LIKE @Team + \'%\') AND (system_Address.Tel" +
                "ephone LIKE \'%\' + @Telephone + \'%\') OR (system_Address.Kind LIKE @Kind + \'%\') AND (" +
                "system_Address.Team LIKE @Team + \'%\') AND (system_Address.MobilePhone LIKE \'%\' + @" +
                "MobilePhone + \'%\') OR (system_Address.Kind LIKE @Kind + \'%\') AND (system_Address.T" +
                "eam LIKE @Team + \'%\') AND (system_Address.Interest LIKE \'%\' + @Interest + \'%\'))";

            #line default

            #line 58 "../../App/Kit/Address.aspx"
            // Removes exactly the rows whose UserId equals the key value passed in as
            // original_UserId; nothing else constrains the delete.
            __ctrl.DeleteCommand = "DELETE FROM [system_Address] WHERE [UserId] = @original_UserId";

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            // With view state off, the data source keeps no state between requests; its
            // configuration comes entirely from this builder each time.
            __ctrl.EnableViewState = false;

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            // Attaches the seven select parameters built above to this data source.
            this.__BuildControl__control5(__ctrl.SelectParameters);

            #line default

            #line 57 "../../App/Kit/Address.aspx"
            // Attaches the single delete parameter.
            this.__BuildControl__control13(__ctrl.DeleteParameters);

            #line default

            #line 57 "../../App/Kit/Address.aspx"
            // Looks up the connection string named ConnWeb in configuration while the control is
            // built and converts it to a string with the current culture.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Removing the handler before adding it guarantees that SqlDataSource1_Selected is
            // attached exactly once, even if this instance already had it subscribed.
            __ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // After each select completes, the code-behind's Selected handler receives the status
            // arguments for that select.
            __ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The same remove-then-add pattern for Init. This handler runs when the data source
            // initializes, which happens before the grid asks it for rows.
            __ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);

            #line default

            #line 47 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Creates the ScriptManager that AJAX features on this page depend on. It sits inside the
        /// form, ahead of the grid and the filter controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.ScriptManager();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.ScriptManager1 = __ctrl;

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ScriptManager1";

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            // Sends culture data to the browser so client script formats dates and numbers in the
            // request's current culture.
            __ctrl.EnableScriptGlobalization = true;

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Hidden field with no initial value. Its content travels with each postback of the form
        /// and is exposed to the code-behind as hdf_Kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdf_Kind() {
            System.Web.UI.WebControls.HiddenField __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.HiddenField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.hdf_Kind = __ctrl;

            #line default

            #line 60 "../../App/Kit/Address.aspx"
            __ctrl.ID = "hdf_Kind";

            #line default

            #line 60 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Label with no text set here. The code-behind reaches it through lbl_Total, and it
        /// renders in the first cell of the top bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbl_Total() {
            System.Web.UI.WebControls.Label __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.lbl_Total = __ctrl;

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            // The theme's style sheet skin is applied before the markup properties that follow, so
            // any property set after this call overrides the skin's value.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            __ctrl.ID = "lbl_Total";

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Link that opens the new-contact editor in a tab of the hosting frame instead of posting
        /// back to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbt_New() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.lbt_New = __ctrl;

            #line default

            #line 75 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 64 "../../App/Kit/Address.aspx"
            __ctrl.ID = "lbt_New";

            #line default

            #line 65 "../../App/Kit/Address.aspx"
            // Calls parent.addTab with a tab key, a title, a page path and an icon, then returns
            // false so the LinkButton never posts back. The page therefore has to be hosted in a
            // frame whose parent window defines addTab.
            __ctrl.OnClientClick = "parent.addTab(\'AddressPost\',\'新建联系人\', \'Kit/AddressPost.aspx\', \'../Content/Images/we" +
                "b/icon16Address.png\');return false;";

            #line default

            #line 66 "../../App/Kit/Address.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Blue;

            #line default

            #line 67 "../../App/Kit/Address.aspx"
            __ctrl.ToolTip = "新建联系人";

            #line default

            #line 68 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 68 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建联系人"));

            #line default

            #line 68 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Leading list entry with an empty value, selected by default. Its empty Value is what
        /// lets the Kind filter start out matching every kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            __item.Selected = true;

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            __item.Value = "";

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            __item.Text = "*分类";

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Adds that single static entry to ddl_Kind before any data-bound entries arrive.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control16();

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem1);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Kind filter list: one static entry plus entries bound from the kind table. Changing the
        /// selection posts back, runs CleanKeyword, and the re-run select then uses the new kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.ddl_Kind = __ctrl;

            #line default

            #line 74 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 69 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddl_Kind";

            #line default

            #line 70 "../../App/Kit/Address.aspx"
            // Bound rows must expose Name and Code fields. Code becomes SelectedValue, which is
            // what the Kind parameter reads.
            __ctrl.DataTextField = "Name";

            #line default

            #line 71 "../../App/Kit/Address.aspx"
            __ctrl.DataValueField = "Code";

            #line default

            #line 72 "../../App/Kit/Address.aspx"
            // Picking an entry submits the form at once, and on that postback the grid reselects
            // using the new value.
            __ctrl.AutoPostBack = true;

            #line default

            #line 76 "../../App/Kit/Address.aspx"
            // Without this, binding would clear the static empty entry and the list would lose its
            // match-all choice.
            __ctrl.AppendDataBoundItems = true;

            #line default

            #line 73 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "border";

            #line default

            #line 75 "../../App/Kit/Address.aspx"
            __ctrl.BackColor = System.Drawing.Color.Transparent;

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            this.__BuildControl__control15(__ctrl.Items);

            #line default

            #line 69 "../../App/Kit/Address.aspx"
            // The DataBinding handler supplies the data source at bind time, so the list only
            // fills when DataBind reaches this control.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Detach then attach, so CleanKeyword is subscribed once. Both filter lists and both
            // edit-mode pickers share this one code-behind handler.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);

            #line default

            #line 77 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Runs when ddl_Kind is data-bound. It sets the list's data source to what Web.Lib.MyCode
        /// returns for system_AddressKind, and the list then reads Name and Code from those rows.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {

            #line 69 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Casts the binding container to the page type. The cast would throw
            // InvalidCastException if the list were ever placed inside a container of another
            // type; the variable is not used further here.
            Web.App.Kit.Address __container = ((Web.App.Kit.Address)(targetControl.BindingContainer));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The empty second argument is passed as given. DataSource only records the object;
            // the actual reading happens when binding continues after this handler.
            targetControl.DataSource = Web.Lib.MyCode("system_AddressKind", "");

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Empty-value team entry, selected by default, so the Team filter starts wide open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            __item.Selected = true;

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            __item.Value = "";

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            __item.Text = "*分组";

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Adds that entry to ddl_Team ahead of the bound teams.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control18();

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem1);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Team filter list, built like ddl_Kind but bound from system_AddressTeam. Its
        /// SelectedValue feeds the Team parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Team() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.ddl_Team = __ctrl;

            #line default

            #line 81 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddl_Team";

            #line default

            #line 78 "../../App/Kit/Address.aspx"
            __ctrl.DataTextField = "Name";

            #line default

            #line 79 "../../App/Kit/Address.aspx"
            // Code is the value read by the Team parameter's prefix match, so an empty code would
            // match every team.
            __ctrl.DataValueField = "Code";

            #line default

            #line 80 "../../App/Kit/Address.aspx"
            __ctrl.AutoPostBack = true;

            #line default

            #line 83 "../../App/Kit/Address.aspx"
            // Keeps the static empty entry when the team rows are bound.
            __ctrl.AppendDataBoundItems = true;

            #line default

            #line 80 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "border";

            #line default

            #line 82 "../../App/Kit/Address.aspx"
            __ctrl.BackColor = System.Drawing.Color.Transparent;

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            this.__BuildControl__control17(__ctrl.Items);

            #line default

            #line 78 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Team);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // A team change also runs CleanKeyword before the grid reselects.
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);

            #line default

            #line 84 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Runs when ddl_Team is data-bound and assigns the team table rows from Web.Lib.MyCode as
        /// its data source.
        /// </summary>
        public void __DataBindingddl_Team(object sender, System.EventArgs e) {

            #line 78 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            Web.App.Kit.Address __container = ((Web.App.Kit.Address)(targetControl.BindingContainer));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The rows must carry Name and Code, matching the text and value fields set in the
            // builder.
            targetControl.DataSource = Web.Lib.MyCode("system_AddressTeam", "");

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Keyword box shared by five select parameters. Its Text is matched as a substring of
        /// name, company, telephone, mobile phone and interest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.tbx_Keyword = __ctrl;

            #line default

            #line 90 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 85 "../../App/Kit/Address.aspx"
            __ctrl.ID = "tbx_Keyword";

            #line default

            #line 86 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "border";

            #line default

            #line 87 "../../App/Kit/Address.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Blue;

            #line default

            #line 88 "../../App/Kit/Address.aspx"
            // The tooltip lists the searchable fields (name, spelling code, phone, company,
            // interest) in the same set the five OR branches of the query test.
            __ctrl.ToolTip = "关键字：姓名/拼音码/电话/单位/爱好";

            #line default

            #line 89 "../../App/Kit/Address.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // tbx_Keyword_Init in the code-behind runs once when the box initializes, before view
            // state and posted values are loaded into it.
            __ctrl.Init -= new System.EventHandler(this.tbx_Keyword_Init);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Init += new System.EventHandler(this.tbx_Keyword_Init);

            #line default

            #line 90 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Plain submit button with no click handler. The postback alone re-runs the grid's select
        /// with the current filter values, and the form uses this button as its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.btnSearch = __ctrl;

            #line default

            #line 92 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 91 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnSearch";

            #line default

            #line 92 "../../App/Kit/Address.aspx"
            __ctrl.Text = "搜索";

            #line default

            #line 92 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Second search button, labelled as a fuzzy search. Its click is handled by
        /// btnSearch0_Click in the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch0() {
            System.Web.UI.WebControls.Button __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.btnSearch0 = __ctrl;

            #line default

            #line 94 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 93 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnSearch0";

            #line default

            #line 94 "../../App/Kit/Address.aspx"
            __ctrl.Text = "模糊搜索";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Detach then attach keeps btnSearch0_Click subscribed exactly once.
            __ctrl.Click -= new System.EventHandler(this.btnSearch0_Click);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Click += new System.EventHandler(this.btnSearch0_Click);

            #line default

            #line 94 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Content of the grid's empty-data template: a single literal telling the user there are
        /// no contacts. It appears only when the select returns zero rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 104 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    无联系人！\r\n                "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page-size entry valued 10. Value and text show the same number, and the value must parse
        /// as a page size in the code-behind handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            __item.Value = "10";

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            __item.Text = "每页10条";

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Entry valued 20, which matches the grid's initial PageSize, so this is the entry
        /// selected on first load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 113 "../../App/Kit/Address.aspx"
            __item.Value = "20";

            #line default

            #line 113 "../../App/Kit/Address.aspx"
            __item.Text = "每页20条";

            #line default

            #line 113 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Entry valued 50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 114 "../../App/Kit/Address.aspx"
            __item.Value = "50";

            #line default

            #line 114 "../../App/Kit/Address.aspx"
            __item.Text = "每页50条";

            #line default

            #line 114 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Entry valued 100, the largest size offered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            System.Web.UI.WebControls.ListItem __item;

            #line 1 "../../App/Kit/Address.aspx"
            __item = new System.Web.UI.WebControls.ListItem();

            #line default

            #line 115 "../../App/Kit/Address.aspx"
            __item.Value = "100";

            #line default

            #line 115 "../../App/Kit/Address.aspx"
            __item.Text = "每页100条";

            #line default

            #line 115 "../../App/Kit/Address.aspx"
            return __item;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills ddlPageSize with 10, 20, 50 and 100 in that order. The grid's PageSize must stay
        /// one of these values, because the DataBinding handler selects the entry whose value
        /// equals PageSize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem1 = this.__BuildControl__control23();

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem1);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem2 = this.__BuildControl__control24();

            #line default

            #line 113 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem2);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem3 = this.__BuildControl__control25();

            #line default

            #line 114 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem3);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.ListItem listitem4 = this.__BuildControl__control26();

            #line default

            #line 115 "../../App/Kit/Address.aspx"
            __ctrl.Add(listitem4);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page-size list inside the pager template. It has no field on the page class, so code
        /// reaches it through the pager row. Changing it posts back to
        /// ddlPageSize_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control21() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Controls created inside a template record this page as their TemplateControl,
            // because they only join the page tree when the template is instantiated into a row.
            __ctrl.TemplateControl = this;

            #line default

            #line 110 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 105 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddlPageSize";

            #line default

            #line 109 "../../App/Kit/Address.aspx"
            __ctrl.AutoPostBack = true;

            #line default

            #line 111 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "border";

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            this.__BuildControl__control22(__ctrl.Items);

            #line default

            #line 116 "../../App/Kit/Address.aspx"
            // Selection is set at bind time from the grid rather than from view state, so after a
            // size change the list shows whatever PageSize the grid ended up with.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // ddlPageSize_SelectedIndexChanged in the code-behind handles the new size on the
            // postback this list triggers.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);

            #line default

            #line 112 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Selects the entry matching the grid's current PageSize whenever the pager row is
        /// data-bound. The grid is reached as __container.Parent.Parent: the pager GridViewRow sits
        /// in the grid's inner table, whose parent is the GridView. Example: PageSize 20 selects
        /// the 20 entry. A PageSize outside 10, 20, 50 and 100 makes the SelectedValue setter throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {

            #line 116 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.GridViewRow __container = ((System.Web.UI.WebControls.GridViewRow)(targetControl.BindingContainer));

            #line default

            #line 116 "../../App/Kit/Address.aspx"
            // PageSize is converted with the current culture. Plain integers format the same way
            // in any culture, so they compare equal to the item values.
            targetControl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page-number list in the pager template with no static items. ddlPageIndex_Init in the
        /// code-behind runs when it initializes, and selection changes go to
        /// ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control27() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 121 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 117 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddlPageIndex";

            #line default

            #line 120 "../../App/Kit/Address.aspx"
            __ctrl.AutoPostBack = true;

            #line default

            #line 122 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "border";

            #line default

            #line 122 "../../App/Kit/Address.aspx"
            // The bind handler runs after Init, so items added during Init are present when the
            // selection is applied.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);

            #line default

            #line 122 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Selects the entry whose value is the grid's zero-based PageIndex, found the same way as
        /// in the page-size handler. If the list already has items, one of them must carry that
        /// value or the setter throws; for example, PageIndex 0 needs an item valued 0.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {

            #line 122 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.GridViewRow __container = ((System.Web.UI.WebControls.GridViewRow)(targetControl.BindingContainer));

            #line default

            #line 122 "../../App/Kit/Address.aspx"
            targetControl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Pager link with CommandName Page and argument First. GridView handles this pair as a
        /// built-in paging command and moves to page index 0 without any code-behind handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control28() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 127 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 123 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnFirst";

            #line default

            #line 124 "../../App/Kit/Address.aspx"
            // Validation is off, so paging works even if validators on the page would fail.
            __ctrl.CausesValidation = false;

            #line default

            #line 126 "../../App/Kit/Address.aspx"
            __ctrl.CommandArgument = "First";

            #line default

            #line 125 "../../App/Kit/Address.aspx"
            __ctrl.CommandName = "Page";

            #line default

            #line 127 "../../App/Kit/Address.aspx"
            __ctrl.Text = "首页";

            #line default

            #line 127 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page command with argument Prev, which moves one page back. On the first page the index
        /// stays at 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control29() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 132 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 128 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnPrev";

            #line default

            #line 129 "../../App/Kit/Address.aspx"
            __ctrl.CausesValidation = false;

            #line default

            #line 131 "../../App/Kit/Address.aspx"
            __ctrl.CommandArgument = "Prev";

            #line default

            #line 130 "../../App/Kit/Address.aspx"
            __ctrl.CommandName = "Page";

            #line default

            #line 132 "../../App/Kit/Address.aspx"
            __ctrl.Text = "上一页";

            #line default

            #line 132 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page command with argument Next, which moves one page forward. On the last page the
        /// index does not change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control30() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 137 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 133 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnNext";

            #line default

            #line 134 "../../App/Kit/Address.aspx"
            __ctrl.CausesValidation = false;

            #line default

            #line 136 "../../App/Kit/Address.aspx"
            __ctrl.CommandArgument = "Next";

            #line default

            #line 135 "../../App/Kit/Address.aspx"
            __ctrl.CommandName = "Page";

            #line default

            #line 137 "../../App/Kit/Address.aspx"
            __ctrl.Text = "下一页";

            #line default

            #line 137 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Page command with argument Last, which jumps to PageCount - 1. With 45 rows and 20 per
        /// page that is index 2, the third page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control31() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 142 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 138 "../../App/Kit/Address.aspx"
            __ctrl.ID = "btnLast";

            #line default

            #line 139 "../../App/Kit/Address.aspx"
            __ctrl.CausesValidation = false;

            #line default

            #line 141 "../../App/Kit/Address.aspx"
            // The argument text must be exactly First, Prev, Next or Last; any other non-numeric
            // text is not a paging argument GridView understands.
            __ctrl.CommandArgument = "Last";

            #line default

            #line 140 "../../App/Kit/Address.aspx"
            __ctrl.CommandName = "Page";

            #line default

            #line 142 "../../App/Kit/Address.aspx"
            __ctrl.Text = "尾页";

            #line default

            #line 142 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Bulk-delete link in the pager. The browser's confirm dialog must return true before the
        /// postback to lbtDeleteAll_Click is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control32() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 147 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 143 "../../App/Kit/Address.aspx"
            __ctrl.ID = "lbtDeleteAll";

            #line default

            #line 146 "../../App/Kit/Address.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;

            #line default

            #line 145 "../../App/Kit/Address.aspx"
            // confirm returns false when the user cancels, and returning that from onclick stops
            // the postback, so the server handler never runs.
            __ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的联系人吗？\');";

            #line default

            #line 147 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 147 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);

            #line default

            #line 147 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Lays out the pager row as a one-row table. The left cell holds the page-size list, the
        /// page-index list and the four paging links; a 50-pixel right-aligned cell holds the
        /// bulk-delete link. The local __ctrl1 is reused because each child is added to the parser
        /// right after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.Control __ctrl1;

            #line 105 "../../App/Kit/Address.aspx"

            #line default

            #line 117 "../../App/Kit/Address.aspx"

            #line default

            #line 123 "../../App/Kit/Address.aspx"

            #line default

            #line 128 "../../App/Kit/Address.aspx"

            #line default

            #line 133 "../../App/Kit/Address.aspx"

            #line default

            #line 138 "../../App/Kit/Address.aspx"

            #line default

            #line 143 "../../App/Kit/Address.aspx"

            #line default

            #line 14 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 106 "../../App/Kit/Address.aspx"
            // Opening table markup; the closing tags come in the last literal, so the two literals
            // must stay paired.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table width=\"100%\">\r\n                        <tr>\r\n                            <t" +
                    "d>\r\n                                "));

            #line default

            #line 105 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control21();

            #line default

            #line 105 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 106 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default

            #line 117 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control27();

            #line default

            #line 117 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 118 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default

            #line 123 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control28();

            #line default

            #line 123 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 123 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default

            #line 128 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control29();

            #line default

            #line 128 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 128 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default

            #line 133 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control30();

            #line default

            #line 133 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 133 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            #line default

            #line 138 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control31();

            #line default

            #line 138 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 138 "../../App/Kit/Address.aspx"
            // Closes the left cell and opens the narrow right cell for the delete link.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td align=\"rig" +
                    "ht\" width=\"50\">\r\n                                "));

            #line default

            #line 143 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control32();

            #line default

            #line 143 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 143 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n         " +
                    "           </table>\r\n                "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Sets the pager's first, previous, next and last texts and a button count of 30 on the
        /// grid's PagerSettings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.WebControls.PagerSettings __ctrl) {

            #line 105 "../../App/Kit/Address.aspx"
            __ctrl.FirstPageText = "首页";

            #line default

            #line 128 "../../App/Kit/Address.aspx"
            __ctrl.LastPageText = "尾页";

            #line default

            #line 133 "../../App/Kit/Address.aspx"
            __ctrl.NextPageText = "下页";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.PageButtonCount = 30;

            #line default

            #line 123 "../../App/Kit/Address.aspx"
            __ctrl.PreviousPageText = "上页";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Alternating rows get the grid_even class, so every second data row is styled differently
        /// from RowStyle's grid_body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 151 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_even";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit-mode text box for the name column. It exists only while a row is being edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control38() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 156 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 153 "../../App/Kit/Address.aspx"
            __ctrl.ID = "TextBox1";

            #line default

            #line 157 "../../App/Kit/Address.aspx"
            // Width is 90 percent of the cell; the column's control style sets 95 percent as well,
            // and either may win depending on application order.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default

            #line 156 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);

            #line default

            #line 157 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the edit box with TrueName and its tooltip with Station. Each assignment is
        /// skipped when the page's current data item is null.
        /// </summary>
        public void __DataBinding__control38(object sender, System.EventArgs e) {

            #line 156 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.TextBox)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 156 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 156 "../../App/Kit/Address.aspx"
                // TextBox encodes its own value attribute when rendering, so the raw TrueName is
                // assigned here without HtmlEncode.
                targetControl.Text = System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture);

                #line 156 "../../App/Kit/Address.aspx"
            }

            #line 156 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 156 "../../App/Kit/Address.aspx"
                targetControl.ToolTip = System.Convert.ToString(this.Eval("Station"), System.Globalization.CultureInfo.CurrentCulture);

                #line 156 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the name column's edit template: the text box between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 155 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 156 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control38();

            #line default

            #line 156 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 157 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Two-way read-back for the name edit template. It finds TextBox1 in the row and returns
        /// TrueName from its Text and Station from its ToolTip, in that order. If the box is not
        /// found, both keys are left out and the data source gets no value for them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control37(System.Web.UI.Control __container) {

            #line 156 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox control37;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control37 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control37 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["TrueName"] = ((object)(control37.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control37 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                // Station is carried in the tooltip, so an edit resubmits whatever tooltip the box
                // held, unchanged by the user.
                __extVals["Station"] = ((object)(control37.ToolTip));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Name link shown in item mode. Clicking it opens the contact in a tab of the hosting
        /// frame.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control40() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 158 "../../App/Kit/Address.aspx"
            __ctrl.ID = "lbtView";

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Sets the link text to the HTML-encoded TrueName and the tooltip to Station, then builds
        /// the click script. Every value placed in the script goes through JavaScriptStringEncode,
        /// so a quote or backslash in a name stays inside the JavaScript string. Example: UserId 42
        /// gives tab key AddressPost42 and the page path Kit/AddressPost.aspx?id=42.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {

            #line 162 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.LinkButton targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.LinkButton)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 162 "../../App/Kit/Address.aspx"
                // Encoding is needed because LinkButton writes Text into the markup as-is; a name
                // containing < would otherwise become markup.
                targetControl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture));

                #line 162 "../../App/Kit/Address.aspx"
            }

            #line 162 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 162 "../../App/Kit/Address.aspx"
                targetControl.ToolTip = System.Convert.ToString(this.Eval("Station"), System.Globalization.CultureInfo.CurrentCulture);

                #line 162 "../../App/Kit/Address.aspx"
            }

            #line 162 "../../App/Kit/Address.aspx"
            // The tab key is AddressPost followed by the UserId, so each contact has its own key.
            // The trailing return false cancels the LinkButton's postback.
            targetControl.OnClientClick = System.Convert.ToString((((((((("parent.addTab(\"AddressPost" + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + "\",\"联系人：") 
                            + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("TrueName"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + "\",\"Kit/AddressPost.aspx?id=") 
                            + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture))) 
                            + ("\", \"\");return false;" + "")) 
                            + "")), System.Globalization.CultureInfo.CurrentCulture);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the name column's item template: the link between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.LinkButton __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 160 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control40();

            #line default

            #line 162 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 163 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Read-back for the item template. It takes TrueName from the link's Text, which holds the
        /// HTML-encoded form, and Station from its ToolTip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control39(System.Web.UI.Control __container) {

            #line 162 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.LinkButton control39;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control39 = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtView")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control39 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["TrueName"] = ((object)(control39.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control39 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["Station"] = ((object)(control39.ToolTip));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Control style for the name column: its controls take 95 percent of the cell width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.WebControls.Style __ctrl) {

            #line 152 "../../App/Kit/Address.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Name column, sortable by TrueName. Each CompiledBindableTemplateBuilder pairs a build
        /// method with its extract method so two-way values can be pulled back from the
        /// instantiated template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control36() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "姓名";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.SortExpression = "TrueName";

            #line default

            #line 151 "../../App/Kit/Address.aspx"
            this.__BuildControl__control41(__fieldTemplate.ControlStyle);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The edit template is control37 with its extractor; it is used only for the row in
            // edit mode.
            __fieldTemplate.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control37));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control39));

            #line default

            #line 168 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Read-only, HTML-encoded mobile phone column, sorted by MobilePhone. ReadOnly keeps it
        /// out of edit inputs and out of the values collected for an update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control42() {
            System.Web.UI.WebControls.BoundField __boundField;

            #line 1 "../../App/Kit/Address.aspx"
            __boundField = new System.Web.UI.WebControls.BoundField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.DataField = "MobilePhone";

            #line default

            #line 164 "../../App/Kit/Address.aspx"
            __boundField.HeaderText = "手机";

            #line default

            #line 166 "../../App/Kit/Address.aspx"
            __boundField.HtmlEncode = true;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.ReadOnly = true;

            #line default

            #line 165 "../../App/Kit/Address.aspx"
            __boundField.SortExpression = "MobilePhone";

            #line default

            #line 175 "../../App/Kit/Address.aspx"
            return __boundField;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit-mode box for the telephone column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control45() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 182 "../../App/Kit/Address.aspx"
            __ctrl.ID = "TextBox3";

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the box with TelePhone when a data item is present. DataBinder resolves the name
        /// against the row's columns.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {

            #line 185 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.TextBox)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 185 "../../App/Kit/Address.aspx"
                targetControl.Text = System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture);

                #line 185 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the telephone edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 184 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control45();

            #line default

            #line 185 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 186 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the edited telephone under the key TelePhone, or an empty dictionary if TextBox3
        /// is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control44(System.Web.UI.Control __container) {

            #line 185 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox control44;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control44 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox3")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control44 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["TelePhone"] = ((object)(control44.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Item-mode label for the telephone column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control47() {
            System.Web.UI.WebControls.Label __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 188 "../../App/Kit/Address.aspx"
            __ctrl.ID = "Label4";

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Shows the HTML-encoded telephone and sets a tooltip for the fax number.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {

            #line 193 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.Label)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 193 "../../App/Kit/Address.aspx"
                targetControl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("TelePhone"), System.Globalization.CultureInfo.CurrentCulture));

                #line 193 "../../App/Kit/Address.aspx"
            }

            #line 193 "../../App/Kit/Address.aspx"
            // A null Eval result gives an empty tooltip. Any other value, including an empty
            // string, gives 传真： followed by that value.
            targetControl.ToolTip = System.Convert.ToString(((this.Eval("Fax") == null) ? "" : ("传真：" 
                            + this.Eval("Fax"))), System.Globalization.CultureInfo.CurrentCulture);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the telephone item template around Label4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 192 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control47();

            #line default

            #line 193 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 194 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the label text under TelePhone; that text is the encoded telephone, not the raw
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control46(System.Web.UI.Control __container) {

            #line 193 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label control46;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control46 = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label4")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control46 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["TelePhone"] = ((object)(control46.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Telephone column with separate edit and item templates, sorted by TelePhone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 172 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "电话";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control44));

            #line default

            #line 171 "../../App/Kit/Address.aspx"
            __fieldTemplate.SortExpression = "TelePhone";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control46), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control46));

            #line default

            #line 196 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Read-only IM column sorted by IM. HtmlEncode is left at its default here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control48() {
            System.Web.UI.WebControls.BoundField __boundField;

            #line 1 "../../App/Kit/Address.aspx"
            __boundField = new System.Web.UI.WebControls.BoundField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.DataField = "IM";

            #line default

            #line 199 "../../App/Kit/Address.aspx"
            __boundField.HeaderText = "IM号";

            #line default

            #line 198 "../../App/Kit/Address.aspx"
            __boundField.ReadOnly = true;

            #line default

            #line 197 "../../App/Kit/Address.aspx"
            __boundField.SortExpression = "IM";

            #line default

            #line 207 "../../App/Kit/Address.aspx"
            return __boundField;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Read-only, HTML-encoded company column sorted by CompanyName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control49() {
            System.Web.UI.WebControls.BoundField __boundField;

            #line 1 "../../App/Kit/Address.aspx"
            __boundField = new System.Web.UI.WebControls.BoundField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.DataField = "CompanyName";

            #line default

            #line 200 "../../App/Kit/Address.aspx"
            __boundField.HeaderText = "单位";

            #line default

            #line 201 "../../App/Kit/Address.aspx"
            __boundField.HtmlEncode = true;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.ReadOnly = true;

            #line default

            #line 202 "../../App/Kit/Address.aspx"
            __boundField.SortExpression = "CompanyName";

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            return __boundField;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit-mode kind picker bound from the same kind table as the filter list but with no
        /// static empty entry, so it offers only real kinds. It has no AutoPostBack, so its
        /// SelectedIndexChanged, also routed to CleanKeyword, fires only on a later postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control52() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 207 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddl_Kind0";

            #line default

            #line 209 "../../App/Kit/Address.aspx"
            __ctrl.DataTextField = "Name";

            #line default

            #line 210 "../../App/Kit/Address.aspx"
            __ctrl.DataValueField = "Code";

            #line default

            #line 213 "../../App/Kit/Address.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);

            #line default

            #line 213 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Sets the data source, then requests the row's Kind as the selected value. The list has
        /// no items yet, so the value is held and applied once binding adds them. If the row's Kind
        /// is not among the bound codes, binding throws ArgumentOutOfRangeException.
        /// </summary>
        public void __DataBinding__control52(object sender, System.EventArgs e) {

            #line 212 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 208 "../../App/Kit/Address.aspx"
            targetControl.DataSource = Web.Lib.MyCode("system_AddressKind", "");

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 212 "../../App/Kit/Address.aspx"
                targetControl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);

                #line 212 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.DropDownList __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 211 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control52();

            #line default

            #line 212 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 213 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns Kind from the picker's SelectedValue, so an edit submits the chosen code rather
        /// than the displayed name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control51(System.Web.UI.Control __container) {

            #line 212 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList control51;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control51 = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind0")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control51 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["Kind"] = ((object)(control51.SelectedValue));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Item-mode label showing the kind's display name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control54() {
            System.Web.UI.WebControls.Label __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 222 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 217 "../../App/Kit/Address.aspx"
            __ctrl.ID = "Label1";

            #line default

            #line 221 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);

            #line default

            #line 222 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// KindName comes from the join with system_AddressKind and is HTML-encoded before display.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {

            #line 221 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.Label)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 222 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 222 "../../App/Kit/Address.aspx"
                targetControl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture));

                #line 222 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 220 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 221 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control54();

            #line default

            #line 221 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 222 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the label text under KindName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control53(System.Web.UI.Control __container) {

            #line 221 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label control53;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control53 = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label1")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control53 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["KindName"] = ((object)(control53.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Kind column sorted by KindName, the joined display name, rather than by the code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control50() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "分类";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.SortExpression = "KindName";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control51));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control53));

            #line default

            #line 230 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit-mode team picker, built like the kind picker but bound from system_AddressTeam.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control57() {
            System.Web.UI.WebControls.DropDownList __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 245 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 239 "../../App/Kit/Address.aspx"
            __ctrl.ID = "ddl_Team0";

            #line default

            #line 241 "../../App/Kit/Address.aspx"
            __ctrl.DataTextField = "Name";

            #line default

            #line 242 "../../App/Kit/Address.aspx"
            __ctrl.DataValueField = "Code";

            #line default

            #line 246 "../../App/Kit/Address.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);

            #line default

            #line 245 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);

            #line default

            #line 246 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Sets the team table as the data source and selects the row's team code, subject to the
        /// same rule that the code must be among the bound entries.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {

            #line 245 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.DropDownList)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 240 "../../App/Kit/Address.aspx"
            targetControl.DataSource = Web.Lib.MyCode("system_AddressTeam", "");

            #line default

            #line 245 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 245 "../../App/Kit/Address.aspx"
                // Eval uses team in lower case. DataBinder's property lookup ignores case, so it
                // reads the Team column.
                targetControl.SelectedValue = System.Convert.ToString(this.Eval("team"), System.Globalization.CultureInfo.CurrentCulture);

                #line 245 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.DropDownList __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 244 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 245 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control57();

            #line default

            #line 245 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 246 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the chosen team code under the lower-case key team.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control56(System.Web.UI.Control __container) {

            #line 245 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList control56;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control56 = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Team0")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control56 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["team"] = ((object)(control56.SelectedValue));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Item-mode label showing the team's display name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control59() {
            System.Web.UI.WebControls.Label __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 255 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 250 "../../App/Kit/Address.aspx"
            __ctrl.ID = "Label2";

            #line default

            #line 254 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);

            #line default

            #line 255 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// GroupName is the alias the SELECT gives to system_AddressTeam.Name; it is HTML-encoded
        /// before display.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {

            #line 254 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.Label)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 255 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 255 "../../App/Kit/Address.aspx"
                targetControl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("GroupName"), System.Globalization.CultureInfo.CurrentCulture));

                #line 255 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 253 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 254 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control59();

            #line default

            #line 254 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 255 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the label text under GroupName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control58(System.Web.UI.Control __container) {

            #line 254 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label control58;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control58 = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label2")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control58 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["GroupName"] = ((object)(control58.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Group column sorted by GroupName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control55() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "分组";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.SortExpression = "GroupName";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control56));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control58));

            #line default

            #line 264 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Centers the manager column's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 268 "../../App/Kit/Address.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Manager column bound to RuleWriteText and sorted by it. Unlike the other bound columns
        /// it is not marked ReadOnly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control60() {
            System.Web.UI.WebControls.BoundField __boundField;

            #line 1 "../../App/Kit/Address.aspx"
            __boundField = new System.Web.UI.WebControls.BoundField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.DataField = "RuleWriteText";

            #line default

            #line 266 "../../App/Kit/Address.aspx"
            __boundField.HeaderText = "管理者";

            #line default

            #line 267 "../../App/Kit/Address.aspx"
            __boundField.SortExpression = "RuleWriteText";

            #line default

            #line 268 "../../App/Kit/Address.aspx"
            this.__BuildControl__control61(__boundField.ItemStyle);

            #line default

            #line 275 "../../App/Kit/Address.aspx"
            return __boundField;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Header text of the contact-date column is not bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 279 "../../App/Kit/Address.aspx"
            __ctrl.Font.Bold = false;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Contact-date column sorted by ContactDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control62() {
            System.Web.UI.WebControls.BoundField __boundField;

            #line 1 "../../App/Kit/Address.aspx"
            __boundField = new System.Web.UI.WebControls.BoundField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __boundField.DataField = "ContactDate";

            #line default

            #line 277 "../../App/Kit/Address.aspx"
            // {0:d} renders the date with the current culture's short date pattern and no time
            // part.
            __boundField.DataFormatString = "{0:d}";

            #line default

            #line 276 "../../App/Kit/Address.aspx"
            __boundField.HeaderText = "联系日期";

            #line default

            #line 278 "../../App/Kit/Address.aspx"
            __boundField.SortExpression = "ContactDate";

            #line default

            #line 279 "../../App/Kit/Address.aspx"
            this.__BuildControl__control63(__boundField.HeaderStyle);

            #line default

            #line 289 "../../App/Kit/Address.aspx"
            return __boundField;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit-mode box for the birthday column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control66() {
            System.Web.UI.WebControls.TextBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 294 "../../App/Kit/Address.aspx"
            __ctrl.ID = "TextBox2";

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control66);

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the box with WhenBirth, the day count computed in the SELECT.
        /// </summary>
        public void __DataBinding__control66(object sender, System.EventArgs e) {

            #line 297 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.TextBox)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 297 "../../App/Kit/Address.aspx"
                targetControl.Text = System.Convert.ToString(this.Eval("WhenBirth"), System.Globalization.CultureInfo.CurrentCulture);

                #line 297 "../../App/Kit/Address.aspx"
            }

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 295 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control66();

            #line default

            #line 297 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 298 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the box text under WhenBirth. That name is an alias computed by the query, not a
        /// stored column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control65(System.Web.UI.Control __container) {

            #line 297 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox control65;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control65 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox2")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control65 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["WhenBirth"] = ((object)(control65.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Item-mode label for the birthday countdown, coloured orange (red 255, green 128, blue
        /// 0).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control68() {
            System.Web.UI.WebControls.Label __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 310 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 303 "../../App/Kit/Address.aspx"
            __ctrl.ID = "Label3";

            #line default

            #line 309 "../../App/Kit/Address.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));

            #line default

            #line 310 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control68);

            #line default

            #line 310 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Fills the countdown label's text and a tooltip phrased as days until the birthday.
        /// </summary>
        public void __DataBinding__control68(object sender, System.EventArgs e) {

            #line 310 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.Label)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 311 "../../App/Kit/Address.aspx"
            if ((this.Page.GetDataItem() != null)) {

                #line default

                #line 311 "../../App/Kit/Address.aspx"
                // WhenBirth is the number of days until the next birthday. The SELECT moves
                // BirthDay forward by the year difference to this year's anniversary. If that date
                // is today or later it counts the days to it; otherwise it uses the next year's
                // anniversary. Example: an anniversary 52 days ago gives -52, so the next one is
                // used, 313 days ahead in a 365-day year. A null BirthDay gives 365 and a birthday
                // today gives 0.
                targetControl.Text = System.Convert.ToString(this.Eval("WhenBirth"), System.Globalization.CultureInfo.CurrentCulture);

                #line 311 "../../App/Kit/Address.aspx"
            }

            #line 310 "../../App/Kit/Address.aspx"
            // Eval with a format string turns WhenBirth 313 into the tooltip 313 天后过生日.
            targetControl.ToolTip = System.Convert.ToString(((string)(this.Eval("WhenBirth", "{0} 天后过生日"))), System.Globalization.CultureInfo.CurrentCulture);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the birthday item template: a non-breaking space, then the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 306 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));

            #line default

            #line 310 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control68();

            #line default

            #line 310 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 311 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns the label text under WhenBirth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control67(System.Web.UI.Control __container) {

            #line 310 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label control67;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            control67 = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label3")));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            if ((control67 != null)) {

                #line default

                #line 1 "../../App/Kit/Address.aspx"
                __extVals["WhenBirth"] = ((object)(control67.Text));

                #line default

                #line 1 "../../App/Kit/Address.aspx"
            }

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            return __extVals;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Centers the birthday column's cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 303 "../../App/Kit/Address.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Birthday column sorted by WhenBirth, so an ascending sort lists the nearest upcoming
        /// birthdays first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control64() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 292 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "生日";

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.SortExpression = "WhenBirth";

            #line default

            #line 303 "../../App/Kit/Address.aspx"
            this.__BuildControl__control69(__fieldTemplate.ItemStyle);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control65));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control67));

            #line default

            #line 313 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Header check box whose client onclick calls CheckAll with itself; it has no server-side
        /// handler and causes no postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control72() {
            System.Web.UI.WebControls.CheckBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            __ctrl.ID = "cbxCheckAll";

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "CheckAll(this)");

            #line default

            #line 321 "../../App/Kit/Address.aspx"
            __ctrl.ToolTip = "全选/全不选";

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.CheckBox __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control72();

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 322 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Per-row selection check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control74() {
            System.Web.UI.WebControls.CheckBox __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.TemplateControl = this;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            __ctrl.ID = "cbxCheck";

            #line default

            #line 328 "../../App/Kit/Address.aspx"
            __ctrl.ToolTip = "选择";

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Enables the box only when the row's RuleWrite equals the signed-in user's name, compared
        /// as exact, case-sensitive strings. Browsers do not post disabled inputs, so rows managed
        /// by others cannot be selected for the bulk delete.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {

            #line 327 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.CheckBox targetControl;

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            targetControl = ((System.Web.UI.WebControls.CheckBox)(sender));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            targetControl.Enabled = (this.Eval("RuleWrite").ToString() == this.User.Identity.Name);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Instantiates the selection item template around cbxCheck.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.CheckBox __ctrl1;

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 326 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            __ctrl1 = this.__BuildControl__control74();

            #line default

            #line 327 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 328 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Header text of the selection column is not bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 334 "../../App/Kit/Address.aspx"
            __ctrl.Font.Bold = false;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Selection cells are 20 pixels wide and centered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 331 "../../App/Kit/Address.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default

            #line 331 "../../App/Kit/Address.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Selection column. Its item template has no extractor, so the check boxes contribute no
        /// values to two-way binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control70() {
            System.Web.UI.WebControls.TemplateField __fieldTemplate;

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate = new System.Web.UI.WebControls.TemplateField();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71));

            #line default

            #line 316 "../../App/Kit/Address.aspx"
            __fieldTemplate.HeaderText = "选择";

            #line default

            #line 334 "../../App/Kit/Address.aspx"
            this.__BuildControl__control75(__fieldTemplate.HeaderStyle);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73), null);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __fieldTemplate.ShowHeader = false;

            #line default

            #line 331 "../../App/Kit/Address.aspx"
            this.__BuildControl__control76(__fieldTemplate.ItemStyle);

            #line default

            #line 336 "../../App/Kit/Address.aspx"
            return __fieldTemplate;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Adds the eleven columns in display order: name, mobile, phone, IM, company, kind, group,
        /// manager, contact date, birthday and selection. Cell and column indexes follow this
        /// order, so any code that reads cells by index depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            #line 163 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field1 = this.__BuildControl__control36();

            #line default

            #line 163 "../../App/Kit/Address.aspx"
            __ctrl.Add(field1);

            #line default

            #line 174 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.BoundField field2 = this.__BuildControl__control42();

            #line default

            #line 174 "../../App/Kit/Address.aspx"
            __ctrl.Add(field2);

            #line default

            #line 190 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field3 = this.__BuildControl__control43();

            #line default

            #line 190 "../../App/Kit/Address.aspx"
            __ctrl.Add(field3);

            #line default

            #line 206 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.BoundField field4 = this.__BuildControl__control48();

            #line default

            #line 206 "../../App/Kit/Address.aspx"
            __ctrl.Add(field4);

            #line default

            #line 211 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.BoundField field5 = this.__BuildControl__control49();

            #line default

            #line 211 "../../App/Kit/Address.aspx"
            __ctrl.Add(field5);

            #line default

            #line 214 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field6 = this.__BuildControl__control50();

            #line default

            #line 214 "../../App/Kit/Address.aspx"
            __ctrl.Add(field6);

            #line default

            #line 228 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field7 = this.__BuildControl__control55();

            #line default

            #line 228 "../../App/Kit/Address.aspx"
            __ctrl.Add(field7);

            #line default

            #line 247 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.BoundField field8 = this.__BuildControl__control60();

            #line default

            #line 247 "../../App/Kit/Address.aspx"
            __ctrl.Add(field8);

            #line default

            #line 275 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.BoundField field9 = this.__BuildControl__control62();

            #line default

            #line 275 "../../App/Kit/Address.aspx"
            __ctrl.Add(field9);

            #line default

            #line 291 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field10 = this.__BuildControl__control64();

            #line default

            #line 291 "../../App/Kit/Address.aspx"
            __ctrl.Add(field10);

            #line default

            #line 315 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TemplateField field11 = this.__BuildControl__control70();

            #line default

            #line 315 "../../App/Kit/Address.aspx"
            __ctrl.Add(field11);

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Edit row uses the grid_foot class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 340 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_foot";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Empty-data row uses grid_foot with red text, making the no-contacts message stand out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 343 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_foot";

            #line default

            #line 341 "../../App/Kit/Address.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Footer row uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 346 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_foot";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Header row uses grid_head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 348 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_head";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Ordinary data rows use grid_body; alternating rows override it with grid_even.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 349 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_body";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Selected row uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 350 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid_foot";

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Builds the contact grid: paging, sorting, explicit columns, two data keys, custom
        /// empty-data and pager templates, row styles and a DataBound handler. It is stored in
        /// GridView1 for the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.WebControls.GridView();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.GridView1 = __ctrl;

            #line default

            #line 355 "../../App/Kit/Address.aspx"
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The empty-data template shows the no-contacts text in place of data rows;
            // ShowHeaderWhenEmpty keeps the header visible above it.
            __ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // The custom pager template replaces the default pager row with the layout built by
            // control20.
            __ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.ID = "GridView1";

            #line default

            #line 352 "../../App/Kit/Address.aspx"
            __ctrl.AllowPaging = true;

            #line default

            #line 353 "../../App/Kit/Address.aspx"
            __ctrl.AllowSorting = true;

            #line default

            #line 354 "../../App/Kit/Address.aspx"
            __ctrl.AutoGenerateColumns = false;

            #line default

            #line 359 "../../App/Kit/Address.aspx"
            // UserId comes first, so DataKeys[i].Value returns UserId, and a delete passes it as
            // original_UserId. TrueName is kept as a second key value for each row.
            string[] dataKeyNames = new string[2];

            #line default

            #line 359 "../../App/Kit/Address.aspx"
            dataKeyNames[0] = "UserId";

            #line default

            #line 359 "../../App/Kit/Address.aspx"
            dataKeyNames[1] = "TrueName";

            #line default

            #line 359 "../../App/Kit/Address.aspx"
            __ctrl.DataKeyNames = dataKeyNames;

            #line default

            #line 358 "../../App/Kit/Address.aspx"
            // Binding by ID makes the grid fetch from SqlDataSource1 on its own during PreRender,
            // so filter changes made in postback events are already in place when the select runs.
            __ctrl.DataSourceID = "SqlDataSource1";

            #line default

            #line 356 "../../App/Kit/Address.aspx"
            __ctrl.CssClass = "grid";

            #line default

            #line 351 "../../App/Kit/Address.aspx"
            // Initial page size; ddlPageSize must contain this value.
            __ctrl.PageSize = 20;

            #line default

            #line 357 "../../App/Kit/Address.aspx"
            __ctrl.ShowHeaderWhenEmpty = true;

            #line default

            #line 102 "../../App/Kit/Address.aspx"
            this.__BuildControl__control33(__ctrl.PagerSettings);

            #line default

            #line 151 "../../App/Kit/Address.aspx"
            this.__BuildControl__control34(__ctrl.AlternatingRowStyle);

            #line default

            #line 163 "../../App/Kit/Address.aspx"
            this.__BuildControl__control35(__ctrl.Columns);

            #line default

            #line 339 "../../App/Kit/Address.aspx"
            this.__BuildControl__control77(__ctrl.EditRowStyle);

            #line default

            #line 342 "../../App/Kit/Address.aspx"
            this.__BuildControl__control78(__ctrl.EmptyDataRowStyle);

            #line default

            #line 345 "../../App/Kit/Address.aspx"
            this.__BuildControl__control79(__ctrl.FooterStyle);

            #line default

            #line 347 "../../App/Kit/Address.aspx"
            this.__BuildControl__control80(__ctrl.HeaderStyle);

            #line default

            #line 348 "../../App/Kit/Address.aspx"
            this.__BuildControl__control81(__ctrl.RowStyle);

            #line default

            #line 349 "../../App/Kit/Address.aspx"
            this.__BuildControl__control82(__ctrl.SelectedRowStyle);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // GridView1_DataBound in the code-behind runs after each binding, once the rows and
            // pager exist.
            __ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

            #line default

            #line 359 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Builds the form and its children in markup order: data source, ScriptManager, hidden
        /// field, total label, new-contact link, both filter lists, keyword box, both search
        /// buttons and the grid. It is stored in form1 for the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            #line 1 "../../App/Kit/Address.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.form1 = __ctrl;

            #line default

            #line 97 "../../App/Kit/Address.aspx"
            __ctrl.ID = "form1";

            #line default

            #line 365 "../../App/Kit/Address.aspx"
            // Pressing Enter in the form submits through btnSearch, which re-runs the query
            // without calling any click handler.
            __ctrl.DefaultButton = "btnSearch";

            #line default

            #line 96 "../../App/Kit/Address.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");

            #line default

            #line 364 "../../App/Kit/Address.aspx"
            // The onsubmit script set above calls parent.popup with this frame's window and
            // returns true, so the submit still proceeds.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 364 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default

            #line 45 "../../App/Kit/Address.aspx"
            // The data source is added first; the grid finds it by ID among its naming-container
            // siblings.
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();

            #line default

            #line 45 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 45 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            System.Web.UI.ScriptManager __ctrl2 = this.__BuildControlScriptManager1();

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default

            #line 59 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            #line default

            #line 60 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.HiddenField __ctrl3 = this.__BuildControlhdf_Kind();

            #line default

            #line 60 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default

            #line 60 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt class=\"pct15\">\r\n          " +
                    "      "));

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbl_Total();

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default

            #line 62 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt>\r\n                "));

            #line default

            #line 75 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControllbt_New();

            #line default

            #line 75 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            #line default

            #line 75 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                "));

            #line default

            #line 69 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddl_Kind();

            #line default

            #line 69 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            #line default

            #line 69 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default

            #line 78 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl7 = this.__BuildControlddl_Team();

            #line default

            #line 78 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl7);

            #line default

            #line 78 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default

            #line 85 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltbx_Keyword();

            #line default

            #line 85 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl8);

            #line default

            #line 85 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default

            #line 91 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Button __ctrl9 = this.__BuildControlbtnSearch();

            #line default

            #line 91 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl9);

            #line default

            #line 91 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            #line default

            #line 93 "../../App/Kit/Address.aspx"
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlbtnSearch0();

            #line default

            #line 93 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl10);

            #line default

            #line 93 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n            "));

            #line default

            #line 355 "../../App/Kit/Address.aspx"
            // The grid comes last, after every control whose value its data source reads.
            System.Web.UI.WebControls.GridView __ctrl11 = this.__BuildControlGridView1();

            #line default

            #line 355 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl11);

            #line default

            #line 355 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default

            #line 364 "../../App/Kit/Address.aspx"
            return __ctrl;

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// InitializeCulture runs first so culture settings are in place before any control is
        /// built. Then the doctype literal, the head, the body opening, the form and the closing
        /// tags are added to the page in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_kit_address_aspx __ctrl) {

            #line 1 "../../App/Kit/Address.aspx"
            this.InitializeCulture();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));

            #line default

            #line 7 "../../App/Kit/Address.aspx"
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();

            #line default

            #line 7 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default

            #line 10 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            #line default

            #line 365 "../../App/Kit/Address.aspx"
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();

            #line default

            #line 365 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default

            #line 365 "../../App/Kit/Address.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Order matters here. The string resource pointer is set before the tree is built, because
        /// the head builder draws a literal from it. File dependencies are registered next.
        /// ValidateInput then turns on request validation for the form, query string and cookies,
        /// which applies when those collections are first read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {

            #line 1 "../../App/Kit/Address.aspx"
            base.FrameworkInitialize();

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.SetStringResourcePointer(ASP.app_kit_address_aspx.__stringResource, 0);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.__BuildControlTree(this);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            this.AddWrappedFileDependencies(ASP.app_kit_address_aspx.__fileDependencies);

            #line default

            #line 1 "../../App/Kit/Address.aspx"
            // Turned on after the tree exists, so validation applies when handlers or controls
            // first read posted values.
            this.Request.ValidateInput();

            #line default
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Returns a fixed value for this page type; the page framework uses it when validating
        /// view state posted back to this type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1902616739;
        }

        #line default
        

        #line 1 "../../App/Kit/Address.aspx"
        /// <summary>
        /// Passes the request unchanged to the Page pipeline, which runs the page life cycle
        /// starting with FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #line default
    }
}
