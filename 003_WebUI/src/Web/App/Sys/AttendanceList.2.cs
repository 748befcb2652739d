/*
 * Colours attendance grid cells red according to the text they display. For each data row the
 * GridView binds, the row-bound handler fetches six labels from the row template. It takes the
 * part of each label's text before the first '-' and compares it with a fixed set of clock
 * strings. Any label whose leading part matches gets a red foreground. Labels that don't match
 * keep whatever colour they already have.
 */
namespace Web.App.Sys
{
    using CommonManage.Codes;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    public partial class AttendanceList : Page
    {
        /// <summary>
        /// Handles the GridView's RowDataBound event, which fires once per row after that row's
        /// controls are data-bound. The labels' Text is therefore already filled in here. Reading
        /// it from the controls, rather than from the data item, means the check sees exactly the
        /// text the row's template produced.
        /// </summary>
        protected void AttendanceGridView_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            DataRowView dataItem = (DataRowView) e.Row.DataItem;
            // Only data rows carry the six labels. Header, footer and pager rows also raise this
            // event, and without this guard FindControl would return null for them.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The six label IDs must exist in the row template. If one is missing, FindControl
                // returns null and reading its Text below throws.
                Label label = (Label) e.Row.FindControl("lbl26_32");
                Label label2 = (Label) e.Row.FindControl("lbl26_33");
                Label label3 = (Label) e.Row.FindControl("lbl26_34");
                Label label4 = (Label) e.Row.FindControl("lbl26_35");
                Label label5 = (Label) e.Row.FindControl("lbl26_36");
                Label label6 = (Label) e.Row.FindControl("lbl26_37");
                // Split keeps only the first piece for the checks below. "08:20-17:30" gives
                // ["08:20","17:30"], and element 0 is "08:20". Text with no '-' comes back whole
                // as element 0, so "08:20" alone still matches. Empty text gives [""], which
                // matches nothing, so indexing [0] is always in range.
                string[] strArray = label.Text.Split(new char[] { '-' });
                string[] strArray2 = label2.Text.Split(new char[] { '-' });
                string[] strArray3 = label3.Text.Split(new char[] { '-' });
                string[] strArray4 = label4.Text.Split(new char[] { '-' });
                string[] strArray5 = label5.Text.Split(new char[] { '-' });
                string[] strArray6 = label6.Text.Split(new char[] { '-' });
                // The comparisons are exact, ordinal string matches. "8:15" without the leading
                // zero, "08:15 " with a trailing space, or an in-between value such as "08:17"
                // does not match. The same test repeats for each of the six labels.
                if (strArray[0] == "08:15")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:15")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:15")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:15")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:15")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:15")
                {
                    label6.ForeColor = Color.Red;
                }
                // Every block sets the same colour and nothing ever resets it. The order of the
                // checks therefore doesn't change the outcome: a label turns red if its leading
                // part equals any one of the listed strings.
                if (strArray[0] == "08:20")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:20")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:20")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:20")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:20")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:20")
                {
                    label6.ForeColor = Color.Red;
                }
                // The listed strings run from 08:15 to 08:55 in five-minute steps, eight values in
                // all. A value outside this exact set, such as "09:00" or "08:10", leaves the
                // label's colour unchanged.
                if (strArray[0] == "08:25")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:25")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:25")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:25")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:25")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:25")
                {
                    label6.ForeColor = Color.Red;
                }
                // To add or remove a matched value, change the matching block for all six labels
                // together. Otherwise some of the six cells will colour differently from the
                // others for the same text.
                if (strArray[0] == "08:30")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:30")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:30")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:30")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:30")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:30")
                {
                    label6.ForeColor = Color.Red;
                }
                if (strArray[0] == "08:35")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:35")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:35")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:35")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:35")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:35")
                {
                    label6.ForeColor = Color.Red;
                }
                // ForeColor on a Label renders as an inline colour style on the generated element.
                // A CSS rule on the grid cannot override it unless that rule has higher priority.
                if (strArray[0] == "08:40")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:40")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:40")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:40")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:40")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:40")
                {
                    label6.ForeColor = Color.Red;
                }
                if (strArray[0] == "08:45")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:45")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:45")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:45")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:45")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:45")
                {
                    label6.ForeColor = Color.Red;
                }
                if (strArray[0] == "08:50")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:50")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:50")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:50")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:50")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:50")
                {
                    label6.ForeColor = Color.Red;
                }
                // This is the last value in the set. A label whose leading part is "08:55" turns
                // red, while "08:56" or "09:00" stays in its existing colour.
                if (strArray[0] == "08:55")
                {
                    label.ForeColor = Color.Red;
                }
                if (strArray2[0] == "08:55")
                {
                    label2.ForeColor = Color.Red;
                }
                if (strArray3[0] == "08:55")
                {
                    label3.ForeColor = Color.Red;
                }
                if (strArray4[0] == "08:55")
                {
                    label4.ForeColor = Color.Red;
                }
                if (strArray5[0] == "08:55")
                {
                    label5.ForeColor = Color.Red;
                }
                if (strArray6[0] == "08:55")
                {
                    label6.ForeColor = Color.Red;
                }
            }
        }
    }
}
