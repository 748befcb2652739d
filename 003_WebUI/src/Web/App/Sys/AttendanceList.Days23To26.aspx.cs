/*
 * Builds the grid columns for days 23 to 26 of the attendance list as template fields created in
 * code. Each column's display template shows six time values for one day, laid out as three pairs,
 * and its edit template is one text box bound to a single field. CreateDayField derives the label
 * IDs and data field names from the day number and a starting label number. The two nested
 * templates bind their controls to the row's data item during data binding, and ExtractValues
 * reads their text back. Both templates apply the page's skin before setting control IDs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Entity.Sys;
using BLL;
using Web.helper;

namespace Web.App.Sys
{
    public partial class AttendanceList : Page
    {
        /// <summary>
        /// Suffixes are in display order, and the display template pairs neighbouring entries: _11
        /// with _10, _21 with _20, and _31 with _30, one pair per line.
        /// </summary>
        private static readonly string[] DayFieldSuffixes = { "_11", "_10", "_21", "_20", "_31", "_30" };

        protected TemplateField CreateDay23Field(ITemplate editTemplate)
        {
            // Day 23 takes its edit template from the caller and numbers its labels lbl2_38 to
            // lbl2_43, and it sorts on its _21 field rather than _11.
            return CreateDayField(23, "Day23_21", editTemplate, "lbl2_", 38);
        }

        protected TemplateField CreateDay24Field()
        {
            // Labels become lbl24_32 to lbl24_37, while the edit box edits only Day24_11.
            return CreateDayField(24, "Day24_11", new DayTextBoxTemplate("TextBox58", "Day24_11"), "lbl24_", 32);
        }

        protected TemplateField CreateDay25Field()
        {
            return CreateDayField(25, "Day25_11", new DayTextBoxTemplate("TextBox59", "Day25_11"), "lbl25_", 32);
        }

        /// <summary>
        /// Returns only the text box template bound to Day26_11, not a whole column.
        /// </summary>
        protected ITemplate CreateDay26EditTemplate()
        {
            return new DayTextBoxTemplate("TextBox60", "Day26_11");
        }

        /// <summary>
        /// Each suffix gives one label ID and one field name at the same index, and
        /// DayTimesTemplate relies on that to match labels to fields. For example, day 25 with
        /// prefix lbl25_ and first number 32 gives lbl25_32 for Day25_11 through lbl25_37 for
        /// Day25_30.
        /// </summary>
        private static TemplateField CreateDayField(int day, string sortExpression, ITemplate editTemplate, string labelPrefix, int firstLabelNumber)
        {
            string[] labelIds = new string[DayFieldSuffixes.Length];
            string[] fields = new string[DayFieldSuffixes.Length];
            for (int i = 0; i < DayFieldSuffixes.Length; i++)
            {
                labelIds[i] = labelPrefix + (firstLabelNumber + i).ToString(CultureInfo.InvariantCulture);
                fields[i] = "Day" + day.ToString(CultureInfo.InvariantCulture) + DayFieldSuffixes[i];
            }

            TemplateField field = new TemplateField();
            field.EditItemTemplate = editTemplate;
            field.ItemTemplate = new DayTimesTemplate(labelIds, fields);
            // The header is the day number followed by 日, for example 25日.
            field.HeaderText = day.ToString(CultureInfo.InvariantCulture) + "日";
            field.SortExpression = sortExpression;
            return field;
        }

        /// <summary>
        /// Applies the page's stylesheet theme skin. A container that is not yet on a page leaves
        /// the control unskinned.
        /// </summary>
        private static void ApplySkin(WebControl control, Control container)
        {
            if (container.Page != null)
            {
                control.ApplyStyleSheetSkin(container.Page);
            }
        }

        private sealed class DayTextBoxTemplate : IBindableTemplate
        {
            private readonly string _textBoxId;
            private readonly string _field;

            public DayTextBoxTemplate(string textBoxId, string field)
            {
                _textBoxId = textBoxId;
                _field = field;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl("\r\n                    "));
                TextBox textBox = new TextBox();
                ApplySkin(textBox, container);
                textBox.ID = _textBoxId;
                textBox.DataBinding += (sender, e) =>
                {
                    // The data item comes from the text box's binding container, which is the row.
                    // With no data item, the text keeps its current value.
                    object dataItem = DataBinder.GetDataItem(textBox.BindingContainer);
                    if (dataItem != null)
                    {
                        textBox.Text = Convert.ToString(DataBinder.Eval(dataItem, _field), CultureInfo.CurrentCulture);
                    }
                };
                container.Controls.Add(textBox);
                container.Controls.Add(new LiteralControl("\r\n                "));
            }

            /// <summary>
            /// If the text box cannot be found, the returned dictionary has no entry for the field.
            /// </summary>
            public IOrderedDictionary ExtractValues(Control container)
            {
                TextBox textBox = container.FindControl(_textBoxId) as TextBox;
                OrderedDictionary values = new OrderedDictionary();
                if (textBox != null)
                {
                    values[_field] = textBox.Text;
                }
                return values;
            }
        }

        private sealed class DayTimesTemplate : IBindableTemplate
        {
            private readonly string[] _labelIds;
            private readonly string[] _fields;

            public DayTimesTemplate(string[] labelIds, string[] fields)
            {
                _labelIds = labelIds;
                _fields = fields;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl("\r\n                    "));
                for (int i = 0; i < _labelIds.Length; i++)
                {
                    if (i > 0)
                    {
                        // Odd indexes close a pair with a dash, and even indexes from 2 start a
                        // new line, so the six labels render as three lines shaped a-b.
                        container.Controls.Add(new LiteralControl(i % 2 == 1 ? "-" : "<br />\r\n                    "));
                    }
                    container.Controls.Add(CreateLabel(container, _labelIds[i], _fields[i]));
                }
                container.Controls.Add(new LiteralControl("\r\n                "));
            }

            private static Label CreateLabel(Control container, string id, string field)
            {
                Label label = new Label();
                ApplySkin(label, container);
                label.ID = id;
                label.DataBinding += (sender, e) =>
                {
                    object dataItem = DataBinder.GetDataItem(label.BindingContainer);
                    if (dataItem != null)
                    {
                        // The {0:t} format keeps only the time part, in the current culture's
                        // short time pattern, for example 8:30 AM under en-US.
                        label.Text = Convert.ToString(DataBinder.Eval(dataItem, field, "{0:t}"), CultureInfo.CurrentCulture);
                    }
                };
                return label;
            }

            /// <summary>
            /// Returns the displayed, already formatted time text rather than the original value.
            /// Labels that are not found are left out.
            /// </summary>
            public IOrderedDictionary ExtractValues(Control container)
            {
                OrderedDictionary values = new OrderedDictionary();
                for (int i = 0; i < _labelIds.Length; i++)
                {
                    Label label = container.FindControl(_labelIds[i]) as Label;
                    if (label != null)
                    {
                        values[_fields[i]] = label.Text;
                    }
                }
                return values;
            }
        }
    }
}
