/*
 * Builds the controls for three template columns of a data-bound grid, keyed on the OrderId,
 * StationText and RuleWriteText fields, plus a RuleReadText text box with its hidden RuleRead
 * field. Each column gets an item, an edit and a footer template. Their builder methods create
 * controls with fixed IDs, set widths and skins, and wire DataBinding handlers that copy fields of
 * the current data item in through Eval. The paired __ExtractValues methods find the same IDs in a
 * row's container and return the values under the same field names, which makes those templates
 * two-way bindable. Several text boxes sit next to a hidden field, and a client-side popup finds
 * that field by rewriting the box's own id.
 */
namespace ASP {
public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
  /// <summary>
  /// Creates one status option whose Value and Text are the same string, so the OrderId stored for
  /// a choice is exactly the label shown; control367 to control372 give the six options of the
  /// footer list.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control367() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "未开始";
    __ctrl.Text = "未开始";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control368() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "进行中";
    __ctrl.Text = "进行中";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control369() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "等他人";
    __ctrl.Text = "等他人";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control370() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已推迟";
    __ctrl.Text = "已推迟";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control371() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已放弃";
    __ctrl.Text = "已放弃";
    return __ctrl;
  }
  
  /// <summary>
  /// Last of the six footer options; the row list built through control375 repeats all six and adds
  /// a seventh.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control372() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已完成";
    __ctrl.Text = "已完成";
    return __ctrl;
  }
  
  /// <summary>
  /// Appends the six options to the given collection in a fixed order, which is both the display
  /// order and each option's index, e.g. "已推迟" ends up at index 3.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control366(System.Web.UI.WebControls.ListItemCollection __ctrl) {
    System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control367();
    __ctrl.Add(__ctrl1);
    System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control368();
    __ctrl.Add(__ctrl2);
    System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control369();
    __ctrl.Add(__ctrl3);
    System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control370();
    __ctrl.Add(__ctrl4);
    System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control371();
    __ctrl.Add(__ctrl5);
    System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control372();
    __ctrl.Add(__ctrl6);
  }
  
  /// <summary>
  /// Builds the footer status list. It has no AutoPostBack, no change handler and no DataBinding
  /// handler, so nothing is bound into it and, with no selection set, a DropDownList shows its
  /// first option.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.DropDownList __BuildControl__control365() {
    System.Web.UI.WebControls.DropDownList __ctrl;
    __ctrl = new System.Web.UI.WebControls.DropDownList();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    // The row list uses the same ID; each copy lives in its own template container, so FindControl
    // on a row or on the footer finds only that container's copy.
    __ctrl.ID = "ddlOrderId";
    this.__BuildControl__control366(__ctrl.Items);
    return __ctrl;
  }
  
  /// <summary>
  /// Fills the footer cell of the OrderId column. AddParsedSubObject adds children in call order,
  /// so the list renders between the two whitespace literals taken from the markup.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control364(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control365();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// control376 to control382 build the seven options of the row list; the first six match the
  /// footer options and "确认完成" exists only here.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control376() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "未开始";
    __ctrl.Text = "未开始";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control377() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "进行中";
    __ctrl.Text = "进行中";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control378() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "等他人";
    __ctrl.Text = "等他人";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control379() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已推迟";
    __ctrl.Text = "已推迟";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control380() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已放弃";
    __ctrl.Text = "已放弃";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control381() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "已完成";
    __ctrl.Text = "已完成";
    return __ctrl;
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.ListItem __BuildControl__control382() {
    System.Web.UI.WebControls.ListItem __ctrl;
    __ctrl = new System.Web.UI.WebControls.ListItem();
    __ctrl.Value = "确认完成";
    __ctrl.Text = "确认完成";
    return __ctrl;
  }
  
  /// <summary>
  /// Adds the seven row options in display order; a row's OrderId must equal one of these Value
  /// strings exactly for the list to show it as the selected option.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control375(System.Web.UI.WebControls.ListItemCollection __ctrl) {
    System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control376();
    __ctrl.Add(__ctrl1);
    System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control377();
    __ctrl.Add(__ctrl2);
    System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control378();
    __ctrl.Add(__ctrl3);
    System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control379();
    __ctrl.Add(__ctrl4);
    System.Web.UI.WebControls.ListItem __ctrl5 = this.__BuildControl__control380();
    __ctrl.Add(__ctrl5);
    System.Web.UI.WebControls.ListItem __ctrl6 = this.__BuildControl__control381();
    __ctrl.Add(__ctrl6);
    System.Web.UI.WebControls.ListItem __ctrl7 = this.__BuildControl__control382();
    __ctrl.Add(__ctrl7);
  }
  
  /// <summary>
  /// Builds the status list shown in every data row. AutoPostBack makes a change of selection
  /// submit the page at once, and on that postback the list raises TextChanged, handled by the base
  /// class's ddlOrderId_TextChanged.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.DropDownList __BuildControl__control374() {
    System.Web.UI.WebControls.DropDownList __ctrl;
    __ctrl = new System.Web.UI.WebControls.DropDownList();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "ddlOrderId";
    __ctrl.AutoPostBack = true;
    // The items are added before the DataBinding handler is attached, so all options already exist
    // when __DataBinding__control374 sets SelectedValue.
    this.__BuildControl__control375(__ctrl.Items);
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control374);
    // Removing the handler before adding it leaves exactly one subscription of
    // ddlOrderId_TextChanged on this new list.
    __ctrl.TextChanged -= new System.EventHandler(base.ddlOrderId_TextChanged);
    __ctrl.TextChanged += new System.EventHandler(base.ddlOrderId_TextChanged);
    return __ctrl;
  }
  
  /// <summary>
  /// Runs when a row's list is data-bound. It picks the option whose value equals the row's
  /// OrderId, converted to a string with the current culture, and puts the row's Comment field into
  /// the tooltip.
  /// </summary>
  public void __DataBinding__control374(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    // The selection is changed only when there is a current data item; otherwise the list keeps
    // the selection it already has.
    if ((this.Page.GetDataItem() != null)) {
      target.SelectedValue = System.Convert.ToString(this.Eval("OrderId"), System.Globalization.CultureInfo.CurrentCulture);
    }
    // This line is outside the null check, so the tooltip is assigned on every binding;
    // Convert.ToString turns a null or DBNull Comment into an empty string.
    target.ToolTip = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
  }
  
  /// <summary>
  /// Row content of the OrderId column: the status list between whitespace literals. The item
  /// template pairs it with __ExtractValues__control373, so a row's selection can be read back as
  /// OrderId.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control373(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control374();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Reads a row's selection back under "OrderId", the field name the binding reads. If the
  /// container has no control with that ID, the dictionary comes back empty, so a caller sees no
  /// OrderId key rather than a null value.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control373(System.Web.UI.Control __container) {
    System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddlOrderId")));
    System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
    if ((__ctrl != null)) {
      extractedValues["OrderId"] = __ctrl.SelectedValue;
    }
    return extractedValues;
  }
  
  /// <summary>
  /// Header style for the OrderId column: normal-weight text and 8 percent of the grid's width.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control383(System.Web.UI.WebControls.TableItemStyle __ctrl) {
    __ctrl.Font.Bold = false;
    __ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
  }
  
  /// <summary>
  /// Assembles the OrderId column. The item and edit templates each pair a build method with an
  /// extract method, which makes them two-way bindable. The footer template has only a build
  /// method, so nothing is extracted from the footer through this column. Sorting on this header
  /// uses the OrderId field.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TemplateField __BuildControl__control354() {
    System.Web.UI.WebControls.TemplateField __ctrl;
    __ctrl = new System.Web.UI.WebControls.TemplateField();
    __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control355), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control355));
    __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control364));
    __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control373), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control373));
    __ctrl.HeaderText = "办理情况";
    __ctrl.SortExpression = "OrderId";
    this.__BuildControl__control383(__ctrl.HeaderStyle);
    return __ctrl;
  }
  
  /// <summary>
  /// Edit-template box showing the row's StationText at 95 percent of the cell width; its Init
  /// event goes to the base class's Readonly_Init.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TextBox __BuildControl__control386() {
    System.Web.UI.WebControls.TextBox __ctrl;
    __ctrl = new System.Web.UI.WebControls.TextBox();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "tbxStationText";
    __ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control386);
    __ctrl.Init -= new System.EventHandler(base.Readonly_Init);
    __ctrl.Init += new System.EventHandler(base.Readonly_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies StationText into the box when there is a current data item; a null or DBNull field
  /// becomes an empty string through Convert.ToString.
  /// </summary>
  public void __DataBinding__control386(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  /// <summary>
  /// Hidden field bound to Station and kept next to the visible StationText box;
  /// __ExtractValues__control385 reads both back.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.HiddenField __BuildControl__control387() {
    System.Web.UI.WebControls.HiddenField __ctrl;
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    __ctrl.TemplateControl = this;
    __ctrl.ID = "hdfStation";
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control387);
    return __ctrl;
  }
  
  public void __DataBinding__control387(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Value = System.Convert.ToString(this.Eval("Station"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  /// <summary>
  /// Edit cell content of the StationText column: the text box, then the hidden field, each
  /// separated by whitespace literals from the markup.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control385(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control386();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control387();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Reads both edit controls back by ID: StationText from the box's Text and Station from the
  /// hidden field's Value. Each key is added only when its control is found, so with one control
  /// absent the dictionary holds a single entry.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control385(System.Web.UI.Control __container) {
    System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxStationText")));
    System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfStation")));
    System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
    if ((__ctrl1 != null)) {
      extractedValues["StationText"] = __ctrl1.Text;
    }
    if ((__ctrl != null)) {
      extractedValues["Station"] = __ctrl.Value;
    }
    return extractedValues;
  }
  
  /// <summary>
  /// Footer box for a new StationText. It has no DataBinding handler, so no data item fills it; its
  /// Init event goes to base.tbxStation_Init.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TextBox __BuildControl__control389() {
    System.Web.UI.WebControls.TextBox __ctrl;
    __ctrl = new System.Web.UI.WebControls.TextBox();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "tbxStation";
    __ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
    __ctrl.Init -= new System.EventHandler(base.tbxStation_Init);
    __ctrl.Init += new System.EventHandler(base.tbxStation_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Footer hidden field with the same ID as the edit-template one, in a different container;
  /// nothing is bound into it and its Init event goes to base.hdfStation_Init.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.HiddenField __BuildControl__control390() {
    System.Web.UI.WebControls.HiddenField __ctrl;
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    __ctrl.TemplateControl = this;
    __ctrl.ID = "hdfStation";
    __ctrl.Init -= new System.EventHandler(base.hdfStation_Init);
    __ctrl.Init += new System.EventHandler(base.hdfStation_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Footer cell content of the StationText column: the text box and hidden field between
  /// whitespace literals.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control388(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control389();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control390();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Display of StationText in ordinary rows. A Label renders plain text, so the user has no input
  /// to change in this cell.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.Label __BuildControl__control392() {
    System.Web.UI.WebControls.Label __ctrl;
    __ctrl = new System.Web.UI.WebControls.Label();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "Label1";
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control392);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies StationText into the label's Text when there is a current data item.
  /// </summary>
  public void __DataBinding__control392(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Text = System.Convert.ToString(this.Eval("StationText"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control391(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control392();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Reads Label1's Text back under StationText. The browser does not post a label's text, so the
  /// value returned is whatever Text the label holds when extraction runs.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control391(System.Web.UI.Control __container) {
    System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label1")));
    System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
    if ((__ctrl != null)) {
      extractedValues["StationText"] = __ctrl.Text;
    }
    return extractedValues;
  }
  
  /// <summary>
  /// The StationText header takes 6 percent of the grid's width; unlike the OrderId header, no font
  /// weight is set here.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control393(System.Web.UI.WebControls.TableItemStyle __ctrl) {
    __ctrl.Width = new System.Web.UI.WebControls.Unit(6, System.Web.UI.WebControls.UnitType.Percentage);
  }
  
  /// <summary>
  /// Assembles the StationText column with the same three templates as the OrderId column: an edit
  /// box with the hidden Station, a footer box with its hidden field, and a label in ordinary rows.
  /// Sorting uses the displayed StationText, not the hidden Station value.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TemplateField __BuildControl__control384() {
    System.Web.UI.WebControls.TemplateField __ctrl;
    __ctrl = new System.Web.UI.WebControls.TemplateField();
    __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control385), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control385));
    __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control388));
    __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control391), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control391));
    __ctrl.HeaderText = "发布人";
    __ctrl.SortExpression = "StationText";
    this.__BuildControl__control393(__ctrl.HeaderStyle);
    return __ctrl;
  }
  
  /// <summary>
  /// Edit-template box for RuleWriteText, drawn in blue. Its onClick script opens a user-selection
  /// popup through the parent window's popup function, and the trailing return false cancels the
  /// click's default action.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TextBox __BuildControl__control396() {
    System.Web.UI.WebControls.TextBox __ctrl;
    __ctrl = new System.Web.UI.WebControls.TextBox();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "tbxWrite";
    __ctrl.ForeColor = System.Drawing.Color.Blue;
    // The script passes the current frame's window, a title, the selection page path and two
    // element ids. The first id comes from this box's client id with tbxWrite replaced by
    // hdfWrite, e.g. grid_ctl03_tbxWrite becomes grid_ctl03_hdfWrite. The second replace leaves
    // the id unchanged. This works only while the hidden field shares the box's naming container
    // and id prefix.
    __ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
    ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,'选择办理人','../com/SelectUser.aspx',[this.id.replace(\'tbxWrite\',\'hdfWrite\'),this.id.replace(\'tbxWrite\',\'tbxWrite\')]);return false;");
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control396);
    // Its Init event goes to base.Readonly_Init, the same handler as the StationText edit box.
    __ctrl.Init -= new System.EventHandler(base.Readonly_Init);
    __ctrl.Init += new System.EventHandler(base.Readonly_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies RuleWriteText into the box when there is a current data item.
  /// </summary>
  public void __DataBinding__control396(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  /// <summary>
  /// Hidden field bound to RuleWrite; it is the first id the box's popup script targets.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.HiddenField __BuildControl__control397() {
    System.Web.UI.WebControls.HiddenField __ctrl;
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    __ctrl.TemplateControl = this;
    __ctrl.ID = "hdfWrite";
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control397);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies RuleWrite into the hidden field's Value under the same null-item check as the other
  /// bindings.
  /// </summary>
  public void __DataBinding__control397(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Value = System.Convert.ToString(this.Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  /// <summary>
  /// Edit cell content of the RuleWriteText column: the popup box and its hidden field between
  /// whitespace literals.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control395(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control396();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control397();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Reads the edit pair back: RuleWriteText from the box and RuleWrite from the hidden field, each
  /// key added only if its control is found.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control395(System.Web.UI.Control __container) {
    System.Web.UI.WebControls.TextBox __ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxWrite")));
    System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfWrite")));
    System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
    if ((__ctrl1 != null)) {
      extractedValues["RuleWriteText"] = __ctrl1.Text;
    }
    if ((__ctrl != null)) {
      extractedValues["RuleWrite"] = __ctrl.Value;
    }
    return extractedValues;
  }
  
  /// <summary>
  /// Footer box with the same blue style and popup script as the edit box but with no binding; its
  /// Init event goes to base.SelectTip_Init instead of Readonly_Init.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TextBox __BuildControl__control399() {
    System.Web.UI.WebControls.TextBox __ctrl;
    __ctrl = new System.Web.UI.WebControls.TextBox();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "tbxWrite";
    __ctrl.ForeColor = System.Drawing.Color.Blue;
    // The script is the same as the edit box's, so the hdfWrite it targets is the footer's own
    // hidden field in the footer's naming container.
    __ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
    ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,\'选择办理人\',\'../com/SelectUser.aspx\',[this.id.replace(\'tbxWrite\',\'hdfWrite\'),this.id.replace(\'tbxWrite\',\'tbxWrite\')]);return false;");
    __ctrl.Init -= new System.EventHandler(base.SelectTip_Init);
    __ctrl.Init += new System.EventHandler(base.SelectTip_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Footer hidden field with no binding and no Init handler, so it starts with an empty Value; the
  /// footer box's popup script targets it by id.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.HiddenField __BuildControl__control400() {
    System.Web.UI.WebControls.HiddenField __ctrl;
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    __ctrl.TemplateControl = this;
    __ctrl.ID = "hdfWrite";
    return __ctrl;
  }
  
  /// <summary>
  /// Footer cell content of the RuleWriteText column: the box and hidden field between whitespace
  /// literals.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control398(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control399();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control400();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Display of RuleWriteText in ordinary rows as plain text.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.Label __BuildControl__control402() {
    System.Web.UI.WebControls.Label __ctrl;
    __ctrl = new System.Web.UI.WebControls.Label();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "Label2";
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control402);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies RuleWriteText into Label2 when there is a current data item.
  /// </summary>
  public void __DataBinding__control402(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control401(System.Web.UI.Control __ctrl) {
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control402();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
  }
  
  /// <summary>
  /// Reads Label2's Text back under RuleWriteText; as with Label1, the value is the Text the label
  /// holds when extraction runs, not anything the browser posted.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control401(System.Web.UI.Control __container) {
    System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("Label2")));
    System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
    if ((__ctrl != null)) {
      extractedValues["RuleWriteText"] = __ctrl.Text;
    }
    return extractedValues;
  }
  
  /// <summary>
  /// The RuleWriteText header takes 6 percent of the grid's width.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private void __BuildControl__control403(System.Web.UI.WebControls.TableItemStyle __ctrl) {
    __ctrl.Width = new System.Web.UI.WebControls.Unit(6, System.Web.UI.WebControls.UnitType.Percentage);
  }
  
  /// <summary>
  /// Assembles the RuleWriteText column in the same way as the StationText column: an edit box with
  /// the hidden RuleWrite, a footer selector pair, and a label in ordinary rows; sorting uses
  /// RuleWriteText.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TemplateField __BuildControl__control394() {
    System.Web.UI.WebControls.TemplateField __ctrl;
    __ctrl = new System.Web.UI.WebControls.TemplateField();
    __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control395), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control395));
    __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control398));
    __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control401), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control401));
    __ctrl.HeaderText = "办理人";
    __ctrl.SortExpression = "RuleWriteText";
    this.__BuildControl__control403(__ctrl.HeaderStyle);
    return __ctrl;
  }
  
  /// <summary>
  /// Box for RuleReadText with the same popup pattern, using the tbxRead and hdfRead ids and its
  /// own title. Its script does not end with return false, so the click's default action still goes
  /// ahead after the popup opens.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.TextBox __BuildControl__control406() {
    System.Web.UI.WebControls.TextBox __ctrl;
    __ctrl = new System.Web.UI.WebControls.TextBox();
    __ctrl.TemplateControl = this;
    __ctrl.ApplyStyleSheetSkin(this);
    __ctrl.ID = "tbxRead";
    __ctrl.ForeColor = System.Drawing.Color.Blue;
    __ctrl.Width = new System.Web.UI.WebControls.Unit(95, System.Web.UI.WebControls.UnitType.Percentage);
    ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,\'选择传阅人\',\'../com/SelectUser.aspx\',[this.id.replace(\'tbxRead\',\'hdfRead\'),this.id.replace(\'tbxRead\',\'tbxRead\')]);");
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control406);
    // Both a DataBinding handler and base.SelectTip_Init are attached, so the box gets its bound
    // text and its Init handling.
    __ctrl.Init -= new System.EventHandler(base.SelectTip_Init);
    __ctrl.Init += new System.EventHandler(base.SelectTip_Init);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies RuleReadText into the box when there is a current data item.
  /// </summary>
  public void __DataBinding__control406(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
  
  /// <summary>
  /// Hidden field bound to RuleRead; the tbxRead popup script finds it by replacing tbxRead with
  /// hdfRead in the box's client id.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCode()]
  private System.Web.UI.WebControls.HiddenField __BuildControl__control407() {
    System.Web.UI.WebControls.HiddenField __ctrl;
    __ctrl = new System.Web.UI.WebControls.HiddenField();
    __ctrl.TemplateControl = this;
    __ctrl.ID = "hdfRead";
    __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control407);
    return __ctrl;
  }
  
  /// <summary>
  /// Copies RuleRead into the hidden field's Value under the same null-item check used by every
  /// binding here.
  /// </summary>
  public void __DataBinding__control407(object sender, System.EventArgs e) {
    System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
    System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
    if ((this.Page.GetDataItem() != null)) {
      target.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
    }
  }
}
}
