/*
 * Builds the grid columns for days 20 to 22 in code rather than markup. Each column's item
 * template shows six time labels, which are the three start/end pairs of that day. Days 21 and 22
 * also get an edit template with one text box bound to a single column. Each template is a
 * CompiledBindableTemplateBuilder made from two delegates. One adds controls to the container and
 * hooks their DataBinding to Eval on a column name. The other finds those controls by ID and
 * returns their text in an OrderedDictionary keyed by the same column name.
 */
using CommonLib;
using CommonLib.AttendanceV2;
using CommonLib.DB;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        // Start/end pairs of the three shifts of a day, in display order.
        private static readonly string[] ShiftFieldSuffixes = { "_11", "_10", "_21", "_20", "_31", "_30" };

        protected IList<TemplateField> CreateDayFields()
        {
            // Day 20 passes no edit template, so in edit mode that column shows its item template.
            // Every day starts its label numbers at 32, so IDs differ only by prefix; for example,
            // day 21 gets lbl21_32 to lbl21_37.
            return new List<TemplateField>
            {
                CreateDayField("20日", "Day20_11", null, CreateShiftItemTemplate("lbl20_", 32, "Day20")),
                CreateDayField("21日", "Day21_11", CreateShiftEditTemplate("TextBox55", "Day21_11"), CreateShiftItemTemplate("lbl21_", 32, "Day21")),
                CreateDayField("22日", "Day22_31", CreateShiftEditTemplate("TextBox56", "Day22_31"), CreateShiftItemTemplate("lbl22_", 32, "Day22"))
            };
        }

        private static TemplateField CreateDayField(string headerText, string sortExpression, ITemplate editTemplate, ITemplate itemTemplate)
        {
            TemplateField field = new TemplateField();
            // A null edit template leaves EditItemTemplate unset rather than assigning null.
            if (editTemplate != null)
            {
                field.EditItemTemplate = editTemplate;
            }
            field.ItemTemplate = itemTemplate;
            field.HeaderText = headerText;
            field.SortExpression = sortExpression;
            return field;
        }

        private ITemplate CreateShiftEditTemplate(string textBoxId, string dataField)
        {
            return new CompiledBindableTemplateBuilder(
                container =>
                {
                    IParserAccessor parser = container;
                    parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
                    TextBox textBox = new TextBox();
                    // Ties the box to this page the way parsed markup controls are tied, before
                    // the page's skin is applied.
                    textBox.TemplateControl = this;
                    textBox.ApplyStyleSheetSkin(this);
                    textBox.ID = textBoxId;
                    textBox.DataBinding += (sender, e) =>
                    {
                        TextBox box = (TextBox)sender;
                        // Text is set only when a data item is being bound; otherwise the box
                        // keeps whatever text it already has.
                        if (Page.GetDataItem() != null)
                        {
                            // Convert.ToString turns a null or DBNull column value into an empty
                            // string.
                            box.Text = Convert.ToString(Eval(dataField), CultureInfo.CurrentCulture);
                        }
                    };
                    parser.AddParsedSubObject(textBox);
                    parser.AddParsedSubObject(new LiteralControl("\r\n                "));
                },
                container =>
                {
                    OrderedDictionary values = new OrderedDictionary();
                    // If the box is not found, the dictionary stays empty and no value is returned
                    // for that column.
                    TextBox textBox = container.FindControl(textBoxId) as TextBox;
                    if (textBox != null)
                    {
                        values[dataField] = textBox.Text;
                    }
                    return values;
                });
        }

        private ITemplate CreateShiftItemTemplate(string labelPrefix, int firstLabelNumber, string fieldPrefix)
        {
            return new CompiledBindableTemplateBuilder(
                container =>
                {
                    IParserAccessor parser = container;
                    parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
                    // Even indexes are starts and get a "-" after them. Odd indexes are ends and
                    // get a line break, except the last one. The result is three lines shaped like
                    // start-end.
                    for (int i = 0; i < ShiftFieldSuffixes.Length; i++)
                    {
                        string dataField = fieldPrefix + ShiftFieldSuffixes[i];
                        Label label = new Label();
                        label.TemplateControl = this;
                        label.ApplyStyleSheetSkin(this);
                        // With prefix lbl22_ and index 3, the ID is lbl22_35, and the label binds
                        // Day22_20.
                        label.ID = labelPrefix + (firstLabelNumber + i);
                        label.DataBinding += (sender, e) =>
                        {
                            Label target = (Label)sender;
                            if (Page.GetDataItem() != null)
                            {
                                // The {0:t} format renders the value as a short time in the
                                // current culture.
                                target.Text = Convert.ToString(Eval(dataField, "{0:t}"), CultureInfo.CurrentCulture);
                            }
                        };
                        parser.AddParsedSubObject(label);
                        if (i % 2 == 0)
                        {
                            parser.AddParsedSubObject(new LiteralControl("-"));
                        }
                        else if (i < ShiftFieldSuffixes.Length - 1)
                        {
                            parser.AddParsedSubObject(new LiteralControl("<br />\r\n                    "));
                        }
                    }
                    parser.AddParsedSubObject(new LiteralControl("\r\n                "));
                },
                container =>
                {
                    OrderedDictionary values = new OrderedDictionary();
                    for (int i = 0; i < ShiftFieldSuffixes.Length; i++)
                    {
                        // Uses the same ID and column-name pairing as the build delegate, so each
                        // label's text returns under the field it was bound from.
                        Label label = container.FindControl(labelPrefix + (firstLabelNumber + i)) as Label;
                        if (label != null)
                        {
                            values[fieldPrefix + ShiftFieldSuffixes[i]] = label.Text;
                        }
                    }
                    return values;
                });
        }
    }
}
