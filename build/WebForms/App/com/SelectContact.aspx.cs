using System;
using System.Web.UI.WebControls;

namespace Web.App.com
{
    /// <summary>Picker of a contact (App/com/SelectContact.aspx): the contacts the address book lists (those of a known
    /// kind and group); the opener's fields get its id and name.</summary>
    public partial class SelectContact : BasePage
    {
        protected RadioButtonList rblContacts;

        protected void Page_Load(object sender, EventArgs e)
        {
            rblContacts.DataSource = Lib.GetTable("system_Address INNER JOIN system_AddressKind ON system_Address.Kind = system_AddressKind.Code"
                + " INNER JOIN system_AddressTeam ON system_Address.Team = system_AddressTeam.Code", "system_Address.UserId, system_Address.TrueName", "1=1 ORDER BY system_Address.TrueName");
            rblContacts.DataBind();
        }
    }
}
