/*
 * Builds in code the grid column for one day of the month, with a template that shows values and a
 * template that edits them. CreateDayField gives each template a build delegate and an extract
 * delegate. The extract delegate finds the controls by the same IDs the build delegate gave them
 * and reads them back into ordered dictionaries keyed by column name. The edit template holds one
 * TextBox bound to DayN_11. The item template holds six labels bound to the six dayTimeColumns.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;


namespace Web.App.Sys
{
	public partial class AttendanceList
	{
        /// <summary>
        /// These are the suffixes of the six per-day columns, taken in pairs. Index order sets both
        /// the label IDs and the on-screen layout.
        /// </summary>
        private static readonly string[] dayTimeColumns = { "11", "10", "21", "20", "31", "30" };

        protected TemplateField CreateDayField(int day, string textBoxId)
        {
            TemplateField field = new TemplateField();
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayEditTemplate(container, day, textBoxId),
                container => ExtractDayEditValues(container, day, textBoxId));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayItemTemplate(container, day),
                container => ExtractDayItemValues(container, day));
            field.HeaderText = day + "日";
            // Sorting uses the same first column, DayN_11, that the edit template binds.
            field.SortExpression = DayColumn(day, "11");
            return field;
        }

        private static string DayColumn(int day, string suffix)
        {
            return "Day" + day + "_" + suffix;
        }

        private void BuildDayEditTemplate(Control container, int day, string textBoxId)
        {
            TextBox txt = new TextBox();
            txt.ID = textBoxId;
            string column = DayColumn(day, "11");
            // The text is read at data-binding time from the current data item, so the TextBox is
            // filled only when the grid binds.
            txt.DataBinding += (sender, e) =>
            {
                if (this.Page.GetDataItem() != null)
                {
                    txt.Text = Convert.ToString(Eval(column), CultureInfo.CurrentCulture);
                }
            };

            container.Controls.Add(new LiteralControl("\r\n                    "));
            container.Controls.Add(txt);
            container.Controls.Add(new LiteralControl("\r\n                "));
        }

        private IOrderedDictionary ExtractDayEditValues(Control container, int day, string textBoxId)
        {
            OrderedDictionary values = new OrderedDictionary();
            TextBox txt = container.FindControl(textBoxId) as TextBox;
            if (txt != null)
            {
                // The key matches the column the text box was bound from.
                values[DayColumn(day, "11")] = txt.Text;
            }
            return values;
        }

        private void BuildDayItemTemplate(Control container, int day)
        {
            container.Controls.Add(new LiteralControl("\r\n                    "));
            for (int i = 0; i < dayTimeColumns.Length; i++)
            {
                Label lbl = new Label();
                // The IDs run from lbl{day}_32 to lbl{day}_37. For example, day 5 with i = 2 gives
                // "lbl5_34", bound to Day5_21. ExtractDayItemValues rebuilds these same IDs.
                lbl.ID = "lbl" + day + "_" + (32 + i);
                string column = DayColumn(day, dayTimeColumns[i]);
                lbl.DataBinding += (sender, e) =>
                {
                    if (this.Page.GetDataItem() != null)
                    {
                        // "{0:t}" applies the current culture's short time pattern.
                        lbl.Text = Convert.ToString(Eval(column, "{0:t}"), CultureInfo.CurrentCulture);
                    }
                };
                container.Controls.Add(lbl);

                // A "-" follows each even index and a line break follows each odd one, which gives
                // three lines: 11-10, 21-20, 31-30.
                if (i == dayTimeColumns.Length - 1)
                {
                    container.Controls.Add(new LiteralControl("\r\n                "));
                }
                else if (i % 2 == 0)
                {
                    container.Controls.Add(new LiteralControl("-"));
                }
                else
                {
                    container.Controls.Add(new LiteralControl("<br />\r\n                    "));
                }
            }
        }

        private IOrderedDictionary ExtractDayItemValues(Control container, int day)
        {
            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < dayTimeColumns.Length; i++)
            {
                // A label that is not found is skipped, so the dictionary may hold fewer than six
                // entries.
                Label lbl = container.FindControl("lbl" + day + "_" + (32 + i)) as Label;
                if (lbl != null)
                {
                    values[DayColumn(day, dayTimeColumns[i])] = lbl.Text;
                }
            }
            return values;
        }
    }
}
