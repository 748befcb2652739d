/*
 * Builds the cell templates for the Day18, Day19 and Day20 columns of the attendance page's
 * data-bound grid, plus the TemplateField objects that hold the Day18 and Day19 templates. Each
 * day has an item template of six Labels, shown as three "a-b" lines of short-format times, and an
 * edit template with a single TextBox. Each TemplateField pairs a build method with an extract
 * method through CompiledBindableTemplateBuilder. During data binding, each Label's DataBinding
 * handler pulls one DayNN_xx field through Eval. When the bound control collects values back, the
 * extract methods look up controls by ID in the row container and return them keyed by the same
 * field names.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// AttendanceList
    /// </summary>
    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Extract method for the Day18 edit template. It looks up the TextBox by the ID
        /// "TextBox52" in the row container and returns its text under the key "Day18_11". If no
        /// control with that ID exists in the container, the dictionary comes back empty rather
        /// than holding a null entry. DebuggerNonUserCode here and on the other methods makes the
        /// debugger step over them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control522(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox52")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                // The key must be the same field name that the matching TextBox binds through
                // Eval, so the value read back lines up with the column it was loaded from.
                orderedDictionary["Day18_11"] = target.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the first Label of the Day18 item template. Its ID "lbl18_32" is the name the
        /// extract method for this template passes to FindControl. If the ID is renamed in only one
        /// of the two places, the "Day18_11" entry silently drops out of the extracted values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control525() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            // The owning template control is set before anything else, so the label resolves
            // relative paths and Eval against this page.
            target.TemplateControl = this;
            // The stylesheet skin is applied before the ID and other properties are set.
            // Properties assigned afterwards therefore take precedence over any value the skin
            // supplies.
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_32";
            // The handler runs when the label's own DataBinding event fires, which happens as the
            // row containing it is data-bound, not when the label is created.
            target.DataBinding += new System.EventHandler(this.__DataBinding__control525);
            return target;
        }
        
        /// <summary>
        /// Fills lbl18_32 from the current row's data item. The sender is always the Label that
        /// this handler was attached to.
        /// </summary>
        public void __DataBinding__control525(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // When there is no current data item, the assignment is skipped and the label keeps
            // its earlier text, which is empty for a newly built label.
            if ((this.Page.GetDataItem() != null)) {
                // Eval with the format "{0:t}" yields an empty string for a null or DBNull field;
                // otherwise it formats the value with the short-time pattern. For example, a
                // DateTime of 9:05 under en-US becomes "9:05 AM". Convert.ToString then passes
                // that string through unchanged.
                target.Text = System.Convert.ToString(this.Eval("Day18_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second Label of the Day18 item template, with the ID "lbl18_33". It is placed after the
        /// "-" that follows lbl18_32 and shows the "Day18_10" field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control526() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_33";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control526);
            return target;
        }
        
        /// <summary>
        /// Binds "Day18_10" into lbl18_33 using the same short-time format. On the rendered first
        /// line, this value sits to the right of the dash and Day18_11 sits to the left.
        /// </summary>
        public void __DataBinding__control526(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third Label, with the ID "lbl18_34". It opens the second line of the cell and binds the
        /// "Day18_21" field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control527() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_34";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control527);
            return target;
        }
        
        /// <summary>
        /// Sets lbl18_34 from "Day18_21". Like every item-template label here, it only changes its
        /// text when the page has a current data item.
        /// </summary>
        public void __DataBinding__control527(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth Label, with the ID "lbl18_35". It closes the second line of the cell after a "-"
        /// and binds "Day18_20".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control528() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_35";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control528);
            return target;
        }
        
        /// <summary>
        /// Sets lbl18_35 from "Day18_20" in short-time form. A null field gives an empty label, so
        /// the line renders as "value-" with nothing after the dash.
        /// </summary>
        public void __DataBinding__control528(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth Label, with the ID "lbl18_36". It opens the third and last line of the cell and
        /// binds "Day18_31".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control529() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_36";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control529);
            return target;
        }
        
        /// <summary>
        /// Sets lbl18_36 from "Day18_31" as a short time in the current culture.
        /// </summary>
        public void __DataBinding__control529(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sixth Label, with the ID "lbl18_37". It ends the third line of the cell and binds
        /// "Day18_30".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control530() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl18_37";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control530);
            return target;
        }
        
        /// <summary>
        /// Sets lbl18_37 from "Day18_30". Together with the other five handlers, this fills one
        /// Day18 cell from six fields of the same data item.
        /// </summary>
        public void __DataBinding__control530(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day18_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Build method for the Day18 item template, called once per row container that the
        /// template is instantiated into. It adds the six Labels in a fixed order, with literal
        /// text between them, so the cell renders three lines: lbl18_32-lbl18_33, lbl18_34-lbl18_35
        /// and lbl18_36-lbl18_37. With sample times it might read "9:00 AM-6:00 PM" on the first
        /// line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control524(System.Web.UI.Control __ctrl) {
            // Adding the children through IParserAccessor puts them into the container's control
            // collection in the same order the markup would have them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Leading whitespace literal. It only affects the HTML source layout, not the shown
            // text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control525();
            __parser.AddParsedSubObject(__ctrl1);
            // The literal dash separates the two times on each line. Reordering the
            // AddParsedSubObject calls would change which field appears on which side.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control526();
            __parser.AddParsedSubObject(__ctrl2);
            // Line break between the first and second pairs of times.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control527();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control528();
            __parser.AddParsedSubObject(__ctrl4);
            // Line break between the second and third pairs of times.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control529();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control530();
            __parser.AddParsedSubObject(__ctrl6);
            // Trailing whitespace literal that closes the cell's content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extract method for the Day18 item template. It finds all six Labels by ID and returns
        /// their current text keyed by the field each one was bound from. After binding, those
        /// values are the short-time strings rather than the original field values, so a "9:05 AM"
        /// label yields the string "9:05 AM".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control524(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label target_lbl18_32 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_32")));
            global::System.Web.UI.WebControls.Label target_lbl18_33 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_33")));
            global::System.Web.UI.WebControls.Label target_lbl18_34 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_34")));
            global::System.Web.UI.WebControls.Label target_lbl18_35 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_35")));
            global::System.Web.UI.WebControls.Label target_lbl18_36 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_36")));
            global::System.Web.UI.WebControls.Label target_lbl18_37 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl18_37")));
            // OrderedDictionary keeps insertion order, so the entries come out in the same field
            // order as the checks below.
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            // Each label is checked separately. A label missing from the container leaves out only
            // its own key, while the others are still returned.
            if ((target_lbl18_32 != null)) {
                orderedDictionary["Day18_11"] = target_lbl18_32.Text;
            }
            if ((target_lbl18_33 != null)) {
                orderedDictionary["Day18_10"] = target_lbl18_33.Text;
            }
            if ((target_lbl18_34 != null)) {
                orderedDictionary["Day18_21"] = target_lbl18_34.Text;
            }
            if ((target_lbl18_35 != null)) {
                orderedDictionary["Day18_20"] = target_lbl18_35.Text;
            }
            if ((target_lbl18_36 != null)) {
                orderedDictionary["Day18_31"] = target_lbl18_36.Text;
            }
            if ((target_lbl18_37 != null)) {
                orderedDictionary["Day18_30"] = target_lbl18_37.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the Day18 column. The edit template is used for the row being edited, and the
        /// item template is used for the other rows. Both are bindable, so the hosting control can
        /// call either extract method to read values back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control521() {
            global::System.Web.UI.WebControls.TemplateField target = new global::System.Web.UI.WebControls.TemplateField();
            // The edit template pairs the Day18 edit build method with
            // __ExtractValues__control522, which reads TextBox52.
            target.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control522), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control522));
            // The item template pairs __BuildControl__control524 with __ExtractValues__control524.
            // The label IDs in these two methods must stay in step.
            target.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control524), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control524));
            // Column heading text, shown as given.
            target.HeaderText = "18日";
            // Sorting this column orders rows by Day18_11 alone. The other five Day18 fields do
            // not affect the order.
            target.SortExpression = "Day18_11";
            return target;
        }
        
        /// <summary>
        /// Creates the single TextBox of the Day19 edit template. Its ID "TextBox53" must match the
        /// lookup in the Day19 edit extract method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control533() {
            global::System.Web.UI.WebControls.TextBox target = new global::System.Web.UI.WebControls.TextBox();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "TextBox53";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control533);
            return target;
        }
        
        /// <summary>
        /// Loads Day19_11 into the edit TextBox when the edited row binds.
        /// </summary>
        public void __DataBinding__control533(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // No format string is used here, unlike the labels. A DateTime value shows in its
                // general current-culture form instead of the short time. A null or DBNull value
                // becomes an empty string, because Convert.ToString returns that for both.
                target.Text = System.Convert.ToString(this.Eval("Day19_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Build method for the Day19 edit template. It places the one TextBox between two
        /// whitespace literals, so the edit cell holds only the Day19_11 field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control532(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control533();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extract method for the Day19 edit template. It returns the TextBox53 text under
        /// "Day19_11", or an empty dictionary when that TextBox is not in the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control532(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox53")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                orderedDictionary["Day19_11"] = target.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// First Label of the Day19 item template, with the ID "lbl19_32". It binds "Day19_11" and
        /// opens the first line of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control535() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_32";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control535);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_32 from "Day19_11" in short-time form. A null field gives an empty label.
        /// </summary>
        public void __DataBinding__control535(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second Label, with the ID "lbl19_33". It sits after the first dash and binds "Day19_10".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control536() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_33";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control536);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_33 from "Day19_10". Within each pair, the field ending in 1 is shown before
        /// the one ending in 0, matching the Day18 layout.
        /// </summary>
        public void __DataBinding__control536(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third Label, with the ID "lbl19_34". It binds "Day19_21" and starts the second line of
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control537() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_34";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control537);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_34 from "Day19_21" as a short time in the current culture.
        /// </summary>
        public void __DataBinding__control537(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth Label, with the ID "lbl19_35". It binds "Day19_20" and ends the second line of
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control538() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_35";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control538);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_35 from "Day19_20". This is skipped when the page reports no current data
        /// item.
        /// </summary>
        public void __DataBinding__control538(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth Label, with the ID "lbl19_36". It binds "Day19_31" on the third line of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control539() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_36";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control539);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_36 from "Day19_31" in short-time form.
        /// </summary>
        public void __DataBinding__control539(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sixth Label, with the ID "lbl19_37". It binds "Day19_30" and closes the third line of
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control540() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl19_37";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control540);
            return target;
        }
        
        /// <summary>
        /// Sets lbl19_37 from "Day19_30", completing the six Day19 fields for the row.
        /// </summary>
        public void __DataBinding__control540(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day19_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Build method for the Day19 item template. It has the same layout as Day18: three lines
        /// of "label-label" separated by "&lt;br /&gt;". The only differences are the label IDs and
        /// bound fields, so the two days display identically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control534(System.Web.UI.Control __ctrl) {
            // The children are added through the parser accessor in render order. The
            // label-building calls must stay interleaved with the literals for the dashes and
            // breaks to land between the right times.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control535();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control536();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control537();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control538();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control539();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control540();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extract method for the Day19 item template. It returns up to six entries keyed Day19_11,
        /// Day19_10, Day19_21, Day19_20, Day19_31 and Day19_30, each holding the matching label's
        /// current text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control534(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label target_lbl19_32 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_32")));
            global::System.Web.UI.WebControls.Label target_lbl19_33 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_33")));
            global::System.Web.UI.WebControls.Label target_lbl19_34 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_34")));
            global::System.Web.UI.WebControls.Label target_lbl19_35 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_35")));
            global::System.Web.UI.WebControls.Label target_lbl19_36 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_36")));
            global::System.Web.UI.WebControls.Label target_lbl19_37 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lbl19_37")));
            // The keys are added in the order of the checks below, so the dictionary order is
            // fixed. This holds no matter the order in which FindControl resolved the labels.
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            // A null check on each label keeps one absent control from stopping the rest from
            // being extracted.
            if ((target_lbl19_32 != null)) {
                orderedDictionary["Day19_11"] = target_lbl19_32.Text;
            }
            if ((target_lbl19_33 != null)) {
                orderedDictionary["Day19_10"] = target_lbl19_33.Text;
            }
            if ((target_lbl19_34 != null)) {
                orderedDictionary["Day19_21"] = target_lbl19_34.Text;
            }
            if ((target_lbl19_35 != null)) {
                orderedDictionary["Day19_20"] = target_lbl19_35.Text;
            }
            if ((target_lbl19_36 != null)) {
                orderedDictionary["Day19_31"] = target_lbl19_36.Text;
            }
            if ((target_lbl19_37 != null)) {
                orderedDictionary["Day19_30"] = target_lbl19_37.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// Creates the Day19 column, wiring its edit and item templates to their build and extract
        /// methods the same way as the Day18 column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control531() {
            global::System.Web.UI.WebControls.TemplateField target = new global::System.Web.UI.WebControls.TemplateField();
            // Edit side: the TextBox53 builder paired with its extractor.
            target.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control532), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control532));
            // Item side: the six-label builder paired with the extractor that reads lbl19_32
            // through lbl19_37.
            target.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control534), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control534));
            target.HeaderText = "19日";
            // Sorting the Day19 column uses Day19_11 only, the same field that the edit TextBox
            // exposes.
            target.SortExpression = "Day19_11";
            return target;
        }
        
        /// <summary>
        /// Creates the TextBox of the Day20 edit template. Its ID "TextBox54" is the one that
        /// __ExtractValues__control542 searches for.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control543() {
            global::System.Web.UI.WebControls.TextBox target = new global::System.Web.UI.WebControls.TextBox();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "TextBox54";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control543);
            return target;
        }
        
        /// <summary>
        /// Loads Day20_11 into TextBox54 without a format string. A DateTime appears in its full
        /// current-culture form, and a null or DBNull value leaves the box empty.
        /// </summary>
        public void __DataBinding__control543(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Build method for the Day20 edit template. It holds one TextBox between whitespace
        /// literals, matching the Day18 and Day19 edit cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control542(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control543();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Extract method for the Day20 edit template. It yields {"Day20_11": text} when TextBox54
        /// is present, or an empty dictionary otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control542(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox54")));
            System.Collections.Specialized.OrderedDictionary orderedDictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                orderedDictionary["Day20_11"] = target.Text;
            }
            return orderedDictionary;
        }
        
        /// <summary>
        /// First Label of the Day20 item layout, with the ID "lbl20_32". It binds "Day20_11" and
        /// starts the first line of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control545() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_32";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control545);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_32 from "Day20_11" in short-time form. An empty field leaves the label blank.
        /// </summary>
        public void __DataBinding__control545(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second Label, with the ID "lbl20_33". It binds "Day20_10" to the right of the first
        /// dash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control546() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_33";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control546);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_33 from "Day20_10" as a short time in the current culture.
        /// </summary>
        public void __DataBinding__control546(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third Label, with the ID "lbl20_34". It binds "Day20_21" at the start of the second line
        /// of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control547() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_34";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control547);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_34 from "Day20_21". Like the other handlers, it reads the row's item through
        /// Eval on the page, which resolves against the current binding context.
        /// </summary>
        public void __DataBinding__control547(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth Label, with the ID "lbl20_35". It binds "Day20_20" at the end of the second line
        /// of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control548() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_35";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control548);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_35 from "Day20_20" in short-time form.
        /// </summary>
        public void __DataBinding__control548(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth Label, with the ID "lbl20_36". It binds "Day20_31" at the start of the third line
        /// of the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control549() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_36";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control549);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_36 from "Day20_31". The assignment is skipped when there is no current data
        /// item.
        /// </summary>
        public void __DataBinding__control549(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sixth Label, with the ID "lbl20_37". It binds "Day20_30" and closes the third line of
        /// the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control550() {
            global::System.Web.UI.WebControls.Label target = new global::System.Web.UI.WebControls.Label();
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this.Page);
            target.ID = "lbl20_37";
            target.DataBinding += new System.EventHandler(this.__DataBinding__control550);
            return target;
        }
        
        /// <summary>
        /// Sets lbl20_37 from "Day20_30", the last of the six Day20 fields shown per row.
        /// </summary>
        public void __DataBinding__control550(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day20_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Build method for the Day20 item layout. It uses the same three-line "label-label"
        /// arrangement as the Day18 and Day19 cells. Each Label is created with its DataBinding
        /// handler already attached, so the times only appear once the container is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control544(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Leading whitespace literal, matching the other day cells so the rendered HTML is
            // laid out the same way.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control545();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control546();
            __parser.AddParsedSubObject(__ctrl2);
            // Line break after the first pair, lbl20_32-lbl20_33.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control547();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control548();
            __parser.AddParsedSubObject(__ctrl4);
            // Line break after the second pair, lbl20_34-lbl20_35.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControl__control549();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            global::System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControl__control550();
            __parser.AddParsedSubObject(__ctrl6);
            // Closing whitespace literal after the last label, lbl20_37.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
    }
}

#pragma warning restore 1591
