/*
 * Builds the grid columns that show and edit attendance times for days 5 and 6, plus the edit and
 * item template pieces for day 7. Each TemplateField pairs a build method with an extract method.
 * The build method adds literal markup and controls to a row container. The extract method reads
 * those controls back by ID into an ordered dictionary keyed by data field. Every control
 * subscribes a DataBinding handler that copies one field of the current data item into its Text.
 * The ID strings given in the build methods must match the strings passed to FindControl, or
 * extraction drops that field.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Web;
    using Web.App.Sys;
    using Web.UI.Common;
    
    
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Runs when the day-5 edit TextBox is data bound and writes Day5_11 of the current row
        /// into it without a format string. If the field holds a DateTime, the box shows the
        /// culture's general date-and-time text instead of the short time that the item labels use.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            // The cast requires the sender to be a TextBox; any other sender type throws
            // InvalidCastException.
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Page.GetDataItem returns the item on top of the page's data-binding context. A null
            // item leaves the box's Text as it was instead of clearing it.
            if ((this.Page.GetDataItem() != null)) {
                // Eval without a format returns the raw field value. Convert.ToString with
                // CurrentCulture then turns it into text, and a null or DBNull value gives an
                // empty string.
                target.Text = System.Convert.ToString(this.Eval("Day5_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a day-5 edit cell: a leading whitespace literal, the TextBox returned by
        /// __BuildControl__control70, and a trailing whitespace literal. DebuggerNonUserCode makes
        /// the debugger step over this method under Just My Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // AddParsedSubObject appends to the container's child controls in call order, so the
            // TextBox ends up between the two whitespace literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the day-5 edit value back from the control with ID "TextBox7" and returns it under
        /// the key Day5_11. The dictionary has one entry when that control exists in the container
        /// and none when it does not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control69(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl;
            // FindControl searches the container's naming scope. A control found with this ID but
            // of a type other than TextBox makes the cast throw.
            __ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox7")));
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();
            // When the control is missing, the key is left out altogether rather than stored as
            // empty.
            if ((__ctrl != null)) {
                if ((__ctrl.Text != null)) {
                    __extVals["Day5_11"] = __ctrl.Text;
                } else {
                    // A null Text is stored as String.Empty, so the key is always present whenever
                    // the control is.
                    __extVals["Day5_11"] = String.Empty;
                }
            }
            return __extVals;
        }
        
        /// <summary>
        /// Creates the first label of the day-5 item cell, ID "lbl5_11", bound to Day5_11.
        /// TemplateControl ties the label to this page, and the page's stylesheet theme skin is
        /// applied before the ID and handler are set. The label starts with no Text; its text
        /// arrives only when the row is data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control72() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_11";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats Day5_11 with "{0:t}". When the field holds a DateTime, the short time pattern of
        /// the current culture is used. For example, five past nine in the morning shows as "9:05
        /// AM" under en-US and "9:05" under ja-JP. A null or DBNull value gives an empty string.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Eval with a format string already returns a string, so Convert.ToString here
                // only passes that string through.
                target.Text = System.Convert.ToString(this.Eval("Day5_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second label of the day-5 item cell, "lbl5_10", bound to Day5_10. The layout places it
        /// right after a "-" literal that follows lbl5_11, so the first line of the cell reads as
        /// the _11 value, a dash, then the _10 value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control73() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_10";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same short-time formatting and null-item rule as the lbl5_11 handler, applied to
        /// Day5_10.
        /// </summary>
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day5_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third label, "lbl5_21", bound to Day5_21. It opens the second line of the day-5 cell,
        /// after the first "&lt;br /&gt;" literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control74() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_21";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day5_21 in the current culture's short time pattern. A null or DBNull field
        /// leaves the label empty, but the dash around it still renders.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day5_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth label, "lbl5_20", bound to Day5_20. It follows the "-" on the second line of the
        /// day-5 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control75() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_20";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day5_20. This handler changes Text only while the page has a current
        /// data item.
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day5_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth label, "lbl5_31", bound to Day5_31. It opens the third and last line of the day-5
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control76() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_31";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control76);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day5_31 with "{0:t}". A non-DateTime value is simply formatted as text.
        /// </summary>
        public void __DataBinding__control76(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day5_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sixth and last label, "lbl5_30", bound to Day5_30. Only a trailing whitespace literal
        /// follows it, with no line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control77() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl5_30";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day5_30, with the same empty-string result for null or DBNull.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day5_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the day-5 item cell as three lines. Each line holds two labels joined by a "-"
        /// literal, and the lines are separated by "&lt;br /&gt;" literals. Take Day5_11 as 9:00
        /// and Day5_10 as 18:00 with the other four null, under a 24-hour culture. The visible text
        /// is then "9:00-18:00", then a line with only "-", then another line with only "-". The
        /// labels for empty fields still render, and so do their dashes. The order of these calls
        /// fixes the order on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the six day-5 labels back by ID and maps each Text to its data field name. These
        /// texts are the formatted short-time strings, so the values returned look like "9:05 AM"
        /// rather than the stored field values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control71(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_11")));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_10")));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_21")));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_20")));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_31")));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl5_30")));
            // OrderedDictionary keeps insertion order, so keys come back as _11, _10, _21, _20,
            // _31, _30, matching the blocks below and the on-screen order.
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();
            // Each label is tested on its own. A label missing from the container drops only its
            // own key, and a null Text becomes String.Empty.
            if ((__ctrl != null)) {
                if ((__ctrl.Text != null)) {
                    __extVals["Day5_11"] = __ctrl.Text;
                } else {
                    __extVals["Day5_11"] = String.Empty;
                }
            }
            if ((__ctrl1 != null)) {
                if ((__ctrl1.Text != null)) {
                    __extVals["Day5_10"] = __ctrl1.Text;
                } else {
                    __extVals["Day5_10"] = String.Empty;
                }
            }
            if ((__ctrl2 != null)) {
                if ((__ctrl2.Text != null)) {
                    __extVals["Day5_21"] = __ctrl2.Text;
                } else {
                    __extVals["Day5_21"] = String.Empty;
                }
            }
            if ((__ctrl3 != null)) {
                if ((__ctrl3.Text != null)) {
                    __extVals["Day5_20"] = __ctrl3.Text;
                } else {
                    __extVals["Day5_20"] = String.Empty;
                }
            }
            if ((__ctrl4 != null)) {
                if ((__ctrl4.Text != null)) {
                    __extVals["Day5_31"] = __ctrl4.Text;
                } else {
                    __extVals["Day5_31"] = String.Empty;
                }
            }
            if ((__ctrl5 != null)) {
                if ((__ctrl5.Text != null)) {
                    __extVals["Day5_30"] = __ctrl5.Text;
                } else {
                    __extVals["Day5_30"] = String.Empty;
                }
            }
            return __extVals;
        }
        
        /// <summary>
        /// Assembles the day-5 column. The edit template pairs __BuildControl__control69 with
        /// __ExtractValues__control69. The item template pairs __BuildControl__control71 with
        /// __ExtractValues__control71. Each pair is wrapped in a CompiledBindableTemplateBuilder,
        /// so the owning data control can build the template per row and also pull two-way values
        /// out of it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control68() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp;
            // Build and extract methods travel together in one builder; if a control ID is renamed
            // in one, the other must follow or the value disappears from the extracted set.
            @__tmp = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control69), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control69));
            @__ctrl1.EditItemTemplate = @__tmp;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control71));
            @__ctrl1.ItemTemplate = @__tmp1;
            @__ctrl1.HeaderText = "5日";
            // Sorting uses Day5_11 alone, so the column orders rows by that one field even though
            // each cell shows six values.
            @__ctrl1.SortExpression = "Day5_11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the day-6 edit TextBox with ID "TextBox8". __ExtractValues__control79 looks up
        /// exactly this ID, so the two strings must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control80() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "TextBox8";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control80);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the raw Day6_11 value of the current row into the edit box, formatted only by
        /// Convert.ToString under CurrentCulture. A null item leaves the text untouched.
        /// </summary>
        public void __DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a day-6 edit cell with the same whitespace–TextBox–whitespace sequence as the
        /// day-5 edit cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day6_11 from "TextBox8": one entry when the box is found, String.Empty when its
        /// Text is null, and an empty dictionary when the box is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control79(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox8")));
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                if ((__ctrl.Text != null)) {
                    __extVals["Day6_11"] = __ctrl.Text;
                } else {
                    __extVals["Day6_11"] = String.Empty;
                }
            }
            return __extVals;
        }
        
        /// <summary>
        /// First label of the day-6 item cell, "lbl6_11", bound to Day6_11 and skinned from the
        /// page's stylesheet theme before its handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control82() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_11";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control82);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day6_11. For example, a DateTime of half past five in the afternoon
        /// gives "5:30 PM" under en-US.
        /// </summary>
        public void __DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second day-6 label, "lbl6_10", bound to Day6_10. It sits after the first "-" of the
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control83() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_10";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day6_10 with "{0:t}", giving an empty string for null or DBNull.
        /// </summary>
        public void __DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third day-6 label, "lbl6_21", bound to Day6_21. It opens the second line of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control84() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_21";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control84);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day6_21 from the current data item.
        /// </summary>
        public void __DataBinding__control84(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth day-6 label, "lbl6_20", bound to Day6_20. It sits after the dash on line two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control85() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_20";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control85);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day6_20 in the culture's short time pattern, and only while a data item is
        /// current.
        /// </summary>
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth day-6 label, "lbl6_31", bound to Day6_31. It opens the third line of the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control86() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_31";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control86);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day6_31.
        /// </summary>
        public void __DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Last day-6 label, "lbl6_30", bound to Day6_30. Only trailing whitespace follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control87() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl6_30";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control87);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day6_30 with "{0:t}", with the same empty-string result for null or DBNull as the
        /// other labels.
        /// </summary>
        public void __DataBinding__control87(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day6_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Lays out the day-6 item cell exactly like day 5: three lines of two labels joined by
        /// "-", separated by "&lt;br /&gt;". Any change to the layout here must be matched in the
        /// day-5 and day-7 templates to keep the columns alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Reads the six day-6 labels back by ID into Day6_11, Day6_10, Day6_21, Day6_20, Day6_31
        /// and Day6_30, in that order. A missing label omits only its own key, and a null Text is
        /// stored as String.Empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control81(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_11")));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_10")));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_21")));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_20")));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_31")));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl6_30")));
            // Insertion order here decides key order in the returned dictionary.
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                if ((__ctrl.Text != null)) {
                    __extVals["Day6_11"] = __ctrl.Text;
                } else {
                    __extVals["Day6_11"] = String.Empty;
                }
            }
            if ((__ctrl1 != null)) {
                if ((__ctrl1.Text != null)) {
                    __extVals["Day6_10"] = __ctrl1.Text;
                } else {
                    __extVals["Day6_10"] = String.Empty;
                }
            }
            if ((__ctrl2 != null)) {
                if ((__ctrl2.Text != null)) {
                    __extVals["Day6_21"] = __ctrl2.Text;
                } else {
                    __extVals["Day6_21"] = String.Empty;
                }
            }
            if ((__ctrl3 != null)) {
                if ((__ctrl3.Text != null)) {
                    __extVals["Day6_20"] = __ctrl3.Text;
                } else {
                    __extVals["Day6_20"] = String.Empty;
                }
            }
            if ((__ctrl4 != null)) {
                if ((__ctrl4.Text != null)) {
                    __extVals["Day6_31"] = __ctrl4.Text;
                } else {
                    __extVals["Day6_31"] = String.Empty;
                }
            }
            if ((__ctrl5 != null)) {
                if ((__ctrl5.Text != null)) {
                    __extVals["Day6_30"] = __ctrl5.Text;
                } else {
                    __extVals["Day6_30"] = String.Empty;
                }
            }
            return __extVals;
        }
        
        /// <summary>
        /// Assembles the day-6 column from the day-6 edit pair and item pair. It uses the same
        /// builder wiring as the day-5 column and sorts on Day6_11 alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control78() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.WebControls.TemplateField @__ctrl1 = @__ctrl;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp;
            @__tmp = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control79), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control79));
            @__ctrl1.EditItemTemplate = @__tmp;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control81), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control81));
            @__ctrl1.ItemTemplate = @__tmp1;
            // Only the day number differs between the day-5 and day-6 headers; the rest of the
            // column setup is identical.
            @__ctrl1.HeaderText = "6日";
            @__ctrl1.SortExpression = "Day6_11";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the day-7 edit TextBox with ID "TextBox9", the ID that __ExtractValues__control89
        /// searches for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control90() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "TextBox9";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control90);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the raw Day7_11 value into the day-7 edit box under CurrentCulture, leaving it
        /// unchanged when there is no current data item.
        /// </summary>
        public void __DataBinding__control90(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills a day-7 edit cell with whitespace, the "TextBox9" box, and whitespace, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Returns Day7_11 from "TextBox9" under the same rules as the other edit extractors:
        /// missing box gives no key, null Text gives String.Empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control89(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox9")));
            System.Collections.Specialized.OrderedDictionary __extVals = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                if ((__ctrl.Text != null)) {
                    __extVals["Day7_11"] = __ctrl.Text;
                } else {
                    __extVals["Day7_11"] = String.Empty;
                }
            }
            return __extVals;
        }
        
        /// <summary>
        /// First label for day 7, "lbl7_11", bound to Day7_11. It follows the same construction
        /// pattern as the day-5 and day-6 labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control92() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_11";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control92);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day7_11 through "{0:t}"; a null or DBNull field gives an empty label.
        /// </summary>
        public void __DataBinding__control92(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Second day-7 label, "lbl7_10", bound to Day7_10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control93() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_10";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control93);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day7_10 in the current culture's short time pattern.
        /// </summary>
        public void __DataBinding__control93(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Third day-7 label, "lbl7_21", bound to Day7_21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control94() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_21";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control94);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day7_21, set only while the page has a current data item.
        /// </summary>
        public void __DataBinding__control94(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fourth day-7 label, "lbl7_20", bound to Day7_20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control95() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_20";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control95);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day7_20 with "{0:t}".
        /// </summary>
        public void __DataBinding__control95(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fifth day-7 label, "lbl7_31", bound to Day7_31.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control96() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_31";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control96);
            return @__ctrl;
        }
        
        /// <summary>
        /// Short-time text of Day7_31. A non-DateTime value is formatted as plain text.
        /// </summary>
        public void __DataBinding__control96(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sixth day-7 label, "lbl7_30", bound to Day7_30.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control97() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl1.TemplateControl = this;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "lbl7_30";
            @__ctrl1.DataBinding += new System.EventHandler(this.__DataBinding__control97);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes Day7_30 in the culture's short time pattern; for example, 18:00 shows as "6:00
        /// PM" under en-US and "18:00" under ja-JP.
        /// </summary>
        public void __DataBinding__control97(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Day7_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
    }
}
