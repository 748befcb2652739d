/*
 * Serves an admin page that shows, creates or edits one Web_Lore row through a FormView bound to a
 * SqlDataSource. The control tree is built entirely in code: a head whose render can add a
 * cache-busting suffix, then a form holding the data source, three page-level hidden fields and
 * the FormView. The FormView has insert, edit and read-only templates. Template controls fill
 * themselves from the current data item during binding, and each bindable template has an
 * extractor that returns the values sent as insert or update parameters. The row comes from the id
 * query-string value, and writes also read hdfUser and hdfUserText.
 */
namespace ASP
{
    using Web;
    using Web.App.Web.Lore.Adm;
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Page handler deriving from Post. IRequiresSessionState gives it read/write session state,
    /// and IHttpHandler lets it serve requests. Every member below builds, binds or feeds part of
    /// one control tree.
    /// </summary>
    public class app_web_lore_adm_post_aspx : Post, IRequiresSessionState, IHttpHandler
    {
        /// <summary>
        /// Becomes true once the first instance has loaded the shared string resource and file
        /// dependencies. Later instances skip that work and reuse the static fields.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// The page's string resource, shared by all instances. FrameworkInitialize installs it
        /// before the tree is built, so the head render and the resource-based literals can read
        /// slices of it by offset and length.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped list of the files the page depends on. FrameworkInitialize adds it to each
        /// instance.
        /// </summary>
        private static object __fileDependencies;

        [DebuggerNonUserCode]
        public app_web_lore_adm_post_aspx()
        {
            // This path is instance state, so every constructor sets it, including those that skip
            // the static setup below.
            base.AppRelativeVirtualPath = "~/App/Web/Lore/Adm/Post.aspx";
            // Only the first construction reads the resource and dependencies. The flag is set
            // last, so an exception in either read leaves it false and a later instance tries
            // again.
            if (!__initialized)
            {
                __stringResource = base.ReadStringResource();
                string[] fileDependencies = new string[] { "~/App/Web/Lore/Adm/Post.aspx" };
                __fileDependencies = base.GetWrappedFileDependencies(fileDependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile) this.Context.Profile;
            }
        }

        /// <summary>
        /// Typed view of the running application object. The cast throws InvalidCastException if
        /// the instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax) this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Empty title element. It becomes child index 0 of the head, the first child
        /// __Render__control2 renders.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlTitle __BuildControl__control3()
        {
            return new HtmlTitle();
        }

        /// <summary>
        /// First stylesheet link, head child index 1. The href climbs four levels from
        /// ~/App/Web/Lore/Adm/ to the site root, so moving the page to a different folder depth
        /// breaks the path.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control4()
        {
            HtmlLink link = new HtmlLink();
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            link.Href = "../../../../Content/web.min.css";
            return link;
        }

        /// <summary>
        /// Second stylesheet link, head child index 2, using the same four-levels-up path into a
        /// lower-case content folder.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlLink __BuildControl__control5()
        {
            HtmlLink link = new HtmlLink();
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            link.Href = "../../../../content/jquery.tooltip.css";
            return link;
        }

