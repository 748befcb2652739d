/*
 * Serves one administration page for a forum post stored in the Web_Forum table: it builds the
 * page's control tree, a SqlDataSource that selects, inserts, updates and deletes one row, and a
 * FormView whose templates edit, create or display that row. FrameworkInitialize is the entry
 * point; it points the page at a string resource loaded once per type and then builds head and
 * form, and the FormView creates the control set of whichever template suits its mode. On Save,
 * the template's extract method turns the controls into a name-to-value dictionary, and the
 * SqlDataSource feeds those values by name into its SQL. Static state (the string resource and the
 * file dependency list) is filled by the first instance and shared by all later ones, so the
 * constructor must run before FrameworkInitialize. Event handlers, and the fields that hold
 * SqlDataSource1, hdfId, FormView1 and form1, come from the base page class, which this class
 * wires together.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The page handler derives from Web.App.Web.Forum.Adm.Post, which supplies the handlers wired
    /// below (FormView1_ItemInserting, btnSubmit_Click, the various _Init methods) and the fields
    /// assigned during the build. IRequiresSessionState tells the runtime to give this handler
    /// read/write session state, and IHttpHandler lets the runtime call ProcessRequest directly.
    /// </summary>
    public class app_web_forum_adm_post_aspx : Web.App.Web.Forum.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance of this page type; false until the first constructor has loaded
        /// the string resource and the dependency list, after which later instances skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl read slices of it by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files this page depends on, built once by the constructor and handed
        /// to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public app_web_forum_adm_post_aspx() {
            string[] dependencies;
            // Records the page's app-relative location. The relative stylesheet links in the head
            // resolve against this folder.
            this.AppRelativeVirtualPath = "~/App/Web/Forum/Adm/Post.aspx";
            // The flag is set only after both statics are filled, so any instance that sees true
            // also sees both values ready.
            if ((app_web_forum_adm_post_aspx.@__initialized == false)) {
                // Loads the page's string resource into the static slot. FrameworkInitialize later
                // installs it as the resource pointer before any resource-based text is written.
                app_web_forum_adm_post_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/Web/Forum/Adm/Post.aspx";
                // The single dependency is the page's own markup file. Wrapping it once lets every
                // request register the same object instead of rebuilding the list.
                app_web_forum_adm_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_web_forum_adm_post_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile: it casts Context.Profile to DefaultProfile, so code
        /// in the page can use it without casting each time.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the application object: it casts Context.ApplicationInstance to
        /// ASP.global_asax, and the cast throws if the running application instance is of another
        /// type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // The page lives in ~/App/Web/Forum/Adm/, so four ".." steps climb to the site root;
            // the link therefore resolves to ~/Content/web.min.css.
            @__ctrl.Href = "../../../../Content/web.min.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/jquery.tooltip.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends children in call order, giving Controls[0] = title, [1] =
            // first link, [2] = second link. The render delegate depends on exactly this order.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.@__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.@__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            // With a render method delegate set, the head renders through __Render__control2
            // instead of its default child loop. That lets resource text and a computed string be
            // placed after the three child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the head's contents: the three child controls by index, then a resource slice, an
        /// optional query suffix and a second resource slice. Adding or reordering children in
        /// __BuildControl__control2 shifts these indices, and the wrong element then lands in each
        /// slot.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            // Writes 553 bytes starting at offset 70216 of the page's string resource. The final
            // true marks that slice as plain ASCII, so it can be copied out without UTF-8
            // decoding.
            this.WriteUTF8ResourceString(@__w, 70216, 553, true);
            // When the application-level "Upgrade" entry exists and converts to true, a "?" and
            // the current milliseconds are written. At 10:15:30.042, for example, this writes
            // "?042"; otherwise nothing is written. Convert.ToBoolean accepts a bool or the
            // strings "True"/"False"; any other string makes it throw.
            @__w.Write(((this.Application["Upgrade"] != null) 
                        && Convert.ToBoolean(this.Application["Upgrade"])) 
                        ? ("?" + DateTime.Now.ToString("fff")) : "");
            // Writes the rest of the head: 2546 bytes starting at offset 70769. This slice follows
            // directly after the optional suffix, so the suffix is joined onto the end of the
            // preceding text.
            this.WriteUTF8ResourceString(@__w, 70769, 2546, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            // Typed no differently from the default, so the text of tbx_OrderNo is passed as
            // entered. Any conversion to the column's type happens in the database when the UPDATE
            // runs.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            // Receives the boolean from cbx_Censor's Checked state under the key "Censor".
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            // Receives tbx_Subject's text under the key "Subject".
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            // Receives tbxBody's text. The UPDATE also derives BodySize from this same value.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            // Receives the hidden hdf_Addresser value, which the edit template holds as a string.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            // Receives hdf_AddresserText's value as entered.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            // Key of the row to update, filled from the FormView's DataKeys and renamed through
            // OldValuesParameterFormatString. For example, editing the row with Id 42 binds
            // @original_Id = 42.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.@__BuildControl__control14();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            // Priority is declared Int32, but the insert template's extract method produces no
            // "Priority" key. Its value therefore comes from the parameter's default, or from
            // whatever the ItemInserting handler puts into the values.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            // Receives cbx_Censor's Checked value from the insert template.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            // Receives the insert template's subject text.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            // Receives the insert template's body. The INSERT stores it and also its length as
            // BodySize.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            // Url has no matching control in the insert template. A value reaches it only if the
            // ItemInserting handler adds one; otherwise it takes the parameter default.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Url";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            // Recipients, like Url, is not among the keys the insert template extracts.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Recipients";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            // RecipientsText is not extracted by the insert template either, and has no type.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecipientsText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            // Receives hdf_Addresser's value from the insert template.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            // Receives hdf_AddresserText's value from the insert template.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // With the default ConvertEmptyStringToNull behaviour, an empty DefaultValue becomes a
            // database null whenever no value is supplied for this DateTime parameter.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "SendTime";
            @__ctrl.Type = System.TypeCode.DateTime;
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.@__BuildControl__control22();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.@__BuildControl__control23();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.@__BuildControl__control24();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.@__BuildControl__control25();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9;
            __ctrl9 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10;
            __ctrl10 = this.@__BuildControl__control27();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11;
            __ctrl11 = this.@__BuildControl__control28();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12;
            __ctrl12 = this.@__BuildControl__control29();
            @__ctrl.Add(__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control31() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(((System.Web.UI.WebControls.Parameter)(__ctrl1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // Stored in the inherited field before it is configured, so page code can reach the
            // data source through SqlDataSource1.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Joins each post to its category row. Because this is an INNER JOIN on Kind = Code, a
            // post whose Kind has no Web_ForumKind row returns nothing and the page shows no
            // record. A NULL Team comes back as an empty string. The ten file name/size column
            // pairs are returned alongside the text fields.
            @__ctrl.SelectCommand = "SELECT Web_Forum.Id, Web_Forum.Kind, ISNULL(Web_Forum.Team,\'\') AS Team, Web_For" +
                "um.OrderNo, Web_Forum.Censor, Web_Forum.Subject, Web_Forum.Title, Web_Forum.Url" +
                ", Web_Forum.Body, Web_Forum.BodySize, Web_Forum.Comment, Web_Forum.Addresser, W" +
                "eb_Forum.AddresserText, Web_Forum.SendTime, Web_Forum.ViewAmount, Web_Forum.Fil" +
                "e0Name, Web_Forum.File0Size,Web_Forum.File1Name,Web_Forum.File1Size,Web_Forum.F" +
                "ile2Name,Web_Forum.File2Size,Web_Forum.File3Name,Web_Forum.File3Size,Web_Forum." +
                "File4Name,Web_Forum.File4Size,Web_Forum.File5Name,Web_Forum.File5Size,Web_Forum" +
                ".File6Name,Web_Forum.File6Size,Web_Forum.File7Name,Web_Forum.File7Size,Web_Foru" +
                "m.File8Name,Web_Forum.File8Size,Web_Forum.File9Name,Web_Forum.File9Size, Web_Fo" +
                "rumKind.Code, Web_ForumKind.RuleWrite FROM Web_Forum INNER JOIN Web_ForumKind ON" +
                " Web_Forum.Kind = Web_ForumKind.Code WHERE (Web_Forum.Id = @Id)";
            // Removes the post whose key was bound as @original_Id. The row is addressed only by
            // its key.
            @__ctrl.DeleteCommand = "DELETE FROM [Web_Forum] WHERE [Id] = @original_Id";
            // Adds one post. BodySize is computed in SQL as ISNULL(LEN(@Body),0): a body "hello"
            // stores 5, and a null body stores 0. SQL Server's LEN ignores trailing spaces, so
            // "hello  " also stores 5. SendTime is always the server clock at insert.
            @__ctrl.InsertCommand = "INSERT INTO [Web_Forum] ([Kind],[OrderNo], [Priority],[Censor], [Subject], [Body]" +
                ", [BodySize], [Url], [Recipients],[RecipientsText], [Addresser], [AddresserText]" +
                ", [SendTime]) VALUES (@Kind, @OrderNo, @Priority, @Censor, @Subject, @Body, ISNU" +
                "LL(LEN(@Body),0), @Url, @Recipients, @RecipientsText, @Addresser, @AddresserText" +
                ", getdate())";
            // Old and key values are passed with an "original_" prefix, so the key field Id
            // becomes @original_Id in the UPDATE and DELETE statements.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Rewrites the editable columns of the keyed row, recomputes BodySize the same way as
            // the INSERT, and resets SendTime to getdate(). Every save therefore moves the post's
            // time to the moment of the update.
            @__ctrl.UpdateCommand = "UPDATE [Web_Forum] SET [Kind] = @Kind,[OrderNo] = @OrderNo, [Censor] = @Censor,[" +
                "Subject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0),[Addresse" +
                "r] = @Addresser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE [" +
                "Id] = @original_Id";
            // Each collection is filled before the connection string is set. The parameters are
            // evaluated only when the FormView asks for an operation, so this order within the
            // build has no effect on the results.
            this.@__BuildControl__control6(@__ctrl.DeleteParameters);
            this.@__BuildControl__control8(@__ctrl.UpdateParameters);
            this.@__BuildControl__control17(@__ctrl.InsertParameters);
            this.@__BuildControl__control30(@__ctrl.SelectParameters);
            // Looks up the connection string named "ConnWeb" from configuration and converts it to
            // a string under the current culture.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfId = @__ctrl;
            @__ctrl.ID = "hdfId";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the raw "id" query string value into hdfId when it is data-bound. A missing "id"
        /// gives an empty string, because Convert.ToString returns an empty string for null.
        /// </summary>
        public void __DataBindinghdfId(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            Web.App.Web.Forum.Adm.Post Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container  = ((Web.App.Web.Forum.Adm.Post)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control33() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            // The handler is detached and then attached, so it ends up on the control's Init event
            // exactly once even if this builder runs again on the same control.
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the stored Subject into the box when the edit template binds. DataBinder.Eval
        /// reads the property from the FormView's current DataItem.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Assigns only when a data item is current. When none is bound, the box keeps whatever
            // text it already has, such as a posted value.
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control34() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the options and then selects the stored category. Both steps happen in the
        /// DataBinding event, before the list's own item binding runs.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Options come from Web.Lib.MyCode, called with the "Web_ForumKind" table, the
            // "RuleWrite" column, the signed-in user's name and 1. Rows must expose Name and Code
            // to match DataTextField and DataValueField.
            target.DataSource = Web.Lib.MyCode("Web_ForumKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                // A DropDownList rejects a selected value that is not among its bound items, so
                // the stored Kind must be one of the codes MyCode returns for this user.
                target.SelectedValue = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control35() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored OrderNo as text. A database null becomes an empty string, because
        /// DBNull converts to "".
        /// </summary>
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control36() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // The direct cast requires Censor to come back as a non-null bit value. A database
                // null cannot be unboxed to bool.
                target.Checked = ((bool)(DataBinder.Eval(Container.DataItem, "Censor")));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control37() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = Color.Blue;
            // The tooltip advertises a Ctrl+Enter shortcut. The key handling itself is not part of
            // this control.
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            // Static client ID mode renders the id as exactly "btnSave", not prefixed by
            // FormView1. Only one template is rendered at a time, so the edit and insert buttons
            // never share the page.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control38() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the stored Body text into the editor when a record is bound.
        /// </summary>
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control39() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the stored Addresser into the hidden field when a record is bound, so an
        /// unchanged value is written back on update.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control40() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the stored AddresserText into the hidden field when a record is bound.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">主题："));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">\r\n                        类别：" +
                        ""));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </dt>\r\n                <dt>\r\n                    序号："));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                    " +
                        ""));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl5);
            // Inserts 423 bytes of page-resource text starting at offset 73315, between the Save
            // button and the body editor. The resource pointer set in FrameworkInitialize must
            // already be in place when this runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(73315, 423, false));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl7;
            __ctrl7 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox Subject;
            Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList Kind;
            Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox OrderNo;
            OrderNo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox Censor;
            Censor = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox Body;
            Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser;
            Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField AddresserText;
            AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            // Each key is added only when its control was found. A renamed or removed control
            // therefore drops its key silently, and the matching parameter falls back to its
            // default.
            if ((Subject != null)) {
                @__values["Subject"] = Subject.Text;
            }
            if ((Kind != null)) {
                @__values["Kind"] = Kind.SelectedValue;
            }
            if ((OrderNo != null)) {
                @__values["OrderNo"] = OrderNo.Text;
            }
            if ((Censor != null)) {
                // Stored as a boxed bool, so @Censor receives true or false directly.
                @__values["Censor"] = Censor.Checked;
            }
            if ((Body != null)) {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null)) {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null)) {
                @__values["AddresserText"] = AddresserText.Value;
            }
            return @__values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control42() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prefills the subject only if a data item is current. In insert mode none normally is, so
        /// the box starts empty.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control43() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same MyCode option list as the edit template, and selects a stored Kind only
        /// when a data item exists.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.DropDownList)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.DataSource = Web.Lib.MyCode("Web_ForumKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                target.SelectedValue = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control44() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prefills the order number only when a data item is bound.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control45() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// When a data item is present, Censor must be non-null for the bool cast to succeed.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Checked = ((bool)(DataBinder.Eval(Container.DataItem, "Censor")));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control46() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control47() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prefills the body only when a data item is bound.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control48() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_Addresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Addresser into the field when a data item exists.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control49() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdf_AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies AddresserText into the field when a data item exists.
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">主题："));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">\r\n                        类别：" +
                        ""));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </dt>\r\n                <dt>\r\n                    序号："));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl5);
            // Inserts 422 bytes of resource text starting at offset 73738 between the Save button
            // and the body editor of the insert layout.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(73738, 422, false));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl7;
            __ctrl7 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control41(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox Subject;
            Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList Kind;
            Kind = ((System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox OrderNo;
            OrderNo = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox Censor;
            Censor = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox Body;
            Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser;
            Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField AddresserText;
            AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null)) {
                @__values["Subject"] = Subject.Text;
            }
            if ((Kind != null)) {
                @__values["Kind"] = Kind.SelectedValue;
            }
            if ((OrderNo != null)) {
                @__values["OrderNo"] = OrderNo.Text;
            }
            if ((Censor != null)) {
                @__values["Censor"] = Censor.Checked;
            }
            if ((Body != null)) {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null)) {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null)) {
                @__values["AddresserText"] = AddresserText.Value;
            }
            return @__values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control51() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the Id when it is non-empty. Eval reads from the current data item, so this
        /// binding expects a record to be present.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // For Id 42 the text becomes two non-breaking spaces, "编号：" and "42".
            // DBNull.ToString() returns "", so a null Id produces nothing.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("Id").ToString()) ? "" : "\u00A0\u00A0编号：" + this.Eval("Id").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control52() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Contact literal, rebuilt on every bind like the other header literals.
        /// </summary>
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // AddresserText is HTML-encoded before being placed in the Literal, because a Literal
            // writes its text unchanged. A value of "<b>x" is shown as the characters "<b>x", not
            // as bold text.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("AddresserText").ToString()) ? "" : "\u00A0\u00A0联系人：" + this.Server.HtmlEncode(this.Eval("AddresserText").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control53() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Shows the Title column, HTML-encoded, after the label "电话：", and nothing when Title
            // is null or empty.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("Title").ToString()) ? "" : "\u00A0\u00A0电话：" + this.Server.HtmlEncode(this.Eval("Title").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control54() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal6";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }
        
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Shows the stored Url as encoded text after "地址：". It is rendered as text, not as a
            // link.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("Url").ToString()) ? "" : "\u00A0\u00A0地址：" + this.Server.HtmlEncode(this.Eval("Url").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control55() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // The SendTime value is formatted with DateTime.ToString(), so its shape follows the
            // server's current culture. The label "日间：" is placed in front.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0日间：" + this.Eval("SendTime").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control56() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }
        
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Shows ViewAmount after "浏览量：". A null count produces nothing.
            target.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + this.Eval("ViewAmount").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubjectLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return @__ctrl;
        }
        
        /// <summary>
        /// Encodes the subject before display. Its Text is also what __ExtractValues__control50
        /// returns under "Subject".
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = this.Server.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BodyLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the body as plain text in a Label.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Decoding before encoding keeps stored entities from being encoded twice. A stored
            // "&lt;b&gt;" decodes to "<b>" and re-encodes to "&lt;b&gt;", and a stored "<b>" also
            // ends as "&lt;b&gt;", so both display literally as "<b>".
            target.Text = System.Convert.ToString(this.Server.HtmlEncode(this.Server.HtmlDecode(this.Eval("Body").ToString())), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control59() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlComment";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored reply text, with line breaks kept.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.Literal)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Encoding comes before the replacement; the other way round, the inserted <br/> tags
            // would be escaped too. "a\r\nb" becomes "a<br/>b". A lone "\n" is not replaced.
            target.Text = System.Convert.ToString(this.Server.HtmlEncode(this.Eval("Comment").ToString()).Replace("\r\n", "<br/>"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control60() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxComment";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 6;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control61() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCensor";
            @__ctrl.Text = "审核";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            return @__ctrl;
        }
        
        public void __DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container  = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            // Reads Censor without a null guard. The column must hold a non-null bit value
            // whenever this template binds.
            target.Checked = ((bool)(this.Eval("Censor")));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control62() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Text = "回复留言";
            @__ctrl.Click -= new System.EventHandler(this.btnSubmit_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control63() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvComment";
            @__ctrl.ControlToValidate = "tbxComment";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ErrorMessage = "请填写回复信息";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ValidationSummary @__BuildControl__control64() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "vsComment";
            @__ctrl.ShowMessageBox = true;
            @__ctrl.ShowSummary = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ol class=\"ol pct100\">\r\n                    <li class=\"form_head aligncenter\" style=\"margin:0\">\r\n                      " +
                        "  "));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                     <li class=\"aligncenter" +
                        "\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>"));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                    <li class=\"box aligncenter\" style=\"margin:0\">回复信" +
                        "息：</li>\r\n                    <li>"));
            System.Web.UI.WebControls.Literal __ctrl9;
            __ctrl9 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                    <li class=\"aligncenter\">\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl11;
            __ctrl11 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl13;
            __ctrl13 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ValidationSummary __ctrl14;
            __ctrl14 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ol>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control50(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label SubjectLabel;
            SubjectLabel = ((System.Web.UI.WebControls.Label)(@__container.FindControl("SubjectLabel")));
            System.Collections.Specialized.OrderedDictionary @__values;
            @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((SubjectLabel != null)) {
                @__values["Subject"] = SubjectLabel.Text;
            }
            return @__values;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each CompiledBindableTemplateBuilder pairs a builder, which creates the controls,
            // with an extractor, which reads them back. The FormView calls the builder when it
            // shows the mode and the extractor when an Update or Insert command fires.
            @__ctrl.EditItemTemplate = new CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control32));
            @__ctrl.InsertItemTemplate = new CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control41));
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control50));
            @__ctrl.ID = "FormView1";
            string[] __tmp1 = new string[1];
            __tmp1[0] = "Id";
            // With "Id" as the data key, the FormView keeps the current row's Id and passes it as
            // original_Id to the UPDATE and DELETE statements.
            @__ctrl.DataKeyNames = __tmp1;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The FormView starts each request in insert mode unless code or a command changes the
            // mode. After a successful update or insert it returns to this mode.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // Renders the template content without an enclosing HTML table.
            @__ctrl.RenderOuterTable = false;
            this.@__BuildControl__control65(@__ctrl.EditRowStyle);
            this.@__BuildControl__control66(@__ctrl.InsertRowStyle);
            this.@__BuildControl__control67(@__ctrl.RowStyle);
            // Every event is detached and then attached, so each handler runs once per event no
            // matter how often this builder runs.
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.@__BuildControlhdfId();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl3;
            __ctrl3 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(app_web_forum_adm_post_aspx @__ctrl) {
            // Culture is set before any controls are built, so later culture-aware conversions use
            // it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded by the first constructor,
            // starting at offset 0.
            this.SetStringResourcePointer(app_web_forum_adm_post_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the page's markup file as a dependency, reusing the list built once in the
            // constructor.
            this.AddWrappedFileDependencies(app_web_forum_adm_post_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1323876022;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
