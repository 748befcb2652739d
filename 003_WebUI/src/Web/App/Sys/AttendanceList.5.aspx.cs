/*
 * Builds the per-day attendance columns of a grid in code. BuildDayField pairs an edit template, a
 * single text box bound to the day's first time field, with an item template that shows all six
 * time fields as labels. Each template has an extractor that finds those controls by the same
 * generated IDs and returns their text keyed by field name for two-way binding. The ID and
 * field-name helpers are shared by builders and extractors, so they must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Transactions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        private BLL.SalMonthlyWorker salMonthlyWorker = new BLL.SalMonthlyWorker();
        private BLL.SalaryWrokCalendar salaryWrokCalendar = new BLL.SalaryWrokCalendar();

        // Field suffixes shown in a day cell, in display order: in/out of each of three shifts.
        private static readonly string[] DayTimeFields = { "11", "10", "21", "20", "31", "30" };

        /// <summary>
        /// Whitespace literals placed around each template's controls; they change only the
        /// rendered markup, not binding.
        /// </summary>
        private const string TemplateIndent = "\r\n                    ";
        private const string TemplateEnd = "\r\n                ";

        private TemplateField BuildDayField(int day)
        {
            TemplateField field = new TemplateField();
            // Each extractor looks controls up by the ID its builder assigned, so changing one
            // side alone makes the extracted dictionary come back without that field.
            field.EditItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayEditTemplate(container, day),
                container => ExtractDayEditValues(container, day));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(
                container => BuildDayItemTemplate(container, day),
                container => ExtractDayItemValues(container, day));
            field.HeaderText = day + "日";
            // Sorting uses only the day's first field, so the column for day 7 sorts by Day7_11.
            field.SortExpression = DayField(day, "11");
            return field;
        }

        private static string DayField(int day, string suffix)
        {
            // For example, day 5 with suffix 21 gives Day5_21, which must name a column of the
            // bound data for Eval to succeed.
            return "Day" + day + "_" + suffix;
        }

        private static string DayTextBoxId(int day)
        {
            // The offset keeps IDs distinct per day: day 1 gives TextBox35 and day 31 gives
            // TextBox65.
            return "TextBox" + (day + 34);
        }

        private static string DayLabelId(int day, int index)
        {
            // The index is the position in DayTimeFields, so day 3's labels run from lbl3_32 to
            // lbl3_37.
            return "lbl" + day + "_" + (32 + index);
        }

        private void BuildDayEditTemplate(Control container, int day)
        {
            string field = DayField(day, "11");
            System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = DayTextBoxId(day);
            textBox.DataBinding += (sender, e) =>
            {
                // Binding is skipped when there is no current data item, leaving the text box
                // empty.
                if (Page.GetDataItem() != null)
                {
                    ((System.Web.UI.WebControls.TextBox)sender).Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
                }
            };

            container.Controls.Add(new LiteralControl(TemplateIndent));
            container.Controls.Add(textBox);
            container.Controls.Add(new LiteralControl(TemplateEnd));
        }

        private IOrderedDictionary ExtractDayEditValues(Control container, int day)
        {
            System.Web.UI.WebControls.TextBox textBox = (System.Web.UI.WebControls.TextBox)container.FindControl(DayTextBoxId(day));
            OrderedDictionary values = new OrderedDictionary();
            if (textBox != null)
            {
                // Only the first field is written back, because the edit template has no editor
                // for the other five time fields.
                values[DayField(day, "11")] = textBox.Text;
            }
            return values;
        }

        private void BuildDayItemTemplate(Control container, int day)
        {
            container.Controls.Add(new LiteralControl(TemplateIndent));
            for (int i = 0; i < DayTimeFields.Length; i++)
            {
                if (i > 0)
                {
                    // Odd positions join a pair with a dash and even positions start a new line:
                    // i=1 adds "-", i=2 adds a break. A cell therefore renders as three
                    // dash-joined pairs on separate lines.
                    container.Controls.Add(new LiteralControl(i % 2 == 1 ? "-" : "<br />" + TemplateIndent));
                }
                container.Controls.Add(CreateTimeLabel(DayLabelId(day, i), DayField(day, DayTimeFields[i])));
            }
            container.Controls.Add(new LiteralControl(TemplateEnd));
        }

        private System.Web.UI.WebControls.Label CreateTimeLabel(string id, string field)
        {
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.DataBinding += (sender, e) =>
            {
                // The {0:t} format renders each value as a short time in the current culture, and
                // a null or DBNull field yields an empty label.
                if (Page.GetDataItem() != null)
                {
                    ((System.Web.UI.WebControls.Label)sender).Text = Convert.ToString(Eval(field, "{0:t}"), CultureInfo.CurrentCulture);
                }
            };
            return label;
        }

        private IOrderedDictionary ExtractDayItemValues(Control container, int day)
        {
            System.Web.UI.WebControls.Label[] labels = new System.Web.UI.WebControls.Label[DayTimeFields.Length];
            for (int i = 0; i < DayTimeFields.Length; i++)
            {
                labels[i] = (System.Web.UI.WebControls.Label)container.FindControl(DayLabelId(day, i));
            }

            OrderedDictionary values = new OrderedDictionary();
            for (int i = 0; i < DayTimeFields.Length; i++)
            {
                // Labels that were not found stay null and are skipped, so their fields are absent
                // from the result.
                if (labels[i] != null)
                {
                    // The value returned is the formatted label text, not the original time value.
                    values[DayField(day, DayTimeFields[i])] = labels[i].Text;
                }
            }
            return values;
        }
    }
}