        /// <summary>
        /// Adds the title and then the two links in that order, so their indexes 0, 1 and 2 match
        /// the fixed indexes the render method uses. The render delegate makes the head write its
        /// output through __Render__control2 instead of its default child rendering.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlHead __BuildControl__control2()
        {
            HtmlHead ctrl = new HtmlHead("head");
            HtmlTitle child = this.__BuildControl__control3();
            IParserAccessor accessor = ctrl;
            accessor.AddParsedSubObject(child);
            HtmlLink link = this.__BuildControl__control4();
            accessor.AddParsedSubObject(link);
            HtmlLink link2 = this.__BuildControl__control5();
            accessor.AddParsedSubObject(link2);
            ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control2));
            return ctrl;
        }

        /// <summary>
        /// Writes the head's content: the three children by index, then a resource slice, an
        /// optional suffix and a second slice. Adding or reordering children in
        /// __BuildControl__control2 without changing these indexes would render the wrong control
        /// or throw ArgumentOutOfRangeException.
        /// </summary>
        private void __Render__control2(HtmlTextWriter __w, Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            // Writes a fixed block of markup taken from the shared string resource by offset and
            // length.
            base.WriteUTF8ResourceString(__w, 0x274c, 0x229, true);
            // Appends ? and the current milliseconds as three digits, for example ?047 at 47 ms
            // past the second. This happens only when Application["Upgrade"] exists and converts
            // to true; otherwise an empty string is written. A stored string other than true or
            // false makes Convert.ToBoolean throw FormatException.
            __w.Write(((base.Application["Upgrade"] != null) && Convert.ToBoolean(RuntimeHelpers.GetObjectValue(base.Application["Upgrade"]))) ? ("?" + DateTime.Now.ToString("fff")) : "");
            // Second resource slice; it closes the markup that the first slice and the suffix
            // began.
            base.WriteUTF8ResourceString(__w, 0x2975, 0xbfc, false);
        }

        /// <summary>
        /// Key parameter for DELETE. OldValuesParameterFormatString turns the Id data key into
        /// original_Id, and the Int32 type converts the key to an integer before it reaches SQL.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control7()
        {
            return new Parameter { 
                Name="original_Id",
                Type=TypeCode.Int32
            };
        }

        /// <summary>
        /// The delete collection holds only the key, because the DELETE statement uses no other
        /// value.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control6(ParameterCollection __ctrl)
        {
            Parameter parameter = this.__BuildControl__control7();
            __ctrl.Add(parameter);
        }

        /// <summary>
        /// Kind for UPDATE, typed String. Its value is the ddl_Kind selection returned by the edit
        /// extractor.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control9()
        {
            return new Parameter { 
                Name="Kind",
                Type=TypeCode.String
            };
        }

        /// <summary>
        /// Parameters without a declared type, such as Team, pass the extracted value through
        /// unconverted, so SQL Server receives the string the template produced.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control10()
        {
            return new Parameter { Name="Team" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control11()
        {
            return new Parameter { Name="OrderNo" };
        }

        /// <summary>
        /// Censor has no declared type, so it carries the bool the edit extractor reads from the
        /// checkbox's Checked property.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control12()
        {
            return new Parameter { Name="Censor" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control13()
        {
            return new Parameter { 
                Name="Subject",
                Type=TypeCode.String
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control14()
        {
            return new Parameter { Name="Title" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control15()
        {
            return new Parameter { Name="Url" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control16()
        {
            return new Parameter { Name="Source" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control17()
        {
            return new Parameter { Name="Author" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control18()
        {
            return new Parameter { 
                Name="Body",
                Type=TypeCode.String
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control19()
        {
            return new Parameter { Name="Comment" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control20()
        {
            return new Parameter { Name="Addresser" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control21()
        {
            return new Parameter { Name="AddresserText" };
        }

        /// <summary>
        /// RuleWrite for UPDATE does not come from the edit template. It reads the Value of the
        /// page-level hidden field hdfUser, outside the FormView, so every update rewrites the rule
        /// column from that field.
        /// </summary>
        [DebuggerNonUserCode]
        private ControlParameter __BuildControl__control22()
        {
            return new ControlParameter { 
                ControlID="hdfUser",
                Name="RuleWrite",
                PropertyName="Value"
            };
        }

        /// <summary>
        /// Companion of the previous parameter: it sets RuleWriteText from hdfUserText.Value.
        /// </summary>
        [DebuggerNonUserCode]
        private ControlParameter __BuildControl__control23()
        {
            return new ControlParameter { 
                ControlID="hdfUserText",
                Name="RuleWriteText",
                PropertyName="Value"
            };
        }

        /// <summary>
        /// Second original_Id, used by UPDATE. The WHERE clause matches on it, so the edited row is
        /// the one whose key the FormView held, whatever the edited fields contain.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control24()
        {
            return new Parameter { 
                Name="original_Id",
                Type=TypeCode.Int32
            };
        }

        /// <summary>
        /// Fills the update collection. Every name must match an @ placeholder in UpdateCommand.
        /// For the plain Parameters, the name must also match a key returned by
        /// __ExtractValues__control42, because that is how the edited values reach them.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control8(ParameterCollection __ctrl)
        {
            Parameter parameter = this.__BuildControl__control9();
            __ctrl.Add(parameter);
            Parameter parameter2 = this.__BuildControl__control10();
            __ctrl.Add(parameter2);
            Parameter parameter3 = this.__BuildControl__control11();
            __ctrl.Add(parameter3);
            Parameter parameter4 = this.__BuildControl__control12();
            __ctrl.Add(parameter4);
            Parameter parameter5 = this.__BuildControl__control13();
            __ctrl.Add(parameter5);
            Parameter parameter6 = this.__BuildControl__control14();
            __ctrl.Add(parameter6);
            Parameter parameter7 = this.__BuildControl__control15();
            __ctrl.Add(parameter7);
            Parameter parameter8 = this.__BuildControl__control16();
            __ctrl.Add(parameter8);
            Parameter parameter9 = this.__BuildControl__control17();
            __ctrl.Add(parameter9);
            Parameter parameter10 = this.__BuildControl__control18();
            __ctrl.Add(parameter10);
            Parameter parameter11 = this.__BuildControl__control19();
            __ctrl.Add(parameter11);
            Parameter parameter12 = this.__BuildControl__control20();
            __ctrl.Add(parameter12);
            Parameter parameter13 = this.__BuildControl__control21();
            __ctrl.Add(parameter13);
            // The two ControlParameters read their hidden fields when the update runs, after
            // postback data has been restored into them.
            ControlParameter parameter14 = this.__BuildControl__control22();
            __ctrl.Add(parameter14);
            ControlParameter parameter15 = this.__BuildControl__control23();
            __ctrl.Add(parameter15);
            // original_Id goes last. SqlClient matches parameters by name, so their order in the
            // collection does not decide which placeholder gets which value.
            Parameter parameter16 = this.__BuildControl__control24();
            __ctrl.Add(parameter16);
        }

        /// <summary>
        /// Kind for INSERT, typed String like its update counterpart.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control26()
        {
            return new Parameter { 
                Name="Kind",
                Type=TypeCode.String
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control27()
        {
            return new Parameter { Name="Team" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control28()
        {
            return new Parameter { Name="OrderNo" };
        }

        /// <summary>
        /// Priority for INSERT, typed Int32. A non-null value that cannot convert to an integer
        /// throws when the insert runs.
        /// </summary>
        [DebuggerNonUserCode]
        private Parameter __BuildControl__control29()
        {
            return new Parameter { 
                Name="Priority",
                Type=TypeCode.Int32
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control30()
        {
            return new Parameter { Name="Censor" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control31()
        {
            return new Parameter { 
                Name="Subject",
                Type=TypeCode.String
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control32()
        {
            return new Parameter { Name="Title" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control33()
        {
            return new Parameter { 
                Name="Body",
                Type=TypeCode.String
            };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control34()
        {
            return new Parameter { Name="Comment" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control35()
        {
            return new Parameter { Name="Url" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control36()
        {
            return new Parameter { Name="Source" };
        }

        [DebuggerNonUserCode]
        private Parameter __BuildControl__control37()
        {
            return new Parameter { Name="Author" };
        }

        [DebuggerNonUserCode]
        private ControlParameter __BuildControl__control38()
        {
            return new ControlParameter { 
                ControlID="hdfUser",
                Name="Addresser",
                PropertyName="Value",
                Type=TypeCode.String
            };
        }

        /// <summary>
        /// AddresserText for INSERT likewise comes from hdfUserText. InsertCommand also copies it
        /// into RuleWriteText.
        /// </summary>
        [DebuggerNonUserCode]
        private ControlParameter __BuildControl__control39()
        {
            return new ControlParameter { 
                ControlID="hdfUserText",
                Name="AddresserText",
                PropertyName="Value"
            };
        }

        /// <summary>
        /// Fills the insert collection. Unlike the update set, it has Priority and no key
        /// parameter, and its user fields come only from the page-level hidden fields.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control25(ParameterCollection __ctrl)
        {
            Parameter parameter = this.__BuildControl__control26();
            __ctrl.Add(parameter);
            Parameter parameter2 = this.__BuildControl__control27();
            __ctrl.Add(parameter2);
            Parameter parameter3 = this.__BuildControl__control28();
            __ctrl.Add(parameter3);
            Parameter parameter4 = this.__BuildControl__control29();
            __ctrl.Add(parameter4);
            Parameter parameter5 = this.__BuildControl__control30();
            __ctrl.Add(parameter5);
            Parameter parameter6 = this.__BuildControl__control31();
            __ctrl.Add(parameter6);
            Parameter parameter7 = this.__BuildControl__control32();
            __ctrl.Add(parameter7);
            Parameter parameter8 = this.__BuildControl__control33();
            __ctrl.Add(parameter8);
            Parameter parameter9 = this.__BuildControl__control34();
            __ctrl.Add(parameter9);
            Parameter parameter10 = this.__BuildControl__control35();
            __ctrl.Add(parameter10);
            Parameter parameter11 = this.__BuildControl__control36();
            __ctrl.Add(parameter11);
            Parameter parameter12 = this.__BuildControl__control37();
            __ctrl.Add(parameter12);
            ControlParameter parameter13 = this.__BuildControl__control38();
            __ctrl.Add(parameter13);
            ControlParameter parameter14 = this.__BuildControl__control39();
            __ctrl.Add(parameter14);
        }

        /// <summary>
        /// Select key, read from the id query-string field and converted to Int32. If id is absent
        /// the value is null, and SqlDataSource cancels a select with a null parameter by default,
        /// so no row is bound. A non-numeric id fails the conversion.
        /// </summary>
        [DebuggerNonUserCode]
        private QueryStringParameter __BuildControl__control41()
        {
            return new QueryStringParameter { 
                Name="Id",
                QueryStringField="id",
                Type=TypeCode.Int32
            };
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control40(ParameterCollection __ctrl)
        {
            QueryStringParameter parameter = this.__BuildControl__control41();
            __ctrl.Add(parameter);
        }

        /// <summary>
        /// Creates the data source the FormView binds to and stores it in SqlDataSource1 before
        /// configuring it. It holds the four SQL statements and their parameter collections, and
        /// its connection string is the one named ConnWeb.
        /// </summary>
        [DebuggerNonUserCode]
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource target = new SqlDataSource();
            this.SqlDataSource1 = target;
            target.ID = "SqlDataSource1";
            // Select returns one post plus its kind's Code and RuleWrite through an inner join, so
            // a post whose Kind has no Web_LoreKind row returns nothing. ISNULL turns a NULL Team
            // into '', which matches the empty-valued first item of ddl_Team. The RuleWrite
            // returned here is the kind's column, and EditButton checks it.
            target.SelectCommand="SELECT Web_Lore.Id, Web_Lore.Kind, ISNULL(Web_Lore.Team,'') AS Team, Web_Lore.OrderNo, Web_Lore.Censor, Web_Lore.Subject, Web_Lore.Title, Web_Lore.Body, Web_Lore.BodySize, Web_Lore.Comment, Web_Lore.Addresser, Web_Lore.AddresserText, Web_Lore.Url, Web_Lore.Source, Web_Lore.Author, Web_Lore.SendTime, Web_Lore.ViewAmount, Web_Lore.File0Name, Web_Lore.File0Size,Web_Lore.File1Name,Web_Lore.File1Size,Web_Lore.File2Name,Web_Lore.File2Size,Web_Lore.File3Name,Web_Lore.File3Size,Web_Lore.File4Name,Web_Lore.File4Size,Web_Lore.File5Name,Web_Lore.File5Size,Web_Lore.File6Name,Web_Lore.File6Size,Web_Lore.File7Name,Web_Lore.File7Size,Web_Lore.File8Name,Web_Lore.File8Size,Web_Lore.File9Name,Web_Lore.File9Size, Web_LoreKind.Code, Web_LoreKind.RuleWrite FROM Web_Lore INNER JOIN Web_LoreKind ON Web_Lore.Kind = Web_LoreKind.Code WHERE (Web_Lore.Id = @Id)";
            // Deletes by key. original_Id comes from the FormView's Id data key through
            // OldValuesParameterFormatString.
            target.DeleteCommand="DELETE FROM [Web_Lore] WHERE [Id] = @original_Id";
            // Insert stamps SendTime and RevertTime with the server time and starts RevertAmount
            // at 1. BodySize is computed in SQL: LEN ignores trailing spaces, so a Body of 'abc  '
            // stores 3, and a NULL Body gives NULL, which ISNULL turns into 0. @Addresser and
            // @AddresserText are each used twice.
            target.InsertCommand="INSERT INTO [Web_Lore] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Title], [Body], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [AddresserText], [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmount]) VALUES (@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body, ISNULL(LEN(@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserText, getdate(), @Addresser, @AddresserText, getdate(), 1)";
            // Maps each data-key name to the parameter name of its old value. The key Id is
            // therefore passed as original_Id to UPDATE and DELETE.
            target.OldValuesParameterFormatString="original_{0}";
            // Update rewrites every editable column and recomputes BodySize the same way as
            // insert. Each CASE compares the stored Censor with @Censor; right-hand values are
            // read before the row changes. If Censor is unchanged, RevertTime and RevertAmount
            // stay. If it flips, RevertTime becomes now and RevertAmount rises by one, with NULL
            // counted as 0, so NULL becomes 1.
            target.UpdateCommand="UPDATE [Web_Lore] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source,[Author] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment] = @Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Censor = @Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Censor = @Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [Id] = @original_Id";
            // Each builder fills the collection for the command it serves. The delete, update,
            // insert and select sets are independent of each other.
            this.__BuildControl__control6(target.DeleteParameters);
            this.__BuildControl__control8(target.UpdateParameters);
            this.__BuildControl__control25(target.InsertParameters);
            this.__BuildControl__control40(target.SelectParameters);
            // Reads the ConnWeb entry from the configuration's connection strings and converts it
            // to a string.
            target.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            return target;
        }

        /// <summary>
        /// Page-level hidden field, stored in the hdfId member and filled from the query string
        /// when bound.
        /// </summary>
        [DebuggerNonUserCode]
        private HiddenField __BuildControlhdfId()
        {
            HiddenField target = new HiddenField();
            this.hdfId = target;
            target.ID = "hdfId";
            target.DataBinding += new EventHandler(this.__DataBindinghdfId);
            return target;
        }

        /// <summary>
        /// Copies the raw id query-string text into hdfId. Unlike the other fields, it has no
        /// data-item guard, so the copy happens on every binding.
        /// </summary>
        public void __DataBindinghdfId(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField) sender;
            Post container = (Post) field.BindingContainer;
            field.Value = Convert.ToString(base.Request.QueryString["id"], CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds hdfUser, the field that the update and insert statements read through
        /// ControlParameters. Removing the Init handler before adding it keeps the handler attached
        /// only once.
        /// </summary>
        [DebuggerNonUserCode]
        private HiddenField __BuildControlhdfUser()
        {
            HiddenField target = new HiddenField();
            this.hdfUser = target;
            target.ID = "hdfUser";
            target.DataBinding += new EventHandler(this.__DataBindinghdfUser);
            target.Init -= new EventHandler(this.hdfUser_Init);
            target.Init += new EventHandler(this.hdfUser_Init);
            return target;
        }

        /// <summary>
        /// Writes the current row's Addresser into hdfUser only while a data item is present.
        /// Otherwise the field keeps whatever value it already had.
        /// </summary>
        public void __DataBindinghdfUser(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField) sender;
            Post container = (Post) field.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                field.Value = Convert.ToString((object) base.Eval("Addresser"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Same pattern as hdfUser, for the text read by the RuleWriteText and AddresserText
        /// parameters.
        /// </summary>
        [DebuggerNonUserCode]
        private HiddenField __BuildControlhdfUserText()
        {
            HiddenField target = new HiddenField();
            this.hdfUserText = target;
            target.ID = "hdfUserText";
            target.DataBinding += new EventHandler(this.__DataBindinghdfUserText);
            target.Init -= new EventHandler(this.hdfUserText_Init);
            target.Init += new EventHandler(this.hdfUserText_Init);
            return target;
        }

        /// <summary>
        /// Copies AddresserText into hdfUserText under the same data-item guard as hdfUser.
        /// </summary>
        public void __DataBindinghdfUserText(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField) sender;
            Post container = (Post) field.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                field.Value = Convert.ToString(base.Eval("AddresserText"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Subject box of the edit template. TemplateControl and the skin are applied before the ID
        /// is set. The tbx_Subject_Init handler is shared with the insert template's subject box,
        /// which has the same ID.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control43()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Subject";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.CssClass = "border required";
            target.DataBinding += new EventHandler(this.__DataBinding__control43);
            target.Init -= new EventHandler(this.tbx_Subject_Init);
            target.Init += new EventHandler(this.tbx_Subject_Init);
            return target;
        }

        /// <summary>
        /// Eval reads from Page.GetDataItem(), so this check skips binding when there is no current
        /// row and leaves the box's text unchanged. The same guard appears in each template control
        /// below.
        /// </summary>
        public void __DataBinding__control43(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Subject"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Kind list for the edit template. Items show the Name column and carry Code as their
        /// value, the same Code the select query joins on.
        /// </summary>
        [DebuggerNonUserCode]
        private DropDownList __BuildControl__control44()
        {
            DropDownList list = new DropDownList { 
                TemplateControl=this
            };
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = new Unit(60.0, UnitType.Percentage);
            list.CssClass = "border required";
            list.DataBinding += new EventHandler(this.__DataBinding__control44);
            list.Init -= new EventHandler(this.ddl_Kind_Init);
            list.Init += new EventHandler(this.ddl_Kind_Init);
            return list;
        }

        /// <summary>
        /// Sets the list's source on every binding to Lib.MyCode called with the Web_LoreKind
        /// table, the RuleWrite column, the signed-in user's name and 1. The list reads this source
        /// after the handler returns, so each bind fetches it again. If the row's Kind code is not
        /// among the returned items, the list throws ArgumentOutOfRangeException when it applies
        /// the selection.
        /// </summary>
        public void __DataBinding__control44(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList) sender;
            FormView container = (FormView) list.BindingContainer;
            list.DataSource = Lib.MyCode("Web_LoreKind", "", "RuleWrite", base.User.Identity.Name, 1);
            if (this.Page.GetDataItem() != null)
            {
                list.SelectedValue = Convert.ToString(base.Eval("Kind"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Fixed first Team item with an empty value. It matches the '' the select query produces
        /// for a NULL Team.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control47()
        {
            return new ListItem { 
                Value="",
                Text="图文"
            };
        }

        /// <summary>
        /// Second fixed Team item, with the value imgs.aspx.
        /// </summary>
        [DebuggerNonUserCode]
        private ListItem __BuildControl__control48()
        {
            return new ListItem { 
                Value="imgs.aspx",
                Text="图片"
            };
        }

        /// <summary>
        /// Adds both Team items in order, so the empty-valued item comes first and is the default
        /// selection.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control46(ListItemCollection __ctrl)
        {
            ListItem item = this.__BuildControl__control47();
            __ctrl.Add(item);
            ListItem item2 = this.__BuildControl__control48();
            __ctrl.Add(item2);
        }

        /// <summary>
        /// Team list with static items only. It has no data source, so its two items are the whole
        /// range of values it can submit.
        /// </summary>
        [DebuggerNonUserCode]
        private DropDownList __BuildControl__control45()
        {
            DropDownList list = new DropDownList { 
                TemplateControl=this
            };
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Team";
            list.CssClass = "border";
            ListItemCollection items = list.Items;
            this.__BuildControl__control46(items);
            list.DataBinding += new EventHandler(this.__DataBinding__control45);
            return list;
        }

        /// <summary>
        /// Selects the row's Team. The list holds only '' and imgs.aspx, so any other stored Team
        /// makes the assignment throw ArgumentOutOfRangeException.
        /// </summary>
        public void __DataBinding__control45(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList) sender;
            FormView container = (FormView) list.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                list.SelectedValue = Convert.ToString(base.Eval("Team"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// OrderNo box, 40 pixels wide, with the tbx_OrderNo_Init handler shared with the insert
        /// template.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control49()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_OrderNo";
            target.Width = new Unit(40.0, UnitType.Pixel);
            target.CssClass = "border";
            target.DataBinding += new EventHandler(this.__DataBinding__control49);
            target.Init -= new EventHandler(this.tbx_OrderNo_Init);
            target.Init += new EventHandler(this.tbx_OrderNo_Init);
            return target;
        }

        public void __DataBinding__control49(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("OrderNo"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Censor checkbox with its label on the left. Its Checked value becomes the Censor
        /// parameter, and a change in that value drives the revert columns in UpdateCommand.
        /// </summary>
        [DebuggerNonUserCode]
        private CheckBox __BuildControl__control50()
        {
            CheckBox target = new CheckBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "cbx_Censor";
            target.Text = "审核：";
            target.TextAlign = TextAlign.Left;
            target.DataBinding += new EventHandler(this.__DataBinding__control50);
            target.Init -= new EventHandler(this.cbx_Censor_Init);
            target.Init += new EventHandler(this.cbx_Censor_Init);
            return target;
        }

        /// <summary>
        /// Casts Eval("Censor") directly to bool, so a NULL Censor arriving as DBNull throws
        /// InvalidCastException.
        /// </summary>
        public void __DataBinding__control50(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Checked = (bool) base.Eval("Censor");
            }
        }

        /// <summary>
        /// Save button of the edit template. CommandName Update makes the FormView run its update
        /// with values from __ExtractValues__control42, and CausesValidation runs the page's
        /// validators first.
        /// </summary>
        [DebuggerNonUserCode]
        private Button __BuildControl__control51()
        {
            Button button = new Button { 
                TemplateControl=this
            };
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.Text = "保存";
            button.CausesValidation = true;
            button.CommandName = "Update";
            button.Font.Bold = true;
            button.ForeColor = Color.Blue;
            button.ToolTip = "Ctrl+Enter保存";
            // A static client ID renders the element id as exactly btnSave. The insert template's
            // button uses the same id, and the FormView shows only one template at a time.
            button.ClientIDMode = ClientIDMode.Static;
            return button;
        }

        /// <summary>
        /// The Title, Url, Source and Author boxes differ only in their ID, width and bound column.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control52()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Title";
            target.CssClass = "border";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control52);
            return target;
        }

        public void __DataBinding__control52(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Title"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control53()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Url";
            target.CssClass = "border";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control53);
            return target;
        }

        public void __DataBinding__control53(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Url"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control54()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Source";
            target.CssClass = "border";
            target.Width = new Unit(35.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control54);
            return target;
        }

        public void __DataBinding__control54(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Source"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control55()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Author";
            target.CssClass = "border";
            target.Width = new Unit(25.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control55);
            return target;
        }

        public void __DataBinding__control55(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Author"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Body editor: a 20-row multi-line box, 68 percent high and just under full width. Its
        /// static client ID renders as exactly tbxBody.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control56()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbxBody";
            target.TextMode = TextBoxMode.MultiLine;
            target.Width = new Unit(99.900001525878906, UnitType.Percentage);
            target.Height = new Unit(68.0, UnitType.Percentage);
            target.Rows = 20;
            target.ClientIDMode = ClientIDMode.Static;
            target.DataBinding += new EventHandler(this.__DataBinding__control56);
            return target;
        }

        public void __DataBinding__control56(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Body"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Two-row multi-line box bound to Comment.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control57()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbxComment";
            target.TextMode = TextBoxMode.MultiLine;
            target.Width = new Unit(95.0, UnitType.Percentage);
            target.Rows = 2;
            target.DataBinding += new EventHandler(this.__DataBinding__control57);
            return target;
        }

        public void __DataBinding__control57(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Comment"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Hidden Addresser field inside the edit template. It reuses hdfUser_Init as its Init
        /// handler. Its value is returned under the Addresser key of the edit extractor, which
        /// feeds the update's plain Addresser parameter.
        /// </summary>
        [DebuggerNonUserCode]
        private HiddenField __BuildControl__control58()
        {
            HiddenField target = new HiddenField { 
                TemplateControl=this,
                ID="hdfAddresser"
            };
            target.DataBinding += new EventHandler(this.__DataBinding__control58);
            target.Init -= new EventHandler(this.hdfUser_Init);
            target.Init += new EventHandler(this.hdfUser_Init);
            return target;
        }

        /// <summary>
        /// Copies the row's Addresser under the data-item guard, so the update writes back the
        /// value it read unless something changes the field in between.
        /// </summary>
        public void __DataBinding__control58(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField) sender;
            FormView container = (FormView) field.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                field.Value = Convert.ToString((object) base.Eval("Addresser"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Hidden AddresserText field of the edit template. Unlike hdfAddresser, it has no Init
        /// handler.
        /// </summary>
        [DebuggerNonUserCode]
        private HiddenField __BuildControl__control59()
        {
            HiddenField target = new HiddenField { 
                TemplateControl=this,
                ID="hdfAddresserText"
            };
            target.DataBinding += new EventHandler(this.__DataBinding__control59);
            return target;
        }

        public void __DataBinding__control59(object sender, EventArgs e)
        {
            HiddenField field = (HiddenField) sender;
            FormView container = (FormView) field.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                field.Value = Convert.ToString(base.Eval("AddresserText"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the edit template, interleaving literal markup with controls in page order. The
        /// order is: subject, kind and team, order number and censor, save button, title, url,
        /// source, author, a resource-held markup block, body, comment, then the two hidden
        /// addresser fields.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control42(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        主题："));
            TextBox child = this.__BuildControl__control43();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            DropDownList list = this.__BuildControl__control44();
            accessor.AddParsedSubObject(list);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            DropDownList list2 = this.__BuildControl__control45();
            accessor.AddParsedSubObject(list2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号："));
            TextBox box2 = this.__BuildControl__control49();
            accessor.AddParsedSubObject(box2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                        "));
            CheckBox box3 = this.__BuildControl__control50();
            accessor.AddParsedSubObject(box3);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            Button button = this.__BuildControl__control51();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        标题："));
            TextBox box4 = this.__BuildControl__control52();
            accessor.AddParsedSubObject(box4);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：\r\n                        "));
            TextBox box5 = this.__BuildControl__control53();
            accessor.AddParsedSubObject(box5);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n                        来源："));
            TextBox box6 = this.__BuildControl__control54();
            accessor.AddParsedSubObject(box6);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                                作者："));
            TextBox box7 = this.__BuildControl__control55();
            accessor.AddParsedSubObject(box7);
            // Inserts a block of markup read from the string resource by offset and length, not
            // inline text.
            accessor.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0x3571, 0x1a5, false));
            TextBox box8 = this.__BuildControl__control56();
            accessor.AddParsedSubObject(box8);
            accessor.AddParsedSubObject(new LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n                        摘要："));
            TextBox box9 = this.__BuildControl__control57();
            accessor.AddParsedSubObject(box9);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n                "));
            HiddenField field = this.__BuildControl__control58();
            accessor.AddParsedSubObject(field);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            HiddenField field2 = this.__BuildControl__control59();
            accessor.AddParsedSubObject(field2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Collects the edit template's values into an ordered dictionary keyed by the update
        /// parameter names. Each control is found by ID in the container. When a control is
        /// missing, its key is left out and the matching parameter keeps its default.
        /// </summary>
        [DebuggerNonUserCode]
        public IOrderedDictionary __ExtractValues__control42(Control __container)
        {
            TextBox box = (TextBox) __container.FindControl("tbx_Subject");
            DropDownList list = (DropDownList) __container.FindControl("ddl_Kind");
            DropDownList list2 = (DropDownList) __container.FindControl("ddl_Team");
            TextBox box2 = (TextBox) __container.FindControl("tbx_OrderNo");
            CheckBox box3 = (CheckBox) __container.FindControl("cbx_Censor");
            TextBox box4 = (TextBox) __container.FindControl("tbx_Title");
            TextBox box5 = (TextBox) __container.FindControl("tbx_Url");
            TextBox box6 = (TextBox) __container.FindControl("tbx_Source");
            TextBox box7 = (TextBox) __container.FindControl("tbx_Author");
            TextBox box8 = (TextBox) __container.FindControl("tbxBody");
            TextBox box9 = (TextBox) __container.FindControl("tbxComment");
            HiddenField field = (HiddenField) __container.FindControl("hdfAddresser");
            HiddenField field2 = (HiddenField) __container.FindControl("hdfAddresserText");
            IOrderedDictionary dictionary = new OrderedDictionary();
            if (box != null)
            {
                dictionary["Subject"] = box.Text;
            }
            if (list != null)
            {
                dictionary["Kind"] = list.SelectedValue;
            }
            if (list2 != null)
            {
                dictionary["Team"] = list2.SelectedValue;
            }
            if (box2 != null)
            {
                dictionary["OrderNo"] = box2.Text;
            }
            if (box3 != null)
            {
                // Censor is stored as a bool, not as text.
                dictionary["Censor"] = box3.Checked;
            }
            if (box4 != null)
            {
                dictionary["Title"] = box4.Text;
            }
            if (box5 != null)
            {
                dictionary["Url"] = box5.Text;
            }
            if (box6 != null)
            {
                dictionary["Source"] = box6.Text;
            }
            if (box7 != null)
            {
                dictionary["Author"] = box7.Text;
            }
            if (box8 != null)
            {
                dictionary["Body"] = box8.Text;
            }
            if (box9 != null)
            {
                dictionary["Comment"] = box9.Text;
            }
            // Only the edit extractor returns Addresser and AddresserText; the insert template has
            // no such fields.
            if (field != null)
            {
                dictionary["Addresser"] = field.Value;
            }
            if (field2 != null)
            {
                dictionary["AddresserText"] = field2.Value;
            }
            return dictionary;
        }

        /// <summary>
        /// The insert template rebuilds the edit template's controls with the same IDs, so the same
        /// Init handlers and extractor keys apply. Its save button issues Insert instead of Update.
        /// </summary>
        [DebuggerNonUserCode]
        private TextBox __BuildControl__control61()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Subject";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.CssClass = "border required";
            target.DataBinding += new EventHandler(this.__DataBinding__control61);
            target.Init -= new EventHandler(this.tbx_Subject_Init);
            target.Init += new EventHandler(this.tbx_Subject_Init);
            return target;
        }

        public void __DataBinding__control61(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Subject"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Insert template's kind list, configured like the edit list.
        /// </summary>
        [DebuggerNonUserCode]
        private DropDownList __BuildControl__control62()
        {
            DropDownList list = new DropDownList { 
                TemplateControl=this
            };
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Kind";
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.CssClass = "border required";
            list.Width = new Unit(60.0, UnitType.Percentage);
            list.DataBinding += new EventHandler(this.__DataBinding__control62);
            list.Init -= new EventHandler(this.ddl_Kind_Init);
            list.Init += new EventHandler(this.ddl_Kind_Init);
            return list;
        }

        /// <summary>
        /// Uses the same kind source as the edit list. In insert mode there is no data item, so
        /// only the source is set and the list keeps its default selection.
        /// </summary>
        public void __DataBinding__control62(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList) sender;
            FormView container = (FormView) list.BindingContainer;
            list.DataSource = Lib.MyCode("Web_LoreKind", "", "RuleWrite", base.User.Identity.Name, 1);
            if (this.Page.GetDataItem() != null)
            {
                list.SelectedValue = Convert.ToString(base.Eval("Kind"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control65()
        {
            return new ListItem { 
                Value="",
                Text="图文"
            };
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control66()
        {
            return new ListItem { 
                Value="imgs.aspx",
                Text="图片"
            };
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control64(ListItemCollection __ctrl)
        {
            ListItem item = this.__BuildControl__control65();
            __ctrl.Add(item);
            ListItem item2 = this.__BuildControl__control66();
            __ctrl.Add(item2);
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControl__control63()
        {
            DropDownList list = new DropDownList { 
                TemplateControl=this
            };
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddl_Team";
            list.CssClass = "border";
            ListItemCollection items = list.Items;
            this.__BuildControl__control64(items);
            list.DataBinding += new EventHandler(this.__DataBinding__control63);
            return list;
        }

        /// <summary>
        /// In the insert template the guard normally skips this selection, which leaves the empty
        /// Team item selected.
        /// </summary>
        public void __DataBinding__control63(object sender, EventArgs e)
        {
            DropDownList list = (DropDownList) sender;
            FormView container = (FormView) list.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                list.SelectedValue = Convert.ToString(base.Eval("Team"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control67()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_OrderNo";
            target.Width = new Unit(40.0, UnitType.Pixel);
            target.CssClass = "border";
            target.DataBinding += new EventHandler(this.__DataBinding__control67);
            target.Init -= new EventHandler(this.tbx_OrderNo_Init);
            target.Init += new EventHandler(this.tbx_OrderNo_Init);
            return target;
        }

        public void __DataBinding__control67(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("OrderNo"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private CheckBox __BuildControl__control68()
        {
            CheckBox target = new CheckBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "cbx_Censor";
            target.Text = "审核：";
            target.TextAlign = TextAlign.Left;
            target.DataBinding += new EventHandler(this.__DataBinding__control68);
            target.Init -= new EventHandler(this.cbx_Censor_Init);
            target.Init += new EventHandler(this.cbx_Censor_Init);
            return target;
        }

        /// <summary>
        /// Guarded like the edit checkbox, so without a row the box keeps its unbound state.
        /// </summary>
        public void __DataBinding__control68(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Checked = (bool) base.Eval("Censor");
            }
        }

        [DebuggerNonUserCode]
        private Button __BuildControl__control69()
        {
            Button button = new Button { 
                TemplateControl=this
            };
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.Text = "保存";
            button.CausesValidation = true;
            // CommandName Insert makes the FormView run the insert with the values from
            // __ExtractValues__control60 plus the page-level user fields.
            button.CommandName = "Insert";
            button.Font.Bold = true;
            button.ForeColor = Color.Blue;
            button.ToolTip = "Ctrl+Enter保存";
            button.ClientIDMode = ClientIDMode.Static;
            return button;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control70()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Title";
            target.CssClass = "border";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control70);
            return target;
        }

        public void __DataBinding__control70(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Title"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control71()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Url";
            target.CssClass = "border";
            target.Width = new Unit(80.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control71);
            return target;
        }

        public void __DataBinding__control71(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Url"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control72()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Source";
            target.CssClass = "border";
            target.Width = new Unit(35.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control72);
            return target;
        }

        public void __DataBinding__control72(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Source"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control73()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbx_Author";
            target.CssClass = "border";
            target.Width = new Unit(25.0, UnitType.Percentage);
            target.DataBinding += new EventHandler(this.__DataBinding__control73);
            return target;
        }

        public void __DataBinding__control73(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Author"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control74()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbxBody";
            target.TextMode = TextBoxMode.MultiLine;
            target.Width = new Unit(99.900001525878906, UnitType.Percentage);
            target.Height = new Unit(68.0, UnitType.Percentage);
            target.Rows = 20;
            target.ClientIDMode = ClientIDMode.Static;
            target.DataBinding += new EventHandler(this.__DataBinding__control74);
            return target;
        }

        public void __DataBinding__control74(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Body"), CultureInfo.CurrentCulture);
            }
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControl__control75()
        {
            TextBox target = new TextBox { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "tbxComment";
            target.TextMode = TextBoxMode.MultiLine;
            target.Width = new Unit(95.0, UnitType.Percentage);
            target.Rows = 2;
            target.DataBinding += new EventHandler(this.__DataBinding__control75);
            return target;
        }

        public void __DataBinding__control75(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            FormView container = (FormView) box.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                box.Text = Convert.ToString(base.Eval("Comment"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the insert template. The layout matches the edit template, except that it uses a
        /// different resource slice and has no hidden addresser fields.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control60(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        主题："));
            TextBox child = this.__BuildControl__control61();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别："));
            DropDownList list = this.__BuildControl__control62();
            accessor.AddParsedSubObject(list);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            DropDownList list2 = this.__BuildControl__control63();
            accessor.AddParsedSubObject(list2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n                        序号："));
            TextBox box2 = this.__BuildControl__control67();
            accessor.AddParsedSubObject(box2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            CheckBox box3 = this.__BuildControl__control68();
            accessor.AddParsedSubObject(box3);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            Button button = this.__BuildControl__control69();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        标题："));
            TextBox box4 = this.__BuildControl__control70();
            accessor.AddParsedSubObject(box4);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接："));
            TextBox box5 = this.__BuildControl__control71();
            accessor.AddParsedSubObject(box5);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n                        来源："));
            TextBox box6 = this.__BuildControl__control72();
            accessor.AddParsedSubObject(box6);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        作者："));
            TextBox box7 = this.__BuildControl__control73();
            accessor.AddParsedSubObject(box7);
            // Another block of markup taken from the string resource, at its own offset and
            // length.
            accessor.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0x3716, 0x1a3, false));
            TextBox box8 = this.__BuildControl__control74();
            accessor.AddParsedSubObject(box8);
            accessor.AddParsedSubObject(new LiteralControl("\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n                        摘要："));
            TextBox box9 = this.__BuildControl__control75();
            accessor.AddParsedSubObject(box9);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </dt>\r\n               </dl>\r\n            "));
        }

        /// <summary>
        /// Extracts the same keys as the edit extractor except Addresser and AddresserText, which
        /// the insert command takes from hdfUser and hdfUserText.
        /// </summary>
        [DebuggerNonUserCode]
        public IOrderedDictionary __ExtractValues__control60(Control __container)
        {
            TextBox box = (TextBox) __container.FindControl("tbx_Subject");
            DropDownList list = (DropDownList) __container.FindControl("ddl_Kind");
            DropDownList list2 = (DropDownList) __container.FindControl("ddl_Team");
            TextBox box2 = (TextBox) __container.FindControl("tbx_OrderNo");
            CheckBox box3 = (CheckBox) __container.FindControl("cbx_Censor");
            TextBox box4 = (TextBox) __container.FindControl("tbx_Title");
            TextBox box5 = (TextBox) __container.FindControl("tbx_Url");
            TextBox box6 = (TextBox) __container.FindControl("tbx_Source");
            TextBox box7 = (TextBox) __container.FindControl("tbx_Author");
            TextBox box8 = (TextBox) __container.FindControl("tbxBody");
            TextBox box9 = (TextBox) __container.FindControl("tbxComment");
            IOrderedDictionary dictionary = new OrderedDictionary();
            if (box != null)
            {
                dictionary["Subject"] = box.Text;
            }
            if (list != null)
            {
                dictionary["Kind"] = list.SelectedValue;
            }
            if (list2 != null)
            {
                dictionary["Team"] = list2.SelectedValue;
            }
            if (box2 != null)
            {
                dictionary["OrderNo"] = box2.Text;
            }
            if (box3 != null)
            {
                dictionary["Censor"] = box3.Checked;
            }
            if (box4 != null)
            {
                dictionary["Title"] = box4.Text;
            }
            if (box5 != null)
            {
                dictionary["Url"] = box5.Text;
            }
            if (box6 != null)
            {
                dictionary["Source"] = box6.Text;
            }
            if (box7 != null)
            {
                dictionary["Author"] = box7.Text;
            }
            if (box8 != null)
            {
                dictionary["Body"] = box8.Text;
            }
            if (box9 != null)
            {
                dictionary["Comment"] = box9.Text;
            }
            return dictionary;
        }

        /// <summary>
        /// Read-only subject heading, shown bold at a large font size.
        /// </summary>
        [DebuggerNonUserCode]
        private Label __BuildControl__control77()
        {
            Label label = new Label { 
                TemplateControl=this
            };
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSubject";
            label.Font.Bold = true;
            label.Font.Size = FontUnit.Large;
            label.DataBinding += new EventHandler(this.__DataBinding__control77);
            return label;
        }

        public void __DataBinding__control77(object sender, EventArgs e)
        {
            Label label = (Label) sender;
            FormView container = (FormView) label.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                // HTML-encodes Subject, so any markup in the subject is shown as text.
                label.Text = HttpUtility.HtmlEncode(Convert.ToString(base.Eval("Subject"), CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Literal that holds the Body column in the read-only view.
        /// </summary>
        [DebuggerNonUserCode]
        private Literal __BuildControl__control78()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="ltlBody"
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control78);
            return literal;
        }

        public void __DataBinding__control78(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            if (this.Page.GetDataItem() != null)
            {
                literal.Text = Convert.ToString(base.Eval("Body"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Source line of the read-only footer. View state is off, so the text is rebuilt on each
        /// binding and not carried across postbacks.
        /// </summary>
        [DebuggerNonUserCode]
        private Literal __BuildControl__control79()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal1",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control79);
            return literal;
        }

        public void __DataBinding__control79(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // DBNull.ToString() gives an empty string, so a NULL or empty Source writes nothing.
            // Otherwise the text is two non-breaking spaces, the label and the HTML-encoded value.
            // For example, Source A&B ends in A&amp;B.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("Source").ToString()) ? "" : ("\u00A0\u00A0来源：" + HttpUtility.HtmlEncode(base.Eval("Source").ToString())), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private Literal __BuildControl__control80()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal2",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control80);
            return literal;
        }

        public void __DataBinding__control80(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // Author uses the same empty check, prefix pattern and encoding as Source.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("Author").ToString()) ? "" : ("\u00A0\u00A0作者：" + HttpUtility.HtmlEncode(base.Eval("Author").ToString())), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private Literal __BuildControl__control81()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal3",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control81);
            return literal;
        }

        public void __DataBinding__control81(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // AddresserText uses the same empty check, prefix pattern and encoding.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("AddresserText").ToString()) ? "" : ("\u00A0\u00A0发布者：" + HttpUtility.HtmlEncode(base.Eval("AddresserText").ToString())), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private Literal __BuildControl__control82()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal4",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control82);
            return literal;
        }

        public void __DataBinding__control82(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // SendTime uses its default ToString, so the date format follows the current culture.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("SendTime").ToString()) ? "" : ("\u00A0\u00A0发布日期：" + base.Eval("SendTime").ToString()), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private Literal __BuildControl__control83()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal5",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control83);
            return literal;
        }

        public void __DataBinding__control83(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // ViewAmount uses the same pattern; a NULL count writes nothing.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("ViewAmount").ToString()) ? "" : ("\u00A0\u00A0浏览量：" + base.Eval("ViewAmount").ToString()), CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCode]
        private Literal __BuildControl__control84()
        {
            Literal literal = new Literal { 
                TemplateControl=this,
                ID="Literal6",
                EnableViewState=false
            };
            literal.DataBinding += new EventHandler(this.__DataBinding__control84);
            return literal;
        }

        public void __DataBinding__control84(object sender, EventArgs e)
        {
            Literal literal = (Literal) sender;
            FormView container = (FormView) literal.BindingContainer;
            // Url uses the same empty check and encoding, and is shown as plain text inside the
            // footer.
            literal.Text = Convert.ToString(string.IsNullOrEmpty(base.Eval("Url").ToString()) ? "" : ("\u00A0\u00A0链接：" + HttpUtility.HtmlEncode(base.Eval("Url").ToString())), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Edit link. CommandName Edit switches the FormView to its edit template.
        /// </summary>
        [DebuggerNonUserCode]
        private LinkButton __BuildControl__control85()
        {
            LinkButton target = new LinkButton { 
                TemplateControl=this
            };
            target.ApplyStyleSheetSkin(this);
            target.ID = "EditButton";
            target.CommandName = "Edit";
            target.Text = "修改";
            target.CssClass = "right";
            target.DataBinding += new EventHandler(this.__DataBinding__control85);
            return target;
        }

        public void __DataBinding__control85(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton) sender;
            FormView container = (FormView) button.BindingContainer;
            // Enables the link only when Lib.InRule returns true. It is given the kind's RuleWrite
            // from the select, the signed-in user's name and 1. A disabled LinkButton renders
            // without a postback target, so the edit template cannot be reached through it.
            button.Enabled = Lib.InRule(base.Eval("RuleWrite").ToString(), base.User.Identity.Name, 1);
        }

        /// <summary>
        /// Builds the read-only template: the heading, the body, an empty list item with id Files,
        /// then the footer literals and the edit link.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control76(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head aligncenter\">\r\n                        "));
            Label child = this.__BuildControl__control77();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n                        "));
            Literal literal = this.__BuildControl__control78();
            accessor.AddParsedSubObject(literal);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" id=\"Files\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                        "));
            Literal literal2 = this.__BuildControl__control79();
            accessor.AddParsedSubObject(literal2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Literal literal3 = this.__BuildControl__control80();
            accessor.AddParsedSubObject(literal3);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Literal literal4 = this.__BuildControl__control81();
            accessor.AddParsedSubObject(literal4);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Literal literal5 = this.__BuildControl__control82();
            accessor.AddParsedSubObject(literal5);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Literal literal6 = this.__BuildControl__control83();
            accessor.AddParsedSubObject(literal6);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            Literal literal7 = this.__BuildControl__control84();
            accessor.AddParsedSubObject(literal7);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
            LinkButton button = this.__BuildControl__control85();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }

        /// <summary>
        /// Returns the label and literal texts as Subject and Body. The Subject here is the
        /// HTML-encoded text the label holds.
        /// </summary>
        [DebuggerNonUserCode]
        public IOrderedDictionary __ExtractValues__control76(Control __container)
        {
            Label label = (Label) __container.FindControl("lblSubject");
            Literal literal = (Literal) __container.FindControl("ltlBody");
            IOrderedDictionary dictionary = new OrderedDictionary();
            if (label != null)
            {
                dictionary["Subject"] = label.Text;
            }
            if (literal != null)
            {
                dictionary["Body"] = literal.Text;
            }
            return dictionary;
        }

        /// <summary>
        /// Edit rows fill the full width and height and align to the top. The insert style below is
        /// the same; the item row style only aligns to the top.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControl__control86(TableItemStyle __ctrl)
        {
            __ctrl.Height = new Unit(100.0, UnitType.Percentage);
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new Unit(100.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control87(TableItemStyle __ctrl)
        {
            __ctrl.Height = new Unit(100.0, UnitType.Percentage);
            __ctrl.VerticalAlign = VerticalAlign.Top;
            __ctrl.Width = new Unit(100.0, UnitType.Percentage);
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control88(TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = VerticalAlign.Top;
        }

        /// <summary>
        /// Creates FormView1 and pairs each template with its builder and extractor. The builder
        /// creates the template's controls, and the extractor reads values back for insert and
        /// update.
        /// </summary>
        [DebuggerNonUserCode]
        private FormView __BuildControlFormView1()
        {
            FormView view = new FormView();
            this.FormView1 = view;
            view.ApplyStyleSheetSkin(this);
            view.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control42), new ExtractTemplateValuesMethod(this.__ExtractValues__control42));
            view.InsertItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control60), new ExtractTemplateValuesMethod(this.__ExtractValues__control60));
            view.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control76), new ExtractTemplateValuesMethod(this.__ExtractValues__control76));
            view.ID = "FormView1";
            // Id is the data key the FormView keeps across postbacks. With the data source's
            // format string, it becomes original_Id.
            string[] textArray1 = new string[] { "Id" };
            view.DataKeyNames = textArray1;
            // Binds by ID to SqlDataSource1, so select, insert, update and delete all go through
            // that control.
            view.DataSourceID = "SqlDataSource1";
            // Starts in Insert mode, so a fresh request shows the insert template. The Edit
            // command switches to the edit template.
            view.DefaultMode = FormViewMode.Insert;
            // No wrapping table is rendered around the template output.
            view.RenderOuterTable = false;
            TableItemStyle roStyle = view.EditRowStyle;
            this.__BuildControl__control86(roStyle);
            TableItemStyle style2 = view.InsertRowStyle;
            this.__BuildControl__control87(style2);
            TableItemStyle style3 = view.RowStyle;
            this.__BuildControl__control88(style3);
            // Each handler is removed before it is added, so it is attached once to each of the
            // four events: item inserting, item inserted, item updated and data bound.
            view.ItemInserting -= new FormViewInsertEventHandler(this.FormView1_ItemInserting);
            view.ItemInserting += new FormViewInsertEventHandler(this.FormView1_ItemInserting);
            view.ItemInserted -= new FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            view.ItemInserted += new FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            view.ItemUpdated -= new FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            view.ItemUpdated += new FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            view.DataBound -= new EventHandler(this.FormView1_DataBound);
            view.DataBound += new EventHandler(this.FormView1_DataBound);
            return view;
        }

        /// <summary>
        /// Builds form1 with children in this order: the data source, hdfId, hdfUser, hdfUserText,
        /// then the FormView. The hidden fields share the page's naming container with the data
        /// source, which is where the ControlParameters look up hdfUser and hdfUserText.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlForm __BuildControlform1()
        {
            HtmlForm form = new HtmlForm();
            this.form1 = form;
            form.ID = "form1";
            IParserAccessor accessor = form;
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            SqlDataSource child = this.__BuildControlSqlDataSource1();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            HiddenField field = this.__BuildControlhdfId();
            accessor.AddParsedSubObject(field);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            HiddenField field2 = this.__BuildControlhdfUser();
            accessor.AddParsedSubObject(field2);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            HiddenField field3 = this.__BuildControlhdfUserText();
            accessor.AddParsedSubObject(field3);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            FormView view = this.__BuildControlFormView1();
            accessor.AddParsedSubObject(view);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form;
        }

        /// <summary>
        /// Builds the page: the doctype and html opening, the head, the body with the form, then
        /// the closing tags. InitializeCulture runs first, so culture settings are in place before
        /// any control is created.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlTree(app_web_lore_adm_post_aspx __ctrl)
        {
            this.InitializeCulture();
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            HtmlHead child = this.__BuildControl__control2();
            accessor.AddParsedSubObject(child);
            accessor.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            HtmlForm form = this.__BuildControlform1();
            accessor.AddParsedSubObject(form);
            accessor.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Runs the base setup, then installs the shared string resource. The resource must be in
        /// place before the tree is built, because the head render and the resource literals read
        /// from it. Next it builds the tree and registers the file dependencies.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 0x254bbb24;
        }

        /// <summary>
        /// Passes the request to the base page, which runs the page life cycle.
        /// </summary>
        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
