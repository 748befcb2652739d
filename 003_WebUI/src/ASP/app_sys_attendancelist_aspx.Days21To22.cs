/*
 * Builds the per-day grid columns of an attendance list, each a TemplateField whose item template
 * shows six time values as three "a-b" lines of labels and whose edit template holds one text box.
 * Each day's field builder wires two CompiledBindableTemplateBuilder instances to a build method,
 * which adds controls to the template container, and an extract method, which reads their Text
 * back keyed by data field name. Every control is created through CreateBoundControl with a
 * DataBinding handler that copies one field of the current row into its Text, so values appear
 * only once DataBind runs on the container. The shared helpers keep no state besides the constants
 * below.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_sys_attendancelist_aspx : Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace placed before a template's controls, and TemplateEnd after them, so the
        /// rendered HTML keeps the indentation of page markup.
        /// </summary>
        private const string TemplateIndent = "\r\n                    ";
        private const string TemplateEnd = "\r\n                ";
        /// <summary>
        /// Separator between the second and third, and fourth and fifth, labels of a time range
        /// block, so each start/end pair renders on its own line.
        /// </summary>
        private const string LineBreak = "<br />\r\n                    ";
        /// <summary>
        /// Composite format for DataBinder-style Eval, giving the current culture's short time
        /// pattern, e.g. a 09:05 value renders as "9:05" under ja-JP or "9:05 AM" under en-US.
        /// </summary>
        private const string TimeFormat = "{0:t}";

        /// <summary>
        /// Creates a web control owned by this page, with theme skin applied, the given ID and a
        /// DataBinding handler attached; the handler only runs when DataBind reaches the control
        /// inside its template container.
        /// </summary>
        private T CreateBoundControl<T>(string id, EventHandler dataBinding) where T : WebControl, new()
        {
            T control = new T();
            control.TemplateControl = this;
            // Applies the page theme's skin for the control, so skinned styles are in place before
            // the control is added to a container.
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            control.DataBinding += dataBinding;
            return control;
        }

        /// <summary>
        /// Fills a text control from one field of the row being bound, optionally formatted; called
        /// only from DataBinding handlers, where the page's data item stack holds the current row.
        /// </summary>
        private void SetBoundText(Control control, string field, string format)
        {
            IDataItemContainer container = (IDataItemContainer)control.BindingContainer;
            // Outside a row binding there is no data item, so the control keeps its current Text
            // instead of calling Eval.
            if (Page.GetDataItem() == null)
                return;
            // With a null format the raw value is converted, so a date shows in full, while
            // TimeFormat yields only the time; a null value converts to an empty string.
            object value = format == null ? Eval(field) : Eval(field, format);
            ((ITextControl)control).Text = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Places one edit text box in a template container between the indent and end literals.
        /// </summary>
        private void AddEditTextBox(Control container, TextBox textBox)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl(TemplateEnd));
        }

        /// <summary>
        /// Builds labels lazily in argument order and joins them as L0-L1, L2-L3, L4-L5 on separate
        /// lines; with six labels the separators at i = 1, 3, 5 are "-" and at i = 2, 4 are
        /// LineBreak.
        /// </summary>
        private void AddTimeRangeLabels(Control container, params Func<Label>[] labels)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(TemplateIndent));
            for (int i = 0; i < labels.Length; i++)
            {
                if (i > 0)
                    parser.AddParsedSubObject(new LiteralControl(i % 2 == 1 ? "-" : LineBreak));
                // Each Func is invoked here, so each label is created and added exactly once, in
                // the order given.
                parser.AddParsedSubObject(labels[i]());
            }
            parser.AddParsedSubObject(new LiteralControl(TemplateEnd));
        }

        /// <summary>
        /// Takes alternating control ID and field name pairs and returns an ordered map from field
        /// name to that control's Text, used by two-way binding to collect values from the
        /// container.
        /// </summary>
        private IOrderedDictionary ExtractTextValues(Control container, params string[] idFieldPairs)
        {
            // Integer division pairs the arguments; an odd trailing ID without a field name is
            // ignored, and no arguments give an empty result.
            ITextControl[] controls = new ITextControl[idFieldPairs.Length / 2];
            for (int i = 0; i < controls.Length; i++)
                controls[i] = (ITextControl)container.FindControl(idFieldPairs[i * 2]);

            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < controls.Length; i++)
            {
                // A control missing from the container is skipped, so its field is absent from the
                // result rather than set to null; a repeated field name keeps the later control's
                // Text.
                if (controls[i] != null)
                    values[idFieldPairs[i * 2 + 1]] = controls[i].Text;
            }
            return values;
        }

        // Day 21
        private TextBox __BuildControl__control230()
        {
            return CreateBoundControl<TextBox>("TextBox23", __DataBinding__control230);
        }

        public void __DataBinding__control230(object sender, EventArgs e)
        {
            // Edit box for day 21 shows the raw Day21_11 value, without TimeFormat.
            SetBoundText((TextBox)sender, "Day21_11", null);
        }

        private void __BuildControl__control229(Control __ctrl)
        {
            AddEditTextBox(__ctrl, __BuildControl__control230());
        }

        public IOrderedDictionary __ExtractValues__control229(Control __container)
        {
            // Returns at most one entry, Day21_11, taken from the edit text box.
            return ExtractTextValues(__container, "TextBox23", "Day21_11");
        }

        private Label __BuildControl__control232()
        {
            return CreateBoundControl<Label>("lbl21_11", __DataBinding__control232);
        }

        public void __DataBinding__control232(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_11", TimeFormat);
        }

        private Label __BuildControl__control233()
        {
            return CreateBoundControl<Label>("lbl21_10", __DataBinding__control233);
        }

        public void __DataBinding__control233(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_10", TimeFormat);
        }

        private Label __BuildControl__control234()
        {
            return CreateBoundControl<Label>("lbl21_21", __DataBinding__control234);
        }

        public void __DataBinding__control234(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_21", TimeFormat);
        }

        private Label __BuildControl__control235()
        {
            return CreateBoundControl<Label>("lbl21_20", __DataBinding__control235);
        }

        public void __DataBinding__control235(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_20", TimeFormat);
        }

        private Label __BuildControl__control236()
        {
            return CreateBoundControl<Label>("lbl21_31", __DataBinding__control236);
        }

        public void __DataBinding__control236(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_31", TimeFormat);
        }

        private Label __BuildControl__control237()
        {
            return CreateBoundControl<Label>("lbl21_30", __DataBinding__control237);
        }

        public void __DataBinding__control237(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day21_30", TimeFormat);
        }

        private void __BuildControl__control231(Control __ctrl)
        {
            // Order matters: labels pair as Day21_11-Day21_10, Day21_21-Day21_20,
            // Day21_31-Day21_30, one pair per line.
            AddTimeRangeLabels(__ctrl,
                __BuildControl__control232, __BuildControl__control233,
                __BuildControl__control234, __BuildControl__control235,
                __BuildControl__control236, __BuildControl__control237);
        }

        public IOrderedDictionary __ExtractValues__control231(Control __container)
        {
            // Pairs mirror the labels built above, mapping each label ID back to the field it
            // displays.
            return ExtractTextValues(__container,
                "lbl21_11", "Day21_11",
                "lbl21_10", "Day21_10",
                "lbl21_21", "Day21_21",
                "lbl21_20", "Day21_20",
                "lbl21_31", "Day21_31",
                "lbl21_30", "Day21_30");
        }

        /// <summary>
        /// Assembles the day 21 column; the grid uses the edit template for a row in edit mode and
        /// the item template otherwise.
        /// </summary>
        private TemplateField __BuildControl__control228()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control229, __ExtractValues__control229);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control231, __ExtractValues__control231);
            field.HeaderText = "21日";
            // Sorting this column orders rows by Day21_11.
            field.SortExpression = "Day21_11";
            return field;
        }

        // Day 22
        private TextBox __BuildControl__control240()
        {
            return CreateBoundControl<TextBox>("TextBox24", __DataBinding__control240);
        }

        public void __DataBinding__control240(object sender, EventArgs e)
        {
            // Day 22's edit box binds Day22_31, unlike day 21's, which binds the _11 field.
            SetBoundText((TextBox)sender, "Day22_31", null);
        }

        private void __BuildControl__control239(Control __ctrl)
        {
            AddEditTextBox(__ctrl, __BuildControl__control240());
        }

        public IOrderedDictionary __ExtractValues__control239(Control __container)
        {
            // Returns at most one entry, Day22_31, from TextBox24.
            return ExtractTextValues(__container, "TextBox24", "Day22_31");
        }

        private Label __BuildControl__control242()
        {
            return CreateBoundControl<Label>("lbl22_11", __DataBinding__control242);
        }

        public void __DataBinding__control242(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_11", TimeFormat);
        }

        private Label __BuildControl__control243()
        {
            return CreateBoundControl<Label>("lbl22_10", __DataBinding__control243);
        }

        public void __DataBinding__control243(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_10", TimeFormat);
        }

        private Label __BuildControl__control244()
        {
            return CreateBoundControl<Label>("lbl22_21", __DataBinding__control244);
        }

        public void __DataBinding__control244(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_21", TimeFormat);
        }

        private Label __BuildControl__control245()
        {
            return CreateBoundControl<Label>("lbl22_20", __DataBinding__control245);
        }

        public void __DataBinding__control245(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_20", TimeFormat);
        }

        private Label __BuildControl__control246()
        {
            return CreateBoundControl<Label>("lbl22_31", __DataBinding__control246);
        }

        public void __DataBinding__control246(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_31", TimeFormat);
        }

        private Label __BuildControl__control247()
        {
            return CreateBoundControl<Label>("lbl22_30", __DataBinding__control247);
        }

        public void __DataBinding__control247(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day22_30", TimeFormat);
        }

        private void __BuildControl__control241(Control __ctrl)
        {
            AddTimeRangeLabels(__ctrl,
                __BuildControl__control242, __BuildControl__control243,
                __BuildControl__control244, __BuildControl__control245,
                __BuildControl__control246, __BuildControl__control247);
        }

        public IOrderedDictionary __ExtractValues__control241(Control __container)
        {
            // Same six-pair layout as day 21, with Day22 field names.
            return ExtractTextValues(__container,
                "lbl22_11", "Day22_11",
                "lbl22_10", "Day22_10",
                "lbl22_21", "Day22_21",
                "lbl22_20", "Day22_20",
                "lbl22_31", "Day22_31",
                "lbl22_30", "Day22_30");
        }

        private TemplateField __BuildControl__control238()
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control239, __ExtractValues__control239);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control241, __ExtractValues__control241);
            field.HeaderText = "22日";
            // Sorting this column orders rows by Day22_31, the field the edit box also binds.
            field.SortExpression = "Day22_31";
            return field;
        }

        // Day 23
        private TextBox __BuildControl__control250()
        {
            return CreateBoundControl<TextBox>("TextBox25", __DataBinding__control250);
        }

        public void __DataBinding__control250(object sender, EventArgs e)
        {
            // Day 23's edit box binds Day23_21 as raw text, and its extract method returns it
            // under that name.
            SetBoundText((TextBox)sender, "Day23_21", null);
        }

        private void __BuildControl__control249(Control __ctrl)
        {
            AddEditTextBox(__ctrl, __BuildControl__control250());
        }

        public IOrderedDictionary __ExtractValues__control249(Control __container)
        {
            return ExtractTextValues(__container, "TextBox25", "Day23_21");
        }

        private Label __BuildControl__control252()
        {
            // Day 23 label IDs use the lbl2_ prefix, so FindControl lookups for this day must use
            // these IDs, not an lbl23_ form.
            return CreateBoundControl<Label>("lbl2_11", __DataBinding__control252);
        }

        public void __DataBinding__control252(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day23_11", TimeFormat);
        }

        private Label __BuildControl__control253()
        {
            return CreateBoundControl<Label>("lbl2_10", __DataBinding__control253);
        }

        public void __DataBinding__control253(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day23_10", TimeFormat);
        }

        private Label __BuildControl__control254()
        {
            return CreateBoundControl<Label>("lbl2_21", __DataBinding__control254);
        }

        public void __DataBinding__control254(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day23_21", TimeFormat);
        }

        private Label __BuildControl__control255()
        {
            return CreateBoundControl<Label>("lbl2_20", __DataBinding__control255);
        }

        public void __DataBinding__control255(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day23_20", TimeFormat);
        }

        private Label __BuildControl__control256()
        {
            return CreateBoundControl<Label>("lbl2_31", __DataBinding__control256);
        }

        public void __DataBinding__control256(object sender, EventArgs e)
        {
            SetBoundText((Label)sender, "Day23_31", TimeFormat);
        }

        private Label __BuildControl__control257()
        {
            return CreateBoundControl<Label>("lbl2_30", __DataBinding__control257);
        }

        public void __DataBinding__control257(object sender, EventArgs e)
        {
            // Last of day 23's six labels, all formatted with TimeFormat like days 21 and 22.
            SetBoundText((Label)sender, "Day23_30", TimeFormat);
        }
    }
}
