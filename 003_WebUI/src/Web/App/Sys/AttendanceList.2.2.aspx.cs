/*
 * Gives grid data rows that fall on Saturday or Sunday the holiday CSS class, dating each row from
 * this year, the month in HiddenMonth and the day number in lblDate.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common.Util;
using Common.Data;
using Model.Store;
using Controller.Store;
using Model;
using System.Data;


namespace Web.App.Sys
{
	public partial class AttendanceList : System.Web.UI.Page
	{
        ControllerAccess access = new ControllerAccess(Profile.User);

        protected void gdv_DataBinding(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;
            Label lblDate = e.Row.FindControl("lblDate") as Label;
            DateTime d = new DateTime(DateTime.Now.Year, int.Parse(HiddenMonth.Value), int.Parse(lblDate.Text));
            // The abbreviated day name depends on the current culture, so the weekend test below
            // only matches where that culture produces these Japanese names.
            var week = d.ToString("ddd");

            if(e.Row.RowType==DataControlRowType.DataRow){

                if (week == "日" || week == "土")
                {
                    e.Row.CssClass = "holiday";
                }
               
            }
        }
    }
}
