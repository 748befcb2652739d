/*
 * Builds table cells holding input controls: a description box, a contact picker with its hidden
 * value, a start date with a required check, and a month-count drop-down. Each cell builder calls
 * a helper per child and attaches it with AddParsedSubObject, so children appear in call order.
 * Controls take the page's skin, and some subscribe to Init handlers from the base page class. The
 * description box fills its text from the current data item when it is data-bound.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class app_kit_task_aspx : Web.App.Kit.Task, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        private TextBox __BuildControl__control66()
        {
            TextBox description = new TextBox();
            description.ApplyStyleSheetSkin(this);
            description.ID = "tbxDescription";
            description.Width = new Unit(99d, UnitType.Percentage);
            // Text is set only when DataBind reaches this box, not at construction.
            description.DataBinding += new EventHandler(__DataBinding__control66);
            // Removing before adding leaves exactly one subscription to the base Init handler.
            description.Init -= new EventHandler(base.tbxDescription_Init);
            description.Init += new EventHandler(base.tbxDescription_Init);
            return description;
        }

        public void __DataBinding__control66(object sender, EventArgs e)
        {
            TextBox description = (TextBox)sender;
            // Eval needs a current data item, so outside a bound container the text is left
            // unchanged.
            if (Page.GetDataItem() != null)
            {
                // A null field becomes an empty string, and other values are formatted with the
                // current culture.
                description.Text = Convert.ToString(Eval("Description"), CultureInfo.CurrentCulture);
            }
        }

        private TableCell __BuildControl__control65()
        {
            TableCell cell = new TableCell();
            cell.ApplyStyleSheetSkin(this);
            cell.Width = new Unit(16d, UnitType.Percentage);
            TextBox description = __BuildControl__control66();
            ((IParserAccessor)cell).AddParsedSubObject(description);
            return cell;
        }

        private TextBox __BuildControl__control68()
        {
            TextBox contactName = new TextBox();
            contactName.ApplyStyleSheetSkin(this);
            contactName.ID = "tbxContactName";
            contactName.ForeColor = Color.Blue;
            contactName.Width = new Unit(95d, UnitType.Percentage);
            ((IAttributeAccessor)contactName).SetAttribute("onClick", "parent.popup(window.frameElement.contentWindow,'选择联系人','../com/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id.replace('tbxContactName','tbxContactName')]);return false;");
            contactName.Init -= new EventHandler(base.SelectTip_Init);
            contactName.Init += new EventHandler(base.SelectTip_Init);
            return contactName;
        }

        private HiddenField __BuildControl__control69()
        {
            HiddenField contact = new HiddenField();
            // This id must equal the replacement text in the click script, or the popup cannot
            // find the hidden field.
            contact.ID = "hdfContact";
            return contact;
        }

        private TableCell __BuildControl__control67()
        {
            TableCell cell = new TableCell();
            cell.ApplyStyleSheetSkin(this);
            cell.Width = new Unit(6d, UnitType.Percentage);
            IParserAccessor parser = cell;
            TextBox contactName = __BuildControl__control68();
            parser.AddParsedSubObject(contactName);
            HiddenField contact = __BuildControl__control69();
            // The hidden field is added after the text box in the same cell, so both share a
            // naming container.
            parser.AddParsedSubObject(contact);
            return cell;
        }

        private TextBox __BuildControl__control71()
        {
            TextBox beginDate = new TextBox();
            beginDate.ApplyStyleSheetSkin(this);
            beginDate.ID = "tbxBeginDate";
            beginDate.Width = new Unit(99d, UnitType.Percentage);
            beginDate.Init -= new EventHandler(base.Today_Init);
            beginDate.Init += new EventHandler(base.Today_Init);
            return beginDate;
        }

        private RequiredFieldValidator __BuildControl__control72()
        {
            RequiredFieldValidator validator = new RequiredFieldValidator();
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "rfvBeginDate";
            // The validator finds the box by this id within the same container, meaning the box
            // built in this cell.
            validator.ControlToValidate = "tbxBeginDate";
            // No inline text is rendered when the check fails.
            validator.Display = ValidatorDisplay.None;
            validator.ErrorMessage = "请选择开起始日期";
            // Only postbacks that validate the insert group run this check.
            validator.ValidationGroup = "insert";
            return validator;
        }

        private TableCell __BuildControl__control70()
        {
            TableCell cell = new TableCell();
            cell.ApplyStyleSheetSkin(this);
            cell.Width = new Unit(8d, UnitType.Percentage);
            IParserAccessor parser = cell;
            TextBox beginDate = __BuildControl__control71();
            parser.AddParsedSubObject(beginDate);
            RequiredFieldValidator validator = __BuildControl__control72();
            parser.AddParsedSubObject(validator);
            return cell;
        }

        private void __BuildControl__control75(ListItemCollection items)
        {
            // The bounds are inclusive, so the list has 61 entries from 0 to 60.
            for (int month = 0; month <= 60; month++)
            {
                // The invariant culture keeps the posted value a plain integer string whatever the
                // user's culture.
                string value = month.ToString(CultureInfo.InvariantCulture);
                // Values below 10 get the spaced label and larger ones the compact label. For
                // example, 5 uses the first form and 12 the second.
                string text = month < 10 ? value + " 个 月" : value + "个月";
                items.Add(new ListItem(text, value));
            }
        }

        private DropDownList __BuildControl__control74()
        {
            DropDownList cycle = new DropDownList();
            cycle.ApplyStyleSheetSkin(this);
            cycle.ID = "ddlCycle";
            cycle.Width = new Unit(99d, UnitType.Percentage);
            __BuildControl__control75(cycle.Items);
            return cycle;
        }
    }
}
