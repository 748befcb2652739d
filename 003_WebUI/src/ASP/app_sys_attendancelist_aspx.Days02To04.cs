/*
 * Builds the controls for the day 2, day 3 and day 4 columns of the attendance grid, and carries
 * the first part of the day 5 column. Each day's TemplateField has two bindable templates. The
 * display template lays out six time labels as three "start-end" lines, and the edit template
 * holds a single TextBox. When a row is data-bound, each control's DataBinding handler reads one
 * DayN_xy field of the current row through Eval. The matching extract method later walks the same
 * controls by ID and returns their Text under the same field names. The control IDs, field names
 * and template builders must stay in step, because FindControl looks up by ID string and the
 * extracted values are keyed by field name.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace ASP
{
	public partial class app_sys_attendancelist_aspx : global::Web.App.Sys.AttendanceList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
	{
		/// <summary>
		/// Fills lbl2_21 when its row is data-bound, using the Day2_21 field of the current data
		/// item.
		/// </summary>
		public void __DataBinding__control44(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			// When there is no current data item, the handler leaves the label's Text as it was
			// instead of evaluating a field.
			if (Page.GetDataItem() != null)
			{
				// The "{0:t}" format renders a DateTime in the current culture's short time
				// pattern. For example, 9:05 with an "HH:mm" pattern gives "09:05", so only the
				// time of day shows. Convert.ToString with CurrentCulture turns a null result into
				// an empty string.
				target.Text = System.Convert.ToString(Eval("Day2_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Creates lbl2_20, the second label on the second line of the day 2 display template. The
		/// ID must match the lookup in __ExtractValues__control41.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control45()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl2_20";
			label.DataBinding += new EventHandler(__DataBinding__control45);
			return label;
		}
		/// <summary>
		/// Binds lbl2_20 to Day2_20 with the short time format, under the same data item guard as
		/// the other labels.
		/// </summary>
		public void __DataBinding__control45(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day2_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Creates lbl2_31, the first label on the third line of the day 2 display template, and
		/// wires its binding handler before the control is returned.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control46()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl2_31";
			label.DataBinding += new EventHandler(__DataBinding__control46);
			return label;
		}
		/// <summary>
		/// Binds lbl2_31 to Day2_31. Changing the field name here without changing it in
		/// __ExtractValues__control41 would make the displayed and extracted keys differ.
		/// </summary>
		public void __DataBinding__control46(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day2_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Creates lbl2_30, the last label of the day 2 display template.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control47()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl2_30";
			label.DataBinding += new EventHandler(__DataBinding__control47);
			return label;
		}
		/// <summary>
		/// Binds lbl2_30 to Day2_30 as a short time string.
		/// </summary>
		public void __DataBinding__control47(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day2_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Builds the day 2 display template inside the container it is given, adding children in
		/// order. The _11 and _10 labels form the first line, joined by "-" and ended by a &lt;br
		/// /&gt;, then come _21/_20 and then _31/_30. A row with 9:00 and 18:00 in Day2_11 and
		/// Day2_10 therefore starts with "9:00-18:00" under a culture whose short time pattern is
		/// "H:mm".
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control41(System.Web.UI.Control __ctrl)
		{
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			// The literal whitespace is kept as child controls so the rendered markup keeps its
			// line layout. Removing it changes only whitespace, not the values.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			Label label = __BuildControl__control42();
			__parser.AddParsedSubObject(label);
			// The dash is the only separator between each pair's two times. Pairs are ordered _x1
			// first, then _x0.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label1 = __BuildControl__control43();
			__parser.AddParsedSubObject(label1);
			// The <br /> literal ends each pair's line, so the three pairs render as three lines
			// within the one grid cell.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label2 = __BuildControl__control44();
			__parser.AddParsedSubObject(label2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label3 = __BuildControl__control45();
			__parser.AddParsedSubObject(label3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label4 = __BuildControl__control46();
			__parser.AddParsedSubObject(label4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label5 = __BuildControl__control47();
			__parser.AddParsedSubObject(label5);
			// Trailing whitespace before the cell closes. The template now holds six labels and
			// seven separator or whitespace literals.
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		/// <summary>
		/// Collects the day 2 display values for two-way binding. It finds each label by ID in the
		/// row's container and stores its Text under the matching Day2 field name.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control41(System.Web.UI.Control __container)
		{
			// FindControl returns null when no control has that ID in the container's naming
			// scope. The null checks below then leave that key out of the result.
			Label label = ((Label)(__container.FindControl("lbl2_11")));
			Label label1 = ((Label)(__container.FindControl("lbl2_10")));
			Label label2 = ((Label)(__container.FindControl("lbl2_21")));
			Label label3 = ((Label)(__container.FindControl("lbl2_20")));
			Label label4 = ((Label)(__container.FindControl("lbl2_31")));
			Label label5 = ((Label)(__container.FindControl("lbl2_30")));
			// OrderedDictionary keeps insertion order, so keys come out in _11, _10, _21, _20,
			// _31, _30 order, the same order the labels are laid out.
			System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
			// Only labels that were found add an entry. An empty container yields an empty
			// dictionary, not an error.
			if ((label != null))
			{
				__values["Day2_11"] = label.Text;
			}
			if ((label1 != null))
			{
				__values["Day2_10"] = label1.Text;
			}
			if ((label2 != null))
			{
				__values["Day2_21"] = label2.Text;
			}
			if ((label3 != null))
			{
				__values["Day2_20"] = label3.Text;
			}
			if ((label4 != null))
			{
				__values["Day2_31"] = label4.Text;
			}
			if ((label5 != null))
			{
				__values["Day2_30"] = label5.Text;
			}
			// The values are the displayed, already formatted strings, for example "9:00", not the
			// original DateTime values.
			return __values;
		}
		/// <summary>
		/// Assembles the day 2 column: an edit template and a display template, each a
		/// CompiledBindableTemplateBuilder pairing a build method with the extract method for the
		/// same controls.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TemplateField __BuildControl__control38() {
			TemplateField __ctrl = new TemplateField();
			// The edit template uses __BuildControl__control39 and __ExtractValues__control39, so
			// editing a day 2 row swaps the six labels for those controls.
			__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control39), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control39));
			// The display template pairs the label layout of __BuildControl__control41 with the
			// extraction of those same six label IDs.
			__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control41), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control41));
			// The header label of the column. Days 3 and 4 use the same form with their own day
			// number.
			__ctrl.HeaderText = "2日";
			// Sorting the column orders rows by Day2_11, the first time shown on the first line,
			// not by any of the other five fields.
			__ctrl.SortExpression = "Day2_11";
			return __ctrl;
		}
		/// <summary>
		/// Creates TextBox5, the single input of the day 3 edit template. It must carry this ID
		/// because __ExtractValues__control49 finds it by that string.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TextBox __BuildControl__control50()
		{
			TextBox textBox = new TextBox();
			textBox.TemplateControl = this;
			textBox.ApplyStyleSheetSkin(Page);
			textBox.ID = "TextBox5";
			// The handler is attached before the control is returned, so it runs when the
			// template's container is data-bound.
			textBox.DataBinding += new EventHandler(__DataBinding__control50);
			return textBox;
		}
		/// <summary>
		/// Loads the current Day3_11 value into TextBox5 for editing.
		/// </summary>
		public void __DataBinding__control50(object sender, EventArgs e)
		{
			TextBox target = (TextBox)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				// Unlike the labels, no format string is passed here. A DateTime is therefore
				// converted with the current culture's default full date and time form, not the
				// short time pattern.
				target.Text = System.Convert.ToString(Eval("Day3_11"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Builds the day 3 edit template: whitespace, TextBox5 and whitespace. Only Day3_11 can be
		/// edited through it, so the other five day 3 fields have no input in edit mode.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control49(System.Web.UI.Control __ctrl)
		{
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			TextBox textBox = __BuildControl__control50();
			__parser.AddParsedSubObject(textBox);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		/// <summary>
		/// Returns the edited text of TextBox5 under the key Day3_11. If the text box is not found,
		/// the dictionary stays empty and no day 3 value is sent back.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control49(System.Web.UI.Control __container)
		{
			// The cast succeeds on a null result, so a missing control reaches the null check
			// below instead of throwing here.
			TextBox textBox = ((TextBox)(__container.FindControl("TextBox5")));
			System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
			if ((textBox != null))
			{
				__values["Day3_11"] = textBox.Text;
			}
			return __values;
		}
		/// <summary>
		/// Creates lbl3_11, the first label of the day 3 display template. Labels 52 to 57 follow
		/// the day 2 pattern with the prefix changed from 2 to 3.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control52()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_11";
			label.DataBinding += new EventHandler(__DataBinding__control52);
			return label;
		}
		/// <summary>
		/// Binds lbl3_11 to Day3_11 in the short time format. This is the same field the edit text
		/// box shows in full, unformatted form.
		/// </summary>
		public void __DataBinding__control52(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control53()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_10";
			label.DataBinding += new EventHandler(__DataBinding__control53);
			return label;
		}
		/// <summary>
		/// Binds lbl3_10, the time after the dash on the first day 3 line.
		/// </summary>
		public void __DataBinding__control53(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control54()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_21";
			label.DataBinding += new EventHandler(__DataBinding__control54);
			return label;
		}
		/// <summary>
		/// Binds lbl3_21, the first time on the second day 3 line.
		/// </summary>
		public void __DataBinding__control54(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control55()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_20";
			label.DataBinding += new EventHandler(__DataBinding__control55);
			return label;
		}
		/// <summary>
		/// Binds lbl3_20, the second time on the second day 3 line.
		/// </summary>
		public void __DataBinding__control55(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control56()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_31";
			label.DataBinding += new EventHandler(__DataBinding__control56);
			return label;
		}
		/// <summary>
		/// Binds lbl3_31, the first time on the third day 3 line.
		/// </summary>
		public void __DataBinding__control56(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control57()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl3_30";
			label.DataBinding += new EventHandler(__DataBinding__control57);
			return label;
		}
		/// <summary>
		/// Binds lbl3_30, the final day 3 time.
		/// </summary>
		public void __DataBinding__control57(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day3_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Lays out the day 3 display cell in the same three-line "start-end" shape as day 2. Any
		/// change to the separators or the order should be made in all three day templates to keep
		/// the columns alike.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control51(System.Web.UI.Control __ctrl)
		{
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			Label label = __BuildControl__control52();
			__parser.AddParsedSubObject(label);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label1 = __BuildControl__control53();
			__parser.AddParsedSubObject(label1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label2 = __BuildControl__control54();
			__parser.AddParsedSubObject(label2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label3 = __BuildControl__control55();
			__parser.AddParsedSubObject(label3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label4 = __BuildControl__control56();
			__parser.AddParsedSubObject(label4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label5 = __BuildControl__control57();
			__parser.AddParsedSubObject(label5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		/// <summary>
		/// Reads the six day 3 labels back by ID into a Day3-keyed ordered dictionary. Missing
		/// labels are skipped, as in the day 2 version.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control51(System.Web.UI.Control __container)
		{
			Label label = ((Label)(__container.FindControl("lbl3_11")));
			Label label1 = ((Label)(__container.FindControl("lbl3_10")));
			Label label2 = ((Label)(__container.FindControl("lbl3_21")));
			Label label3 = ((Label)(__container.FindControl("lbl3_20")));
			Label label4 = ((Label)(__container.FindControl("lbl3_31")));
			Label label5 = ((Label)(__container.FindControl("lbl3_30")));
			System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
			if ((label != null))
			{
				__values["Day3_11"] = label.Text;
			}
			if ((label1 != null))
			{
				__values["Day3_10"] = label1.Text;
			}
			if ((label2 != null))
			{
				__values["Day3_21"] = label2.Text;
			}
			if ((label3 != null))
			{
				__values["Day3_20"] = label3.Text;
			}
			if ((label4 != null))
			{
				__values["Day3_31"] = label4.Text;
			}
			if ((label5 != null))
			{
				__values["Day3_30"] = label5.Text;
			}
			return __values;
		}
		/// <summary>
		/// Assembles the day 3 column from the control49 edit builder and the control51 display
		/// builder. The column's header and sort key both refer to day 3.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TemplateField __BuildControl__control48() {
			TemplateField __ctrl = new TemplateField();
			__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control49), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control49));
			__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control51), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control51));
			__ctrl.HeaderText = "3日";
			// Sorting by this column orders rows on the Day3_11 field only.
			__ctrl.SortExpression = "Day3_11";
			return __ctrl;
		}
		/// <summary>
		/// Creates TextBox6, the day 4 edit input. Its ID is the string that
		/// __ExtractValues__control59 searches for.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TextBox __BuildControl__control60()
		{
			TextBox textBox = new TextBox();
			textBox.TemplateControl = this;
			textBox.ApplyStyleSheetSkin(Page);
			textBox.ID = "TextBox6";
			textBox.DataBinding += new EventHandler(__DataBinding__control60);
			return textBox;
		}
		/// <summary>
		/// Loads Day4_11 into TextBox6 with no format string, matching the day 3 edit binding.
		/// </summary>
		public void __DataBinding__control60(object sender, EventArgs e)
		{
			TextBox target = (TextBox)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_11"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Builds the day 4 edit template around TextBox6 alone, so only Day4_11 is editable for
		/// day 4.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control59(System.Web.UI.Control __ctrl)
		{
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			TextBox textBox = __BuildControl__control60();
			__parser.AddParsedSubObject(textBox);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		/// <summary>
		/// Returns TextBox6's text under Day4_11, or an empty dictionary if the text box cannot be
		/// found in the container.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control59(System.Web.UI.Control __container)
		{
			TextBox textBox = ((TextBox)(__container.FindControl("TextBox6")));
			System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
			if ((textBox != null))
			{
				__values["Day4_11"] = textBox.Text;
			}
			return __values;
		}
		/// <summary>
		/// Creates lbl4_11, the first label of the day 4 display template. The IDs follow the
		/// lblD_xy form, where D is the day and xy matches the field suffix.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control62()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_11";
			label.DataBinding += new EventHandler(__DataBinding__control62);
			return label;
		}
		/// <summary>
		/// Binds lbl4_11 to Day4_11 in the short time format. The day 4 labels repeat the day 2 and
		/// day 3 binding pattern field for field.
		/// </summary>
		public void __DataBinding__control62(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_11", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control63()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_10";
			label.DataBinding += new EventHandler(__DataBinding__control63);
			return label;
		}
		public void __DataBinding__control63(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_10", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control64()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_21";
			label.DataBinding += new EventHandler(__DataBinding__control64);
			return label;
		}
		public void __DataBinding__control64(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_21", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control65()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_20";
			label.DataBinding += new EventHandler(__DataBinding__control65);
			return label;
		}
		public void __DataBinding__control65(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_20", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control66()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_31";
			label.DataBinding += new EventHandler(__DataBinding__control66);
			return label;
		}
		public void __DataBinding__control66(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_31", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		private Label __BuildControl__control67()
		{
			Label label = new Label();
			label.TemplateControl = this;
			label.ApplyStyleSheetSkin(Page);
			label.ID = "lbl4_30";
			label.DataBinding += new EventHandler(__DataBinding__control67);
			return label;
		}
		public void __DataBinding__control67(object sender, EventArgs e)
		{
			Label target = (Label)sender;
			IDataItemContainer container = (IDataItemContainer)target.BindingContainer;
			if (Page.GetDataItem() != null)
			{
				target.Text = System.Convert.ToString(Eval("Day4_30", "{0:t}"), System.Globalization.CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Lays out the day 4 display cell: three lines of two times joined by "-", in _11/_10,
		/// _21/_20 and _31/_30 order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control61(System.Web.UI.Control __ctrl)
		{
			System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
			Label label = __BuildControl__control62();
			__parser.AddParsedSubObject(label);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label1 = __BuildControl__control63();
			__parser.AddParsedSubObject(label1);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label2 = __BuildControl__control64();
			__parser.AddParsedSubObject(label2);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label3 = __BuildControl__control65();
			__parser.AddParsedSubObject(label3);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                    "));
			Label label4 = __BuildControl__control66();
			__parser.AddParsedSubObject(label4);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-"));
			Label label5 = __BuildControl__control67();
			__parser.AddParsedSubObject(label5);
			__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
		}
		/// <summary>
		/// Collects the six day 4 label texts under their Day4 field names, skipping any ID that
		/// FindControl does not resolve.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control61(System.Web.UI.Control __container)
		{
			Label label = ((Label)(__container.FindControl("lbl4_11")));
			Label label1 = ((Label)(__container.FindControl("lbl4_10")));
			Label label2 = ((Label)(__container.FindControl("lbl4_21")));
			Label label3 = ((Label)(__container.FindControl("lbl4_20")));
			Label label4 = ((Label)(__container.FindControl("lbl4_31")));
			Label label5 = ((Label)(__container.FindControl("lbl4_30")));
			System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
			if ((label != null))
			{
				__values["Day4_11"] = label.Text;
			}
			if ((label1 != null))
			{
				__values["Day4_10"] = label1.Text;
			}
			if ((label2 != null))
			{
				__values["Day4_21"] = label2.Text;
			}
			if ((label3 != null))
			{
				__values["Day4_20"] = label3.Text;
			}
			if ((label4 != null))
			{
				__values["Day4_31"] = label4.Text;
			}
			if ((label5 != null))
			{
				__values["Day4_30"] = label5.Text;
			}
			return __values;
		}
		/// <summary>
		/// Assembles the day 4 column. The edit template binds only Day4_11, while the display
		/// template shows all six day 4 times.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TemplateField __BuildControl__control58() {
			TemplateField __ctrl = new TemplateField();
			__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control59), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control59));
			__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control61), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control61));
			__ctrl.HeaderText = "4日";
			// The column's sort expression is Day4_11, so sorting uses the first day 4 time only.
			__ctrl.SortExpression = "Day4_11";
			return __ctrl;
		}
		/// <summary>
		/// Creates TextBox7 in the same way as TextBox5 and TextBox6: themed, owned by this page
		/// and given its own DataBinding handler.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private TextBox __BuildControl__control70()
		{
			TextBox textBox = new TextBox();
			textBox.TemplateControl = this;
			textBox.ApplyStyleSheetSkin(Page);
			textBox.ID = "TextBox7";
			// The handler is attached before the control is returned, so it runs when the
			// containing row binds.
			textBox.DataBinding += new EventHandler(__DataBinding__control70);
			return textBox;
		}
	}
}
