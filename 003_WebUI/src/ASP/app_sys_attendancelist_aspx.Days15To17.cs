/*
 * Builds the day columns of an attendance grid for days 15, 16 and 17, plus the edit cell and
 * first two display labels for day 18. Each day column is a TemplateField with a display template
 * and an edit template. The display template shows six labels as three 'a-b' lines, each filled by
 * Eval with the '{0:t}' format. The edit template holds one TextBox bound, with no format, to the
 * day's _11 field. The IDs given to controls, the IDs passed to FindControl, and the field names
 * in Eval and in the dictionary keys must match, or values drop out silently.
 */
namespace ASP {
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.ModelBinding;

    public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Fills one day 15 display cell by adding children to the container in render order. It
        /// starts with a whitespace literal, then writes three lines, each made of an _x1 label, a
        /// '-' literal and the matching _x0 label, with '&lt;br /&gt;' between lines. For example,
        /// if Day15_11 and Day15_10 hold times that format as 09:00 and 18:00, the first line
        /// renders as 09:00-18:00. The labels' IDs are what __ExtractValues__control171 looks up
        /// later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.Control __ctrl) {
            // Every Control implements IParserAccessor, so this cast works for whatever container
            // the grid passes in. AddParsedSubObject appends each child after the ones already
            // added.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            // Each label is built and added before its separator literal, so the children
            // alternate label, literal, label. Reordering these calls reorders the rendered text.
            System.Web.UI.WebControls.Label lbl15_11;
            lbl15_11 = __BuildControl__control172();
            __parser.AddParsedSubObject(lbl15_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl15_10;
            lbl15_10 = __BuildControl__control173();
            __parser.AddParsedSubObject(lbl15_10);
            // The '<br />' closes the first pair, so each of the three pairs renders on its own
            // line inside the cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl15_21;
            lbl15_21 = __BuildControl__control174();
            __parser.AddParsedSubObject(lbl15_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl15_20;
            lbl15_20 = __BuildControl__control175();
            __parser.AddParsedSubObject(lbl15_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl15_31;
            lbl15_31 = __BuildControl__control176();
            __parser.AddParsedSubObject(lbl15_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl15_30;
            lbl15_30 = __BuildControl__control177();
            __parser.AddParsedSubObject(lbl15_30);
            // The trailing literal holds only whitespace. It renders nothing visible but closes
            // the cell's markup the same way the other cells do.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Reads the day 15 display labels back out of a row container for two-way binding, and
        /// returns each field name mapped to its label's Text. The values are the already formatted
        /// strings, so a time shown as 09:00 comes back as the text '09:00', not as a DateTime. A
        /// label that FindControl cannot locate is skipped, so the result can hold fewer than six
        /// entries, or none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control171(System.Web.UI.Control __container) {
            // FindControl searches by ID within the container's naming scope. These strings must
            // equal the IDs set when the labels were built; a mismatch returns null and the field
            // is left out below.
            System.Web.UI.WebControls.Label lbl15_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_11")));

            System.Web.UI.WebControls.Label lbl15_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_10")));

            System.Web.UI.WebControls.Label lbl15_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_21")));

            System.Web.UI.WebControls.Label lbl15_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_20")));

            System.Web.UI.WebControls.Label lbl15_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_31")));

            System.Web.UI.WebControls.Label lbl15_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl15_30")));
            // OrderedDictionary keeps insertion order, so keys come out in the fixed 11, 10, 21,
            // 20, 31, 30 sequence of the if blocks below.
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            // Each null check drops only its own field, so one missing label does not stop the
            // other five from being collected. Assigning through the indexer means a repeated key
            // would overwrite the earlier value rather than throw.
            if ((lbl15_11 != null)) {
                extValues["Day15_11"] = lbl15_11.Text;
            }
            if ((lbl15_10 != null)) {
                extValues["Day15_10"] = lbl15_10.Text;
            }
            if ((lbl15_21 != null)) {
                extValues["Day15_21"] = lbl15_21.Text;
            }
            if ((lbl15_20 != null)) {
                extValues["Day15_20"] = lbl15_20.Text;
            }
            if ((lbl15_31 != null)) {
                extValues["Day15_31"] = lbl15_31.Text;
            }
            if ((lbl15_30 != null)) {
                extValues["Day15_30"] = lbl15_30.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Assembles the day 15 column. The edit template comes from the control169 build and
        /// extract pair, and the display template from the control171 pair. HeaderText '15日' is the
        /// column heading. SortExpression names only Day15_11, so sorting this column orders rows
        /// by that one field and ignores the other five values the cell shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control168() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();

            System.Web.UI.CompiledBindableTemplateBuilder __template;
            // Supplying both a build and an extract delegate makes the template bindable. The grid
            // calls the first each time it instantiates the template for a row, and the second
            // when it gathers values from that row.
            __template = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control169, this.__ExtractValues__control169);
            __ctrl.EditItemTemplate = __template;

            System.Web.UI.CompiledBindableTemplateBuilder __template1;
            __template1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control171, this.__ExtractValues__control171);
            __ctrl.ItemTemplate = __template1;
            __ctrl.HeaderText = "15日";
            __ctrl.SortExpression = "Day15_11";
            return __ctrl;
        }

        /// <summary>
        /// Creates the day 16 edit-mode text box with ID 'TextBox18'. The number in the ID does not
        /// follow the day, so the day 16 extractor must look it up by this exact string. Its Text
        /// is set only when DataBinding fires, through __DataBinding__control180.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control180() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // TemplateControl links the text box to this page. ApplyStyleSheetSkin applies the
            // page's style sheet theme skin for TextBox, if one is defined, when the control is
            // built and before any data is bound.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox18";
            // Because Text is filled only inside this handler, a row that is never data-bound
            // shows an empty box.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control180);

            return __ctrl;
        }

        /// <summary>
        /// Fills the day 16 edit box from the row's Day16_11 field. Unlike the display labels, it
        /// uses Eval without a format, so the box shows the value's full current-culture string; a
        /// DateTime shows its date as well as its time, not the short time. Convert.ToString turns
        /// a null or DBNull value into an empty string.
        /// </summary>
        public void __DataBinding__control180(object sender, System.EventArgs e) {
            // sender is the control whose DataBinding fired. The cast holds because only
            // __BuildControl__control180 attaches this handler, and it attaches it to a TextBox.
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            // Page.GetDataItem returns the item currently being bound. When it is null the
            // assignment is skipped and Text keeps whatever it held before.
            if ((this.Page.GetDataItem() != null)) {
                // this.Eval resolves 'Day16_11' against that same current item, so the item must
                // expose a field or property with that name or the binding call throws.
                Target.Text = System.Convert.ToString(this.Eval("Day16_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the day 16 edit cell: whitespace, the single text box, then whitespace. Of the
        /// six day 16 fields the display cell shows, only Day16_11 gets an input here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.TextBox TextBox18;
            TextBox18 = __BuildControl__control180();
            __parser.AddParsedSubObject(TextBox18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Collects the edited day 16 value under the key 'Day16_11'. Only that key is ever
        /// returned, so values gathered from this template carry nothing for Day16_10, Day16_21,
        /// Day16_20, Day16_31 or Day16_30. If 'TextBox18' is not found, the dictionary comes back
        /// empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control179(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox18 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox18")));
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox18 != null)) {
                extValues["Day16_11"] = TextBox18.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Creates the first day 16 display label, ID 'lbl16_11', placed left of the dash on line
        /// one. Its text comes from __DataBinding__control182, and __ExtractValues__control181
        /// finds it by this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control182() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control182);

            return __ctrl;
        }

        /// <summary>
        /// Shows Day16_11 with the '{0:t}' format. Eval with a format returns an empty string when
        /// the field is null or DBNull, so a blank label means no value. For a DateTime it gives
        /// the current culture's short time, for example 18:00 under a 24-hour culture or 6:00 PM
        /// under en-US.
        /// </summary>
        public void __DataBinding__control182(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Right-hand label of line one, ID 'lbl16_10', added after the '-' literal. It is bound by
        /// __DataBinding__control183.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control183() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control183);

            return __ctrl;
        }

        /// <summary>
        /// Same pattern as the lbl16_11 handler, but reads Day16_10, the value printed right of the
        /// dash on line one.
        /// </summary>
        public void __DataBinding__control183(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Left-hand label of line two, ID 'lbl16_21'. __BuildControl__control181 adds it right
        /// after the first '&lt;br /&gt;'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control184() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control184);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day16_21 in short time format for the left side of line two. Nothing is written
        /// when there is no current data item.
        /// </summary>
        public void __DataBinding__control184(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Right-hand label of line two, ID 'lbl16_20'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control185() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control185);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day16_20. If this field is null while Day16_21 is set, the line shows a half pair
        /// such as '09:00-'.
        /// </summary>
        public void __DataBinding__control185(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Left-hand label of line three, ID 'lbl16_31', the last pair in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control186() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control186);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day16_31 in short time format for the left side of line three.
        /// </summary>
        public void __DataBinding__control186(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Right-hand label of line three, ID 'lbl16_30'. It is the last control added to the day
        /// 16 display cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control187() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl16_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control187);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day16_30. If both Day16_31 and Day16_30 are empty, line three renders as a lone
        /// '-'.
        /// </summary>
        public void __DataBinding__control187(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day16_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Lays out the day 16 display cell in the same sequence as day 15: three lines of _x1
        /// label, '-', _x0 label, separated by '&lt;br /&gt;'. Each label builder is called once
        /// per instantiation, so every row gets its own six fresh labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label lbl16_11;
            lbl16_11 = __BuildControl__control182();
            __parser.AddParsedSubObject(lbl16_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl16_10;
            lbl16_10 = __BuildControl__control183();
            __parser.AddParsedSubObject(lbl16_10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl16_21;
            lbl16_21 = __BuildControl__control184();
            __parser.AddParsedSubObject(lbl16_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl16_20;
            lbl16_20 = __BuildControl__control185();
            __parser.AddParsedSubObject(lbl16_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl16_31;
            lbl16_31 = __BuildControl__control186();
            __parser.AddParsedSubObject(lbl16_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl16_30;
            lbl16_30 = __BuildControl__control187();
            __parser.AddParsedSubObject(lbl16_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Same procedure as the day 15 extractor, applied to the lbl16_ labels and Day16_ keys. It
        /// makes six lookups, adds an entry only for each label found, and returns the displayed
        /// text rather than the bound objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control181(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl16_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_11")));

            System.Web.UI.WebControls.Label lbl16_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_10")));

            System.Web.UI.WebControls.Label lbl16_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_21")));

            System.Web.UI.WebControls.Label lbl16_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_20")));

            System.Web.UI.WebControls.Label lbl16_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_31")));

            System.Web.UI.WebControls.Label lbl16_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl16_30")));
            // Key order in the result follows the if blocks below, not the order of the
            // FindControl calls above.
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl16_11 != null)) {
                extValues["Day16_11"] = lbl16_11.Text;
            }
            if ((lbl16_10 != null)) {
                extValues["Day16_10"] = lbl16_10.Text;
            }
            if ((lbl16_21 != null)) {
                extValues["Day16_21"] = lbl16_21.Text;
            }
            if ((lbl16_20 != null)) {
                extValues["Day16_20"] = lbl16_20.Text;
            }
            if ((lbl16_31 != null)) {
                extValues["Day16_31"] = lbl16_31.Text;
            }
            if ((lbl16_30 != null)) {
                extValues["Day16_30"] = lbl16_30.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Assembles the day 16 column. The edit template is the control179 pair holding TextBox18,
        /// and the display template is the control181 pair. As for day 15, sorting uses only
        /// Day16_11, and the heading is '16日'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control178() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();

            System.Web.UI.CompiledBindableTemplateBuilder __template;
            __template = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control179, this.__ExtractValues__control179);
            __ctrl.EditItemTemplate = __template;

            System.Web.UI.CompiledBindableTemplateBuilder __template1;
            __template1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control181, this.__ExtractValues__control181);
            __ctrl.ItemTemplate = __template1;
            __ctrl.HeaderText = "16日";
            __ctrl.SortExpression = "Day16_11";
            return __ctrl;
        }

        /// <summary>
        /// Creates the day 17 edit box, ID 'TextBox19'. It is filled by __DataBinding__control190
        /// and read back by __ExtractValues__control189 under this exact ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control190() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox19";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control190);

            return __ctrl;
        }

        /// <summary>
        /// Binds Day17_11 into the day 17 edit box without a format, so a DateTime appears with its
        /// date included. Null or DBNull becomes an empty box.
        /// </summary>
        public void __DataBinding__control190(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            // With no current data item the box is left untouched, so it can keep text from before
            // the bind.
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the day 17 edit cell with the single TextBox19 between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.TextBox TextBox19;
            TextBox19 = __BuildControl__control190();
            __parser.AddParsedSubObject(TextBox19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Returns the day 17 edit value under 'Day17_11' only. If TextBox19 is not in the
        /// container, the dictionary is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control189(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox19 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox19")));
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox19 != null)) {
                extValues["Day17_11"] = TextBox19.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Creates the day 17 label 'lbl17_11' for the left side of line one, bound by
        /// __DataBinding__control192.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control192() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control192);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_11 with the short time format; a null value leaves the label blank.
        /// </summary>
        public void __DataBinding__control192(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl17_10' for the right side of line one, bound by __DataBinding__control193.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control193() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_10 in short time format; this is the text placed after the first '-' in the
        /// day 17 cell.
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl17_21', the left side of line two, bound by __DataBinding__control194.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control194() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_21";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control194);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_21 with '{0:t}'. For a DateTime of 13:30 under a 24-hour culture, the label
        /// reads 13:30.
        /// </summary>
        public void __DataBinding__control194(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl17_20', the right side of line two, bound by __DataBinding__control195.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control195() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control195);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_20 in short time format for the right side of line two.
        /// </summary>
        public void __DataBinding__control195(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl17_31', the left side of line three, bound by __DataBinding__control196.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control196() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_31";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control196);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_31 in short time format for the left side of line three.
        /// </summary>
        public void __DataBinding__control196(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl17_30', the right side of line three and the last day 17 label, bound by
        /// __DataBinding__control197.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control197() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl17_30";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control197);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day17_30. An empty value here, together with an empty Day17_31, leaves line three
        /// as just '-'.
        /// </summary>
        public void __DataBinding__control197(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day17_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Lays out the day 17 display cell: the six day 17 labels in three dash-joined pairs,
        /// separated by '&lt;br /&gt;', wrapped in whitespace literals. Changing the call order
        /// here changes which value appears on which line.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control191(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label lbl17_11;
            lbl17_11 = __BuildControl__control192();
            __parser.AddParsedSubObject(lbl17_11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl17_10;
            lbl17_10 = __BuildControl__control193();
            __parser.AddParsedSubObject(lbl17_10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl17_21;
            lbl17_21 = __BuildControl__control194();
            __parser.AddParsedSubObject(lbl17_21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl17_20;
            lbl17_20 = __BuildControl__control195();
            __parser.AddParsedSubObject(lbl17_20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));

            System.Web.UI.WebControls.Label lbl17_31;
            lbl17_31 = __BuildControl__control196();
            __parser.AddParsedSubObject(lbl17_31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));

            System.Web.UI.WebControls.Label lbl17_30;
            lbl17_30 = __BuildControl__control197();
            __parser.AddParsedSubObject(lbl17_30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Reads the six day 17 labels back by ID and returns their displayed text keyed Day17_11
        /// through Day17_30. Any label not found is left out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control191(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label lbl17_11 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_11")));

            System.Web.UI.WebControls.Label lbl17_10 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_10")));

            System.Web.UI.WebControls.Label lbl17_21 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_21")));

            System.Web.UI.WebControls.Label lbl17_20 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_20")));

            System.Web.UI.WebControls.Label lbl17_31 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_31")));

            System.Web.UI.WebControls.Label lbl17_30 = ((System.Web.UI.WebControls.Label)(__container.FindControl("lbl17_30")));
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((lbl17_11 != null)) {
                extValues["Day17_11"] = lbl17_11.Text;
            }
            if ((lbl17_10 != null)) {
                extValues["Day17_10"] = lbl17_10.Text;
            }
            if ((lbl17_21 != null)) {
                extValues["Day17_21"] = lbl17_21.Text;
            }
            if ((lbl17_20 != null)) {
                extValues["Day17_20"] = lbl17_20.Text;
            }
            if ((lbl17_31 != null)) {
                extValues["Day17_31"] = lbl17_31.Text;
            }
            if ((lbl17_30 != null)) {
                extValues["Day17_30"] = lbl17_30.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Assembles the day 17 column from the control189 edit pair and the control191 display
        /// pair. The heading is '17日', and sorting by this column uses only Day17_11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control188() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();

            System.Web.UI.CompiledBindableTemplateBuilder __template;
            __template = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control189, this.__ExtractValues__control189);
            __ctrl.EditItemTemplate = __template;

            System.Web.UI.CompiledBindableTemplateBuilder __template1;
            __template1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control191, this.__ExtractValues__control191);
            __ctrl.ItemTemplate = __template1;
            __ctrl.HeaderText = "17日";
            __ctrl.SortExpression = "Day17_11";
            return __ctrl;
        }

        /// <summary>
        /// Creates the day 18 edit box, ID 'TextBox20', filled by __DataBinding__control200.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control200() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TextBox20";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control200);

            return __ctrl;
        }

        /// <summary>
        /// Binds Day18_11 into the day 18 edit box with no format, following the same rules as the
        /// other edit boxes.
        /// </summary>
        public void __DataBinding__control200(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day18_11"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the day 18 edit cell around TextBox20, in the same shape as the other day edit
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control199(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.TextBox TextBox20;
            TextBox20 = __BuildControl__control200();
            __parser.AddParsedSubObject(TextBox20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Returns the day 18 edit value under 'Day18_11', or an empty dictionary when TextBox20 is
        /// not found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control199(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox TextBox20 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox20")));
            System.Collections.Specialized.OrderedDictionary extValues = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox20 != null)) {
                extValues["Day18_11"] = TextBox20.Text;
            }
            return extValues;
        }

        /// <summary>
        /// Creates the first day 18 display label, 'lbl18_11', bound by __DataBinding__control202.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control202() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl18_11";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control202);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day18_11 in short time format, leaving the label blank for null or DBNull.
        /// </summary>
        public void __DataBinding__control202(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day18_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Creates 'lbl18_10', the right-hand partner of lbl18_11, bound by
        /// __DataBinding__control203.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control203() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl18_10";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control203);

            return __ctrl;
        }

        /// <summary>
        /// Reads Day18_10 in short time format. This is the value shown after the dash on line one
        /// of the day 18 cell.
        /// </summary>
        public void __DataBinding__control203(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));

            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                Target.Text = System.Convert.ToString(this.Eval("Day18_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
    }
}
