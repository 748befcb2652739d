/*
 * Builds three daily columns (days 7, 8 and 9) of the attendance grid, plus the edit cell and the
 * first two labels of day 10, as compiled templates on the page class. Each day has a
 * TemplateField builder that pairs an edit template with an item template, and each template is a
 * build method with a matching extract method. In view mode, six labels per day show
 * DayN_11/DayN_10, DayN_21/DayN_20 and DayN_31/DayN_30 as short times, written as three "a-b" rows
 * split by line breaks. In edit mode, one TextBox shows and returns only DayN_11. The labels and
 * text boxes fill themselves in their own DataBinding handlers from the row's current data item,
 * and each extract method finds them by ID.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// app_sys_attendancelist_aspx 的类。
    /// </summary>
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, global::System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the day 7 view cell into the container the TemplateField supplies, once per row,
        /// by appending children in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, as a parsed markup
            // tree would be, so they land in the container's Controls collection in this exact
            // order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal text and controls alternate so the cell renders as three lines of
            // "first-second", separated by "<br />". Moving a call changes where a value appears
            // on screen but not which field it comes from.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            // The controls built by __BuildControl__control92 through __BuildControl__control97
            // fill the six slots. Their IDs must match the six names looked up in
            // __ExtractValues__control91, or that method leaves those keys out.
            __parser.AddParsedSubObject(@__BuildControl__control92());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control93());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control94());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control95());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control96());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control97());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the day 7 view cell back as field/value pairs, for two-way binding on the item
        /// template. It looks up six labels by ID in the row container and copies their displayed
        /// text under the matching DayN_xx field names.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control91(System.Web.UI.Control __container) {
            // FindControl searches the row's naming container, so these IDs are only unique per
            // row. A missing control returns null and is skipped below, rather than failing the
            // cast.
            System.Web.UI.WebControls.Label lbl7_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_11")));
            System.Web.UI.WebControls.Label lbl7_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_10")));
            System.Web.UI.WebControls.Label lbl7_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_21")));
            System.Web.UI.WebControls.Label lbl7_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_20")));
            System.Web.UI.WebControls.Label lbl7_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_31")));
            System.Web.UI.WebControls.Label lbl7_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl7_30")));
            // The keys are added in the same fixed order as the lookups. Keys repeat only across
            // different calls, never within one, so each field appears at most once.
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            // If a control was not found, its key is left out rather than stored as null. With
            // none of the six present, the method returns an empty dictionary.
            if ((lbl7_11 != null)) {
                // The value is the label's rendered text, which its binding handler formatted as a
                // short time. It is not the raw field value.
                orderedDictionary["Day7_11"] = lbl7_11.Text;
            }
            if ((lbl7_10 != null)) {
                orderedDictionary["Day7_10"] = lbl7_10.Text;
            }
            if ((lbl7_21 != null)) {
                orderedDictionary["Day7_21"] = lbl7_21.Text;
            }
            if ((lbl7_20 != null)) {
                orderedDictionary["Day7_20"] = lbl7_20.Text;
            }
            if ((lbl7_31 != null)) {
                orderedDictionary["Day7_31"] = lbl7_31.Text;
            }
            if ((lbl7_30 != null)) {
                orderedDictionary["Day7_30"] = lbl7_30.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the grid column for day 7 and ties each of its two display modes to a
        /// build/extract method pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control88() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Edit mode uses __BuildControl__control89 to build the cell and
            // __ExtractValues__control89 to read values back.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control89), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control89));
            // View mode uses the six-label layout from __BuildControl__control91 and the six-key
            // reader __ExtractValues__control91.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control91));
            // The column header is the day number followed by a fixed escaped character, the same
            // pattern as the other day columns here.
            @__ctrl.HeaderText = "7\u65e5";
            // Sorting on this column orders rows by Day7_11 only, the first value shown in the
            // cell, whatever the other five hold.
            @__ctrl.SortExpression = "Day7_11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single input box for editing day 8. It has ID TextBox10, the name
        /// __ExtractValues__control99 searches for.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control100() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The new control is bound to this page as its template owner before any other setup.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme skin is applied first, so properties set afterwards in
            // this method take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox10";
            // The Text value is filled in later, when the row is data-bound, through
            // __DataBinding__control100.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control100);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the day 8 edit box from the current row when its DataBinding event fires.
        /// </summary>
        public void __DataBinding__control100(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Binding only happens when the page has a current data item. Otherwise Text keeps
            // whatever it held.
            if ((this.Page.GetDataItem() != null)) {
                // Unlike the labels, no format string is used. A time value is converted with
                // Convert.ToString under the current culture, so it can show its full date and
                // time form, and a DBNull value becomes an empty string.
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_11"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day 8 edit cell: one text box between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control100());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns the edited day 8 value for update operations. The result has one Day8_11 key
        /// when TextBox10 exists, and is empty otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control99(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox10 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox10")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox10 != null)) {
                // Only Day8_11 is sent back in edit mode. The other five day 8 fields shown in
                // view mode are not part of this dictionary.
                orderedDictionary["Day8_11"] = TextBox10.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the label for the first value of day 8's first row (Day8_11), with a DataBinding
        /// handler that sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control102() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID must match the lookup in __ExtractValues__control101, which reads this
            // label's text back as Day8_11.
            @__ctrl.ID = "lbl8_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control102);
            return @__ctrl;
        }

        /// <summary>
        /// Sets lbl8_11's text from Day8_11 of the current data item.
        /// </summary>
        public void __DataBinding__control102(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // The "{0:t}" format gives the current culture's short time pattern. For example,
                // 08:30 shows as "8:30 AM" under en-US, and null or DBNull gives an empty string
                // before Convert.ToString runs.
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day8_10, which follows the dash on the first row of the day 8
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control103() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control103);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day8_10 as a short time, but only while a data item is current.
        /// </summary>
        public void __DataBinding__control103(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day8_21, which opens the second row of the day 8 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control104() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day8_21 as a short time, with the same null-item guard as the other labels.
        /// </summary>
        public void __DataBinding__control104(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day8_20, which closes the second row of the day 8 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control105() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control105);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day8_20 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control105(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day8_31, which opens the third row of the day 8 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control106() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control106);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day8_31 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates the label for Day8_30, the last value in the day 8 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control107() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl8_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control107);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day8_30 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control107(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day8_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day 8 view cell with the same three-row "a-b" layout as day 7, using the six
        /// label builders above in order 11, 10, 21, 20, 31, 30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control102());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control103());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control104());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control105());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control106());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control107());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Collects the day 8 label texts by ID into Day8_xx keys. Like day 7, the values are the
        /// formatted short-time strings, not the raw data values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control101(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl8_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_11")));
            System.Web.UI.WebControls.Label lbl8_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_10")));
            System.Web.UI.WebControls.Label lbl8_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_21")));
            System.Web.UI.WebControls.Label lbl8_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_20")));
            System.Web.UI.WebControls.Label lbl8_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_31")));
            System.Web.UI.WebControls.Label lbl8_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl8_30")));
            // The dictionary preserves insertion order, so consumers see the keys in the same
            // order as the checks below.
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl8_11 != null)) {
                orderedDictionary["Day8_11"] = lbl8_11.Text;
            }
            if ((lbl8_10 != null)) {
                orderedDictionary["Day8_10"] = lbl8_10.Text;
            }
            if ((lbl8_21 != null)) {
                orderedDictionary["Day8_21"] = lbl8_21.Text;
            }
            if ((lbl8_20 != null)) {
                orderedDictionary["Day8_20"] = lbl8_20.Text;
            }
            if ((lbl8_31 != null)) {
                orderedDictionary["Day8_31"] = lbl8_31.Text;
            }
            if ((lbl8_30 != null)) {
                orderedDictionary["Day8_30"] = lbl8_30.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the grid column for day 8 from the edit pair control99 and the view pair
        /// control101.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control98() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control99), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control99));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control101));
            @__ctrl.HeaderText = "8\u65e5";
            // Rows sort by Day8_11, the value bound to lbl8_11 and edited through TextBox10.
            @__ctrl.SortExpression = "Day8_11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates day 9's edit box, TextBox11, which __ExtractValues__control109 looks for by that
        /// ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control110() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control110);
            return @__ctrl;
        }

        /// <summary>
        /// Fills TextBox11 from the raw Day9_11 value, with no time format, when a data item is
        /// current.
        /// </summary>
        public void __DataBinding__control110(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_11"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day 9 edit cell around the single TextBox11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control110());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day9_11 from TextBox11's text. The dictionary is empty if the box is not in the
        /// container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control109(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox11 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox11")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox11 != null)) {
                orderedDictionary["Day9_11"] = TextBox11.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates lbl9_11, the first value on the first row of the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control112() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_11 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl9_10, the value after the first dash in the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control113() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_10 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl9_21, which opens the second row of the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control114() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_21";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control114);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_21 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control114(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_21", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl9_20, which closes the second row of the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control115() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_20";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control115);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_20 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control115(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_20", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl9_31, which opens the third row of the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control116() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_31";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control116);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_31 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_31", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl9_30, the last value in the day 9 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control117() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl9_30";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control117);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day9_30 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control117(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day9_30", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day 9 view cell in the same three-row layout, from the label builders
        /// control112 through control117.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control112());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control113());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control114());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control115());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control116());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            __parser.AddParsedSubObject(@__BuildControl__control117());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the six day 9 labels back as Day9_xx pairs. Labels that are not found are left
        /// out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control111(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl9_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_11")));
            System.Web.UI.WebControls.Label lbl9_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_10")));
            System.Web.UI.WebControls.Label lbl9_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_21")));
            System.Web.UI.WebControls.Label lbl9_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_20")));
            System.Web.UI.WebControls.Label lbl9_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_31")));
            System.Web.UI.WebControls.Label lbl9_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl9_30")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl9_11 != null)) {
                orderedDictionary["Day9_11"] = lbl9_11.Text;
            }
            if ((lbl9_10 != null)) {
                orderedDictionary["Day9_10"] = lbl9_10.Text;
            }
            if ((lbl9_21 != null)) {
                orderedDictionary["Day9_21"] = lbl9_21.Text;
            }
            if ((lbl9_20 != null)) {
                orderedDictionary["Day9_20"] = lbl9_20.Text;
            }
            if ((lbl9_31 != null)) {
                orderedDictionary["Day9_31"] = lbl9_31.Text;
            }
            if ((lbl9_30 != null)) {
                orderedDictionary["Day9_30"] = lbl9_30.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the grid column for day 9, which sorts by Day9_11 and is labelled with its day
        /// number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control108() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control109));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control111));
            @__ctrl.HeaderText = "9\u65e5";
            @__ctrl.SortExpression = "Day9_11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates day 10's edit box, TextBox12, using the same setup order as the other edit
        /// boxes: owner, skin, ID, then binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control120() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox12";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control120);
            return @__ctrl;
        }

        /// <summary>
        /// Fills TextBox12 from the raw Day10_11 value under the current culture, with no time
        /// format.
        /// </summary>
        public void __DataBinding__control120(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day10_11"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the day 10 edit cell around TextBox12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(@__BuildControl__control120());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day10_11 from TextBox12. This is the only field day 10 sends back in edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control119(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox12 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox12")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox12 != null)) {
                orderedDictionary["Day10_11"] = TextBox12.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates lbl10_11, the first value on the first row of the day 10 view cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control122() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl10_11";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control122);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day10_11 as a short time from the current data item.
        /// </summary>
        public void __DataBinding__control122(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day10_11", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates lbl10_10, the value after the first dash on day 10's first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control123() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl10_10";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control123);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Day10_10 as a short time from the current data item, as the other day labels do.
        /// </summary>
        public void __DataBinding__control123(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Day10_10", "{0:t}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
    }
}

#pragma warning restore 1591
