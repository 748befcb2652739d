/*
 * Builds the GridView template columns for days 18 to 20 of the attendance list. Each column pairs
 * a display template with an optional edit template. The display template shows three rows of two
 * labels and formats bound values as short times; the edit template holds one text box. Both fill
 * their controls in DataBinding handlers that read the row's data item, and both return values
 * through ExtractValues under keys of the form Day{day}_{slot}, which GridView's two-way binding
 * collects. CreateDayFields18To20 is an iterator, so the columns are built only when the caller
 * enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class AttendanceList
    {
        #region 18日～20日の列
        //18日～20日の列を作成
        protected IEnumerable<TemplateField> CreateDayFields18To20()
        {
            // Day 18 gets an edit template like the other days, so it shows an input box in edit mode.
            yield return CreateDayField(18, "TextBox20");
            // Here the text box ID is two above the day number: day 19 gives TextBox21 and day 20
            // gives TextBox22.
            yield return CreateDayField(19, "TextBox21");
            yield return CreateDayField(20, "TextBox22");
        }

        //日ごとの列を作成
        protected TemplateField CreateDayField(int day, string editTextBoxId)
        {
            TemplateField field = new TemplateField();
            // A null ID leaves EditItemTemplate unset, so the column gets no input box.
            if (editTextBoxId != null)
            {
                field.EditItemTemplate = new DayEditTemplate(day, editTextBoxId);
            }
            field.ItemTemplate = new DayItemTemplate(day);
            field.HeaderText = day + "日";
            // Sorting uses Day{day}_11, the same field the edit box binds, e.g. Day19_11.
            field.SortExpression = "Day" + day + "_11";
            return field;
        }
        #endregion

        #region 表示用テンプレート
        //勤務状態と時刻を3段で表示
        private sealed class DayItemTemplate : IBindableTemplate
        {
            private readonly int day;

            public DayItemTemplate(int day)
            {
                this.day = day;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl("\r\n                    "));
                // Each row r shows slot r1, a dash, then slot r0; for day 18, row 2 yields
                // lbl18_21 - lbl18_20.
                for (int row = 1; row <= 3; row++)
                {
                    container.Controls.Add(CreateLabel(row + "1"));
                    container.Controls.Add(new LiteralControl("-"));
                    container.Controls.Add(CreateLabel(row + "0"));
                    // Rows 1 and 2 end with a line break; row 3 does not.
                    container.Controls.Add(new LiteralControl(row < 3 ? "<br />\r\n                    " : "\r\n                "));
                }
            }

            /// <summary>
            /// Reads the six labels back in display order (Day{day}_11, _10, _21, _20, _31, _30); a
            /// label that is not found adds no key.
            /// </summary>
            public IOrderedDictionary ExtractValues(Control container)
            {
                OrderedDictionary values = new OrderedDictionary();
                for (int row = 1; row <= 3; row++)
                {
                    AddValue(container, values, row + "1");
                    AddValue(container, values, row + "0");
                }
                return values;
            }

            private void AddValue(Control container, OrderedDictionary values, string slot)
            {
                Label label = container.FindControl("lbl" + day + "_" + slot) as Label;
                if (label != null)
                {
                    values["Day" + day + "_" + slot] = label.Text;
                }
            }

            private Label CreateLabel(string slot)
            {
                Label label = new Label();
                label.ID = "lbl" + day + "_" + slot;
                label.DataBinding += (sender, e) =>
                {
                    Label target = (Label)sender;
                    // GetDataItem on the naming container, which is the grid row, gives that row's
                    // data item; with no item the label keeps its text.
                    object item = DataBinder.GetDataItem(target.NamingContainer);
                    if (item != null)
                    {
                        // The {0:t} format renders a DateTime value as the current culture's short
                        // time.
                        target.Text = DataBinder.Eval(item, "Day" + day + "_" + slot, "{0:t}");
                    }
                };
                return label;
            }
        }
        #endregion

        #region 編集用テンプレート
        //勤務内容の入力欄
        private sealed class DayEditTemplate : IBindableTemplate
        {
            private readonly int day;
            private readonly string textBoxId;

            public DayEditTemplate(int day, string textBoxId)
            {
                this.day = day;
                this.textBoxId = textBoxId;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(new LiteralControl("\r\n                    "));
                TextBox textBox = new TextBox();
                // ExtractValues finds the box again by this same ID, so the two must match.
                textBox.ID = textBoxId;
                textBox.DataBinding += (sender, e) =>
                {
                    TextBox target = (TextBox)sender;
                    object item = DataBinder.GetDataItem(target.NamingContainer);
                    if (item != null)
                    {
                        // Unlike the display labels, the raw value of slot 11 is shown without
                        // time formatting.
                        target.Text = Convert.ToString(DataBinder.Eval(item, "Day" + day + "_11"), System.Globalization.CultureInfo.CurrentCulture);
                    }
                };
                container.Controls.Add(textBox);
                container.Controls.Add(new LiteralControl("\r\n                "));
            }

            public IOrderedDictionary ExtractValues(Control container)
            {
                OrderedDictionary values = new OrderedDictionary();
                TextBox textBox = container.FindControl(textBoxId) as TextBox;
                if (textBox != null)
                {
                    // Writes back under Day{day}_11, the value shown first in row 1 of display
                    // mode.
                    values["Day" + day + "_11"] = textBox.Text;
                }
                return values;
            }
        }
        #endregion
    }
}
