/*
 * Builds the control tree of a page that inserts, edits and shows one row of the Web_News table,
 * using a FormView bound to a SqlDataSource. FrameworkInitialize calls BuildControlTree, which
 * adds literal HTML, the head and a form. The form holds the data source, three page-level hidden
 * fields and the FormView. The FormView builds its edit, insert and read-only templates on demand,
 * and each template's Extract method turns the posted controls back into the field dictionary the
 * data source sends to UPDATE or INSERT. The row is picked by the id query-string value.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP {
    
    
    /// <summary>
    /// Page handler type that requires session state. The members it assigns and subscribes
    /// (SqlDataSource1, hdfId, hdfUser, hdfUserText, FormView1, form1, the *_Init handlers and the
    /// FormView1_* handlers) are inherited from Web.App.Web.News.Adm.Post, so they must keep those
    /// names there.
    /// </summary>
    public class app_web_news_adm_post_aspx : Web.App.Web.News.Adm.Post, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        /// <summary>
        /// App-relative path used both as this page's virtual path and as its only file dependency.
        /// </summary>
        private const string PagePath = "~/App/Web/News/Adm/Post.aspx";

        /// <summary>
        /// Set by the first instance that is constructed. The three statics are then shared by
        /// every later instance of this page type in the application domain.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        /// <summary>
        /// Every instance sets its virtual path. Only while initialized is false does it read the
        /// string resource and build the dependency list, so later instances reuse those stored
        /// values.
        /// </summary>
        public app_web_news_adm_post_aspx() {
            AppRelativeVirtualPath = PagePath;
            if (!initialized) {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[] { PagePath });
                initialized = true;
            }
        }

        /// <summary>
        /// Typed view of Context.Profile. The cast throws if the configured profile is of another
        /// type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Typed view of the running application object. That object must be global_asax, or the
        /// cast throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Appends fixed markup as a LiteralControl, so the text renders verbatim at its position
        /// in the child order.
        /// </summary>
        private static void AddText(IParserAccessor parser, string text) {
            parser.AddParsedSubObject(new LiteralControl(text));
        }

        /// <summary>
        /// Shared set-up for template web controls. The skin is applied before the ID and before
        /// the caller's own settings, so values such as Width or CssClass that the caller sets
        /// afterwards replace anything the skin supplied.
        /// </summary>
        private T PrepareControl<T>(T control, string id) where T : WebControl {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        /// <summary>
        /// Fills the box only when a data item is current. In insert mode the FormView carries no
        /// row, so the box stays empty. A DBNull column converts to an empty string.
        /// </summary>
        private void BindText(TextBox box, string field) {
            if (Page.GetDataItem() != null) {
                box.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Same data-item guard as BindText, but for the Value of a hidden field.
        /// </summary>
        private void BindValue(HiddenField hidden, string field) {
            if (Page.GetDataItem() != null) {
                hidden.Value = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates a stylesheet link. The relative href is resolved by the browser against the
        /// page's folder.
        /// </summary>
        private static HtmlLink CreateStyleLink(string href) {
            HtmlLink link = new HtmlLink();
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            link.Href = href;
            return link;
        }

        /// <summary>
        /// Adds the title at index 0 and the two stylesheet links at indexes 1 and 2. RenderHead
        /// reads the children by those indexes, so the order of these adds must not change.
        /// </summary>
        private HtmlHead BuildHead() {
            HtmlHead head = new HtmlHead("head");
            IParserAccessor parser = head;
            parser.AddParsedSubObject(new HtmlTitle());
            // From ~/App/Web/News/Adm/, the four "../" steps climb to the site root, so the
            // browser requests /Content/web.min.css.
            parser.AddParsedSubObject(CreateStyleLink("../../../../Content/web.min.css"));
            parser.AddParsedSubObject(CreateStyleLink("../../../../content/jquery.tooltip.css"));
            // From now on the head writes only what RenderHead produces, not its child list. A
            // child added here without a matching line in RenderHead is never rendered.
            head.SetRenderMethodDelegate(new RenderMethod(RenderHead));
            return head;
        }

        /// <summary>
        /// Renders the three head children in order, then two slices of the shared string resource.
        /// An optional suffix is written between the two slices.
        /// </summary>
        private void RenderHead(HtmlTextWriter writer, Control container) {
            container.Controls[0].RenderControl(writer);
            container.Controls[1].RenderControl(writer);
            container.Controls[2].RenderControl(writer);
            WriteUTF8ResourceString(writer, 65240, 553, true);
            // Application["Upgrade"] must be absent or convertible by Convert.ToBoolean. A value
            // of true or the string "True" turns the suffix on.
            bool upgrade = Application["Upgrade"] != null && Convert.ToBoolean(Application["Upgrade"]);
            // When the flag is on, the suffix is "?" followed by the millisecond part of the
            // current time. For example, at 10:15:02.047 it writes "?047". When the flag is off it
            // writes nothing.
            writer.Write(upgrade ? "?" + DateTime.Now.ToString("fff") : "");
            WriteUTF8ResourceString(writer, 65793, 3068, false);
        }

        /// <summary>
        /// DELETE needs only the key. It is named original_Id because
        /// OldValuesParameterFormatString adds the original_ prefix to key values.
        /// </summary>
        private static void BuildDeleteParameters(ParameterCollection parameters) {
            parameters.Add(new Parameter("original_Id", TypeCode.Int32));
        }

        /// <summary>
        /// UPDATE parameters. Each name must match an @ placeholder in UpdateCommand or a key from
        /// ExtractEditValues. Parameters without a type pass the posted value through unconverted.
        /// </summary>
        private static void BuildUpdateParameters(ParameterCollection parameters) {
            parameters.Add(new Parameter("Kind", TypeCode.String));
            parameters.Add(new Parameter("Team"));
            parameters.Add(new Parameter("OrderNo"));
            parameters.Add(new Parameter("Censor"));
            parameters.Add(new Parameter("Subject", TypeCode.String));
            parameters.Add(new Parameter("Title"));
            parameters.Add(new Parameter("Url"));
            parameters.Add(new Parameter("Source"));
            parameters.Add(new Parameter("Author"));
            parameters.Add(new Parameter("Body", TypeCode.String));
            parameters.Add(new Parameter("Comment"));
            parameters.Add(new Parameter("Addresser"));
            parameters.Add(new Parameter("AddresserText"));
            // RuleWrite and RuleWriteText have no control in the edit template. They are read from
            // the Value of the page-level hdfUser and hdfUserText fields when the update runs.
            parameters.Add(new ControlParameter("RuleWrite", "hdfUser", "Value"));
            parameters.Add(new ControlParameter("RuleWriteText", "hdfUserText", "Value"));
            parameters.Add(new Parameter("original_Id", TypeCode.Int32));
        }

        /// <summary>
        /// INSERT parameters. Priority is not among the keys that ExtractInsertValues returns.
        /// </summary>
        private static void BuildInsertParameters(ParameterCollection parameters) {
            parameters.Add(new Parameter("Kind", TypeCode.String));
            parameters.Add(new Parameter("Team"));
            parameters.Add(new Parameter("OrderNo"));
            parameters.Add(new Parameter("Priority", TypeCode.Int32));
            parameters.Add(new Parameter("Censor"));
            parameters.Add(new Parameter("Subject", TypeCode.String));
            parameters.Add(new Parameter("Title"));
            parameters.Add(new Parameter("Body", TypeCode.String));
            parameters.Add(new Parameter("Comment"));
            parameters.Add(new Parameter("Url"));
            parameters.Add(new Parameter("Source"));
            parameters.Add(new Parameter("Author"));
            // Addresser and AddresserText are read from the page-level hidden fields, not from the
            // template. The INSERT also writes these two values into RuleWrite and RuleWriteText.
            parameters.Add(new ControlParameter("Addresser", TypeCode.String, "hdfUser", "Value"));
            parameters.Add(new ControlParameter("AddresserText", "hdfUserText", "Value"));
        }

        /// <summary>
        /// The row to read is chosen by the id query-string value, converted to Int32. A value such
        /// as "12" selects Id 12.
        /// </summary>
        private static void BuildSelectParameters(ParameterCollection parameters) {
            parameters.Add(new QueryStringParameter("Id", TypeCode.Int32, "id"));
        }

        /// <summary>
        /// Creates SqlDataSource1 with all four commands, their parameter sets and the ConnWeb
        /// connection string. It stores the instance in the inherited field before returning it.
        /// </summary>
        private SqlDataSource BuildDataSource() {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            // The INNER JOIN on Web_NewsKind.Code returns nothing for a news row whose Kind has no
            // matching kind row. ISNULL turns a null Team into '', the value of the first team
            // list item.
            dataSource.SelectCommand = "SELECT Web_News.Id, Web_News.Kind, ISNULL(Web_News.Team,'') AS Team, Web_News.OrderNo, Web_News.Censor, Web_News.Subject, Web_News.Title, Web_News.Body, Web_News.BodySize, Web_News.Comment, Web_News.Addresser, Web_News.AddresserText, Web_News.Url, Web_News.Source, Web_News.Author, Web_News.SendTime, Web_News.ViewAmount, Web_News.File0Name, Web_News.File0Size,Web_News.File1Name,Web_News.File1Size,Web_News.File2Name,Web_News.File2Size,Web_News.File3Name,Web_News.File3Size,Web_News.File4Name,Web_News.File4Size,Web_News.File5Name,Web_News.File5Size,Web_News.File6Name,Web_News.File6Size,Web_News.File7Name,Web_News.File7Size,Web_News.File8Name,Web_News.File8Size,Web_News.File9Name,Web_News.File9Size, Web_NewsKind.Code, Web_NewsKind.RuleWrite FROM Web_News INNER JOIN Web_NewsKind ON Web_News.Kind = Web_NewsKind.Code WHERE (Web_News.Id = @Id)";
            dataSource.DeleteCommand = "DELETE FROM [Web_News] WHERE [Id] = @original_Id";
            // A new row gets SendTime and RevertTime from getdate() and RevertAmount 1. BodySize
            // comes from ISNULL(LEN(@Body),0): a body of "abcd" stores 4, and a null body stores
            // 0.
            dataSource.InsertCommand = "INSERT INTO [Web_News] ([Kind],[Team],[OrderNo], [Priority],[Censor], [Subject], [Title], [Body], [BodySize], [Comment], [Url], [Source], [Author], [Addresser], [AddresserText], [SendTime], [RuleWrite], [RuleWriteText], [RevertTime], [RevertAmount]) VALUES (@Kind, @Team, @OrderNo, @Priority, @Censor, @Subject, @Title, @Body, ISNULL(LEN(@Body),0), @Comment, @Url, @Source, @Author, @Addresser, @AddresserText, getdate(), @Addresser, @AddresserText, getdate(), 1)";
            // Turns the key name Id into original_Id, which matches the WHERE clauses of DELETE
            // and UPDATE.
            dataSource.OldValuesParameterFormatString = "original_{0}";
            // The revert fields change only when the review flag flips. For example, if the stored
            // Censor is 0 and @Censor is 1, RevertTime becomes now and RevertAmount goes from 3 to
            // 4, with null counted as 0. If Censor is unchanged, both keep their stored values.
            dataSource.UpdateCommand = "UPDATE [Web_News] SET [Kind] = @Kind,[Team] = @Team,[OrderNo] = @OrderNo, [Censor] = @Censor,[Subject] = @Subject,[Title] = @Title, [Url] = @Url,[Source] = @Source,[Author] = @Author, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Comment] = @Comment, [Addresser] = @Addresser,[AddresserText] = @AddresserText, [RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RevertTime] = (CASE WHEN Censor = @Censor THEN RevertTime ELSE getdate() END),  [RevertAmount] = (CASE WHEN Censor = @Censor THEN RevertAmount ELSE ISNULL([RevertAmount],0) + 1 END) WHERE [Id] = @original_Id";
            BuildDeleteParameters(dataSource.DeleteParameters);
            BuildUpdateParameters(dataSource.UpdateParameters);
            BuildInsertParameters(dataSource.InsertParameters);
            BuildSelectParameters(dataSource.SelectParameters);
            // Reads the ConnWeb entry from the connection strings configuration.
            dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), CultureInfo.CurrentCulture);
            return dataSource;
        }

        /// <summary>
        /// Page-level hidden field that copies the id query-string value whenever it is data-bound.
        /// </summary>
        private HiddenField BuildIdField() {
            HiddenField hidden = new HiddenField();
            hdfId = hidden;
            hidden.ID = "hdfId";
            hidden.DataBinding += (sender, e) => {
                ((HiddenField)sender).Value = Convert.ToString(Request.QueryString["id"], CultureInfo.CurrentCulture);
            };
            return hidden;
        }

        /// <summary>
        /// Page-level field that supplies Addresser on insert and RuleWrite on update. Besides its
        /// data binding, it runs the inherited hdfUser_Init when it initializes.
        /// </summary>
        private HiddenField BuildUserField() {
            HiddenField hidden = new HiddenField();
            hdfUser = hidden;
            hidden.ID = "hdfUser";
            hidden.DataBinding += (sender, e) => BindValue((HiddenField)sender, "Addresser");
            hidden.Init += hdfUser_Init;
            return hidden;
        }

        /// <summary>
        /// Companion of hdfUser. It supplies AddresserText on insert and RuleWriteText on update.
        /// </summary>
        private HiddenField BuildUserTextField() {
            HiddenField hidden = new HiddenField();
            hdfUserText = hidden;
            hidden.ID = "hdfUserText";
            hidden.DataBinding += (sender, e) => BindValue((HiddenField)sender, "AddresserText");
            hidden.Init += hdfUserText_Init;
            return hidden;
        }

        /// <summary>
        /// Shared factory for the single-line template text boxes. Each box fills itself from its
        /// column through BindText.
        /// </summary>
        private TextBox CreateFieldBox(string id, string field, Unit width, string cssClass) {
            TextBox box = PrepareControl(new TextBox(), id);
            box.Width = width;
            box.CssClass = cssClass;
            box.DataBinding += (sender, e) => BindText((TextBox)sender, field);
            return box;
        }

        private TextBox CreateSubjectBox() {
            TextBox box = CreateFieldBox("tbx_Subject", "Subject", Unit.Percentage(80), "border required");
            box.Init += tbx_Subject_Init;
            return box;
        }

        private TextBox CreateOrderNoBox() {
            TextBox box = CreateFieldBox("tbx_OrderNo", "OrderNo", Unit.Pixel(40), "border");
            box.Init += tbx_OrderNo_Init;
            return box;
        }

        /// <summary>
        /// Kind list that shows Name and posts Code. KindList_DataBinding fills its items on every
        /// bind.
        /// </summary>
        private DropDownList CreateKindList() {
            DropDownList list = PrepareControl(new DropDownList(), "ddl_Kind");
            list.DataTextField = "Name";
            list.DataValueField = "Code";
            list.Width = Unit.Percentage(60);
            list.CssClass = "border required";
            list.DataBinding += KindList_DataBinding;
            list.Init += ddl_Kind_Init;
            return list;
        }

        /// <summary>
        /// Loads the list returned by Web.Lib.MyCode for the current user name, then preselects the
        /// row's Kind when a row is bound. SelectedValue is set before the items are bound, so the
        /// stored Kind must be among the returned codes or the bind fails.
        /// </summary>
        private void KindList_DataBinding(object sender, EventArgs e) {
            DropDownList list = (DropDownList)sender;
            list.DataSource = Web.Lib.MyCode("Web_NewsKind", "", "RuleWrite", User.Identity.Name, 1);
            if (Page.GetDataItem() != null) {
                list.SelectedValue = Convert.ToString(Eval("Kind"), CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Two fixed team choices. The empty value matches rows whose Team is null, because the
        /// SELECT maps a null Team to ''.
        /// </summary>
        private DropDownList CreateTeamList() {
            DropDownList list = PrepareControl(new DropDownList(), "ddl_Team");
            list.CssClass = "border";
            list.Items.Add(new ListItem("图文", ""));
            list.Items.Add(new ListItem("图片", "imgs.aspx"));
            list.DataBinding += (sender, e) => {
                if (Page.GetDataItem() != null) {
                    ((DropDownList)sender).SelectedValue = Convert.ToString(Eval("Team"), CultureInfo.CurrentCulture);
                }
            };
            return list;
        }

        /// <summary>
        /// Review checkbox. The bind casts Censor straight to bool, so a shown row must have a
        /// non-null value in that column.
        /// </summary>
        private CheckBox CreateCensorBox() {
            CheckBox box = PrepareControl(new CheckBox(), "cbx_Censor");
            box.Text = "审核：";
            box.TextAlign = TextAlign.Left;
            box.DataBinding += (sender, e) => {
                if (Page.GetDataItem() != null) {
                    ((CheckBox)sender).Checked = (bool)Eval("Censor");
                }
            };
            box.Init += cbx_Censor_Init;
            return box;
        }

        /// <summary>
        /// Save button used by both the edit and the insert template. Its command name decides
        /// whether the FormView updates or inserts. Only one template exists at a time, so the
        /// repeated ID never collides.
        /// </summary>
        private Button CreateSaveButton(string commandName) {
            Button button = PrepareControl(new Button(), "btnSave");
            button.Text = "保存";
            button.CausesValidation = true;
            button.CommandName = commandName;
            button.Font.Bold = true;
            button.ForeColor = System.Drawing.Color.Blue;
            button.ToolTip = "Ctrl+Enter保存";
            // A static client ID makes the rendered id exactly btnSave, with no naming-container
            // prefix.
            button.ClientIDMode = ClientIDMode.Static;
            return button;
        }

        /// <summary>
        /// Multi-line body editor whose rendered id stays tbxBody.
        /// </summary>
        private TextBox CreateBodyBox() {
            TextBox box = PrepareControl(new TextBox(), "tbxBody");
            box.TextMode = TextBoxMode.MultiLine;
            box.Width = Unit.Percentage(99.9);
            box.Height = Unit.Percentage(68);
            box.Rows = 20;
            box.ClientIDMode = ClientIDMode.Static;
            box.DataBinding += (sender, e) => BindText((TextBox)sender, "Body");
            return box;
        }

        private TextBox CreateCommentBox() {
            TextBox box = PrepareControl(new TextBox(), "tbxComment");
            box.TextMode = TextBoxMode.MultiLine;
            box.Width = Unit.Percentage(95);
            box.Rows = 2;
            box.DataBinding += (sender, e) => BindText((TextBox)sender, "Comment");
            return box;
        }

        /// <summary>
        /// Template hidden field bound to one column. Unlike PrepareControl, it applies no skin.
        /// </summary>
        private HiddenField CreateTemplateHidden(string id, string field) {
            HiddenField hidden = new HiddenField();
            hidden.TemplateControl = this;
            hidden.ID = id;
            hidden.DataBinding += (sender, e) => BindValue((HiddenField)sender, field);
            return hidden;
        }

        /// <summary>
        /// Edit template. It holds the header row of inputs, the resource-based block, the body and
        /// summary boxes, and two hidden fields that carry the stored Addresser values back on
        /// update.
        /// </summary>
        private void BuildEditTemplate(Control container) {
            IParserAccessor parser = container;
            AddText(parser, "\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        主题：");
            parser.AddParsedSubObject(CreateSubjectBox());
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别：");
            parser.AddParsedSubObject(CreateKindList());
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateTeamList());
            AddText(parser, "\r\n                    </dt>\r\n                    <dt>\r\n                        序号：");
            parser.AddParsedSubObject(CreateOrderNoBox());
            AddText(parser, "\r\n\r\n                        ");
            parser.AddParsedSubObject(CreateCensorBox());
            AddText(parser, "\r\n                    </dt>\r\n                    <dd>\r\n                        ");
            parser.AddParsedSubObject(CreateSaveButton("Update"));
            AddText(parser, "\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        标题：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Title", "Title", Unit.Percentage(80), "border"));
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：\r\n                        ");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Url", "Url", Unit.Percentage(80), "border"));
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n                        来源：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Source", "Source", Unit.Percentage(35), "border"));
            AddText(parser, "\r\n                                作者：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Author", "Author", Unit.Percentage(25), "border"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(68861, 422, false));
            parser.AddParsedSubObject(CreateBodyBox());
            AddText(parser, "\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n                        摘要：");
            parser.AddParsedSubObject(CreateCommentBox());
            AddText(parser, "\r\n                    </dt>\r\n               </dl>\r\n                ");
            // hdfAddresser runs the same inherited Init handler as the page-level hdfUser.
            HiddenField addresser = CreateTemplateHidden("hdfAddresser", "Addresser");
            addresser.Init += hdfUser_Init;
            parser.AddParsedSubObject(addresser);
            AddText(parser, "\r\n                ");
            parser.AddParsedSubObject(CreateTemplateHidden("hdfAddresserText", "AddresserText"));
            AddText(parser, "\r\n            ");
        }

        /// <summary>
        /// Returns the insert values plus Addresser and AddresserText from the template's hidden
        /// fields. A field that is not found leaves its key out.
        /// </summary>
        public IOrderedDictionary ExtractEditValues(Control container) {
            IOrderedDictionary values = ExtractInsertValues(container);
            HiddenField addresser = container.FindControl("hdfAddresser") as HiddenField;
            HiddenField addresserText = container.FindControl("hdfAddresserText") as HiddenField;
            if (addresser != null) {
                values["Addresser"] = addresser.Value;
            }
            if (addresserText != null) {
                values["AddresserText"] = addresserText.Value;
            }
            return values;
        }

        /// <summary>
        /// Insert template. It has the same layout as the edit template, but no Addresser hidden
        /// fields, and its Save button issues Insert.
        /// </summary>
        private void BuildInsertTemplate(Control container) {
            IParserAccessor parser = container;
            AddText(parser, "\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        主题：");
            parser.AddParsedSubObject(CreateSubjectBox());
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct30\">类别：");
            parser.AddParsedSubObject(CreateKindList());
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateTeamList());
            AddText(parser, "\r\n                    </dt>\r\n                    <dt>\r\n                        序号：");
            parser.AddParsedSubObject(CreateOrderNoBox());
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateCensorBox());
            AddText(parser, "\r\n                    </dt>\r\n                    <dd>\r\n                        ");
            parser.AddParsedSubObject(CreateSaveButton("Insert"));
            AddText(parser, "\r\n                    </dd>\r\n                </dl>\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct30\">\r\n                        标题：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Title", "Title", Unit.Percentage(80), "border"));
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct30\">链接：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Url", "Url", Unit.Percentage(80), "border"));
            AddText(parser, "\r\n                    </dt>\r\n                    <dt class=\"pct40\">\r\n                        来源：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Source", "Source", Unit.Percentage(35), "border"));
            AddText(parser, "\r\n                        作者：");
            parser.AddParsedSubObject(CreateFieldBox("tbx_Author", "Author", Unit.Percentage(25), "border"));
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(69283, 420, false));
            parser.AddParsedSubObject(CreateBodyBox());
            AddText(parser, "\r\n               <dl class=\"dl\">\r\n                    <dt class=\"pct100\">\r\n                        摘要：");
            parser.AddParsedSubObject(CreateCommentBox());
            AddText(parser, "\r\n                    </dt>\r\n               </dl>\r\n            ");
        }

        /// <summary>
        /// Collects posted values by control ID. A control that is not found leaves its key out of
        /// the dictionary. Censor is stored as a bool and every other value as a string.
        /// </summary>
        public IOrderedDictionary ExtractInsertValues(Control container) {
            TextBox subject = container.FindControl("tbx_Subject") as TextBox;
            DropDownList kind = container.FindControl("ddl_Kind") as DropDownList;
            DropDownList team = container.FindControl("ddl_Team") as DropDownList;
            TextBox orderNo = container.FindControl("tbx_OrderNo") as TextBox;
            CheckBox censor = container.FindControl("cbx_Censor") as CheckBox;
            TextBox title = container.FindControl("tbx_Title") as TextBox;
            TextBox url = container.FindControl("tbx_Url") as TextBox;
            TextBox source = container.FindControl("tbx_Source") as TextBox;
            TextBox author = container.FindControl("tbx_Author") as TextBox;
            TextBox body = container.FindControl("tbxBody") as TextBox;
            TextBox comment = container.FindControl("tbxComment") as TextBox;
            OrderedDictionary values = new OrderedDictionary();
            if (subject != null) {
                values["Subject"] = subject.Text;
            }
            if (kind != null) {
                values["Kind"] = kind.SelectedValue;
            }
            if (team != null) {
                values["Team"] = team.SelectedValue;
            }
            if (orderNo != null) {
                values["OrderNo"] = orderNo.Text;
            }
            if (censor != null) {
                values["Censor"] = censor.Checked;
            }
            if (title != null) {
                values["Title"] = title.Text;
            }
            if (url != null) {
                values["Url"] = url.Text;
            }
            if (source != null) {
                values["Source"] = source.Text;
            }
            if (author != null) {
                values["Author"] = author.Text;
            }
            if (body != null) {
                values["Body"] = body.Text;
            }
            if (comment != null) {
                values["Comment"] = comment.Text;
            }
            return values;
        }

        private Literal CreateInfoLiteral(string id, string label, string field) {
            Literal literal = new Literal();
            literal.TemplateControl = this;
            literal.ID = id;
            literal.EnableViewState = false;
            literal.DataBinding += (sender, e) => {
                // A DBNull column turns into an empty string, which hides the whole line.
                string value = Eval(field).ToString();
                ((Literal)sender).Text = string.IsNullOrEmpty(value) ? "" : "\u00A0\u00A0" + label + HttpUtility.HtmlEncode(value);
            };
            return literal;
        }

        /// <summary>
        /// Read-only template. It shows the encoded subject, the body, an empty Files list item,
        /// six info lines and the Edit link.
        /// </summary>
        private void BuildItemTemplate(Control container) {
            IParserAccessor parser = container;
            AddText(parser, "\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head aligncenter\">\r\n                        ");

            Label subject = PrepareControl(new Label(), "lblSubject");
            subject.Font.Bold = true;
            subject.Font.Size = FontUnit.Large;
            subject.DataBinding += (sender, e) => {
                if (Page.GetDataItem() != null) {
                    ((Label)sender).Text = HttpUtility.HtmlEncode(Convert.ToString(Eval("Subject"), CultureInfo.CurrentCulture));
                }
            };
            parser.AddParsedSubObject(subject);
            AddText(parser, "\r\n                    </li>\r\n                    <li class=\"li\">\r\n                        ");

            Literal body = new Literal();
            body.TemplateControl = this;
            body.ID = "ltlBody";
            body.DataBinding += (sender, e) => {
                // The body is placed in the Literal as stored, without encoding, so markup stored
                // in Body renders as HTML.
                if (Page.GetDataItem() != null) {
                    ((Literal)sender).Text = Convert.ToString(Eval("Body"), CultureInfo.CurrentCulture);
                }
            };
            parser.AddParsedSubObject(body);
            AddText(parser, "\r\n                    </li>\r\n                    <li class=\"tip\" id=\"Files\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                        ");

            parser.AddParsedSubObject(CreateInfoLiteral("Literal1", "来源：", "Source"));
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateInfoLiteral("Literal2", "作者：", "Author"));
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateInfoLiteral("Literal3", "发布者：", "AddresserText"));
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateInfoLiteral("Literal4", "发布日期：", "SendTime"));
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateInfoLiteral("Literal5", "浏览量：", "ViewAmount"));
            AddText(parser, "\r\n                        ");
            parser.AddParsedSubObject(CreateInfoLiteral("Literal6", "链接：", "Url"));
            AddText(parser, "\r\n                        ");

            // The Edit command switches the FormView into edit mode.
            LinkButton edit = PrepareControl(new LinkButton(), "EditButton");
            edit.CommandName = "Edit";
            edit.Text = "修改";
            edit.CssClass = "right";
            // The link is enabled only when Web.Lib.InRule accepts the kind's RuleWrite value for
            // the current user name.
            edit.DataBinding += (sender, e) => {
                ((LinkButton)sender).Enabled = Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1);
            };
            parser.AddParsedSubObject(edit);
            AddText(parser, "\r\n                    </li>\r\n                </ul>\r\n            ");
        }

        /// <summary>
        /// Returns the subject label's text, which is already HTML-encoded, and the body as it was
        /// bound.
        /// </summary>
        public IOrderedDictionary ExtractItemValues(Control container) {
            Label subject = container.FindControl("lblSubject") as Label;
            Literal body = container.FindControl("ltlBody") as Literal;
            OrderedDictionary values = new OrderedDictionary();
            if (subject != null) {
                values["Subject"] = subject.Text;
            }
            if (body != null) {
                values["Body"] = body.Text;
            }
            return values;
        }

        /// <summary>
        /// Makes a row style fill its container and align its content to the top.
        /// </summary>
        private static void ApplyFullRowStyle(TableItemStyle style) {
            style.Height = Unit.Percentage(100);
            style.VerticalAlign = VerticalAlign.Top;
            style.Width = Unit.Percentage(100);
        }

        /// <summary>
        /// Configures FormView1 with the three templates, the Id data key, the data source ID and
        /// the inherited event handlers.
        /// </summary>
        private FormView BuildFormView() {
            FormView formView = new FormView();
            FormView1 = formView;
            formView.ApplyStyleSheetSkin(this);
            formView.EditItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildEditTemplate), new ExtractTemplateValuesMethod(ExtractEditValues));
            formView.InsertItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildInsertTemplate), new ExtractTemplateValuesMethod(ExtractInsertValues));
            formView.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildItemTemplate), new ExtractTemplateValuesMethod(ExtractItemValues));
            formView.ID = "FormView1";
            // Id is the data key, so UPDATE and DELETE receive it as original_Id.
            formView.DataKeyNames = new string[] { "Id" };
            formView.DataSourceID = "SqlDataSource1";
            // Starts in insert mode. The other modes are reached through commands such as Edit.
            formView.DefaultMode = FormViewMode.Insert;
            // No outer table is rendered, so the template markup sits directly inside the form.
            formView.RenderOuterTable = false;
            ApplyFullRowStyle(formView.EditRowStyle);
            ApplyFullRowStyle(formView.InsertRowStyle);
            formView.RowStyle.VerticalAlign = VerticalAlign.Top;
            formView.ItemInserting += FormView1_ItemInserting;
            formView.ItemInserted += FormView1_ItemInserted;
            formView.ItemUpdated += FormView1_ItemUpdated;
            formView.DataBound += FormView1_DataBound;
            return formView;
        }

        /// <summary>
        /// Builds form1. The data source is added before the FormView that refers to it by ID.
        /// </summary>
        private HtmlForm BuildForm() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            IParserAccessor parser = form;
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildDataSource());
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildIdField());
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildUserField());
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildUserTextField());
            AddText(parser, "\r\n        ");
            parser.AddParsedSubObject(BuildFormView());
            AddText(parser, "\r\n    ");
            return form;
        }

        /// <summary>
        /// Root of the control tree. Culture set-up runs first, then the doctype and html text, the
        /// head, the form and the closing tags.
        /// </summary>
        private void BuildControlTree(app_web_news_adm_post_aspx page) {
            InitializeCulture();
            IParserAccessor parser = page;
            AddText(parser, "\r\n<!DOCTYPE html>\r\n<html>\r\n");
            parser.AddParsedSubObject(BuildHead());
            AddText(parser, "\r\n<body>\r\n    ");
            parser.AddParsedSubObject(BuildForm());
            AddText(parser, "\r\n</body>\r\n</html>\r\n");
        }

        /// <summary>
        /// The string resource pointer is set before the tree is built, because the head renderer
        /// and the resource-based literals read from it. The file dependencies are registered
        /// afterwards.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value that the framework uses when checking posted view state for this
        /// page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 625720100;
        }

        /// <summary>
        /// Passes the request straight to the base Page pipeline.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
