/*
 * Lets a user pick a capital report or a contract by typing a "kind_id" token into the act box,
 * loads its four values and start date into the form, and on button click checks the input, writes
 * the edited values back and creates a task whose result becomes the whole response.
 * act_TextChanged must run first: it stores ActName, capitalReportID, contractID and dealAmount in
 * ViewState, and CheckParameter, DiscountRule and SaveData read them on the later postback. Query
 * string id2 picks the mode: "1" fills only stored non-null values, "2" fills everything read-only
 * and turns off saving. Query string pop set to "0" locks the schedule fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using Elleren.Web.UI;
using Elleren.Web.McBuilder;
using Elleren.Text;
using Elleren.DAL;

namespace Web.App.Kit
{
    public partial class Task : PageBase
    {
        #region private
        /// <summary>
        /// Runs first in btnCheck_Click. ActName is only set after a lookup succeeds, so a failed
        /// or missing selection stops here. Error messages are written into the act box itself,
        /// replacing the selection text.
        /// </summary>
        private bool CheckParameter()
        {
            if (ViewState["ActName"] == null)
            {
                act.Text = "未获取到快报信息";
                return false;
            }
            if (ViewState["reportType"] == null)
            {
                // Default so the Convert.ToInt32 on reportType in btnCheck_Click always has a
                // value.
                ViewState["reportType"] = "1";
            }
            if (hdfContact.Value == "")
            {
                act.Text = "请选择联系人";
                return false;
            }
            return true;

        }

        /// <summary>
        /// Applies three price limits, each only when the boxes it needs are non-empty. It returns
        /// false with a message in act at the first rule broken. Text that is not a number makes
        /// Convert.ToDecimal throw instead of giving a message.
        /// </summary>
        private bool DiscountRule()
        {
            if (txtValue1.Text.Trim().Length > 0 && txtValue4.Text.Trim().Length > 0)
            {
                if (Convert.ToDecimal(txtValue1.Text.Trim()) == decimal.Zero)
                {
                    act.Text = "快报当前价不能为0";
                    return false;
                }
                // txtValue4 must be at least 80% of txtValue1. For example, with value1 100, a
                // value4 of 79 gives 79 < 80 and is rejected, while 80 passes.
                if (Convert.ToDecimal(txtValue4.Text.Trim()) * 100 / Convert.ToDecimal(txtValue1.Text.Trim()) < 80)
                {
                    act.Text = "权利金降幅不能超过20%";
                    return false;
                }
            }
            // dealAmount is only set by the capital-report branch of act_TextChanged and is not
            // cleared anywhere in this class.
            if (ViewState["dealAmount"] != null)
            {
                if (txtValue2.Text.Trim().Length > 0)
                {
                    // This string compare catches only an exact "0". Forms such as "0.00" go on to
                    // the 95% floor below.
                    if (txtValue2.Text.Trim() == "0")
                    {
                        act.Text = "当前价不能为0";
                        return false;
                    }
                    // txtValue2 may fall at most 5% below dealAmount. For example, with dealAmount
                    // 200 the floor is 190, so 189 is rejected.
                    if (
                         Convert.ToDecimal(txtValue2.Text.Trim()) < Convert.ToDecimal(ViewState["dealAmount"]) * Convert.ToDecimal(0.95)
                         )
                    {
                        act.Text = "降幅不能超过5%";
                        return false;
                    }
                }
            }
            // Only an increase is limited here. A txtValue3 lower than txtValue1 always passes
            // this rule.
            if (txtValue3.Text.Trim().Length > 0 && txtValue1.Text.Trim().Length > 0)
            {
                if (Convert.ToDecimal(txtValue1.Text.Trim()) == decimal.Zero)
                {
                    act.Text = "快报当前价不能为0";
                    return false;
                }
                // Percentage rise of value3 over value1. For example, with value1 100, 116 gives
                // 16 > 15 and is rejected, while 115 passes.
                if ((Convert.ToDecimal(txtValue3.Text.Trim()) - Convert.ToDecimal(txtValue1.Text.Trim())) * 100 / Convert.ToDecimal(txtValue1.Text.Trim()) > Convert.ToDecimal(15))
                {
                    act.Text = "扩证费涨幅不能超过15%";
                    return false;
                }

            }

            return true;

        }

        /// <summary>
        /// Writes the form values back to the record chosen in act_TextChanged. Each branch loads
        /// the stored record first and overwrites only fields whose box is non-empty, so blank
        /// boxes keep their stored values. Nothing is written when id2 is "2", which matches the
        /// boxes being disabled in that mode.
        /// </summary>
        private void SaveData()
        {
            switch (ViewState["ActName"].ToString())
            {
                case "快报整改":
                    if (Request.QueryString["id2"] != "2")
                    {
                        Captial capital = new Captial();
                        // With no report ID in ViewState, no record is loaded and nothing is
                        // updated.
                        if (ViewState["capitalReportID"] != null)
                        {
                            capital.Id = ViewState["capitalReportID"].ToString();
                            capital.LoadItem();
                            if (txtValue1.Text != "") capital.RackRent = Convert.ToDecimal(txtValue1.Text.Trim());
                            if (txtValue2.Text != "") capital.DealAmount = Convert.ToDecimal(txtValue2.Text.Trim());
                            if (txtValue3.Text != "") capital.ExpandFee = Convert.ToDecimal(txtValue3.Text.Trim());
                            if (txtValue4.Text != "") capital.RateFee = Convert.ToDecimal(txtValue4.Text.Trim());
                            // An empty start date leaves the loaded StartTime unchanged. Text that
                            // is not a date makes Convert.ToDateTime throw.
                            DateTime? dt = txtStartTime.Text.Trim() == "" ? (DateTime?)null : Convert.ToDateTime(txtStartTime.Text.Trim());
                            if (dt != null) capital.StartTime = dt;
                            capital.Update();
                        }
                    }
                    break;
                case "合同申请":
                    HM.Entity.Purchase_Service.CompanyContract contract = new HM.Entity.Purchase_Service.CompanyContract();
                    if (ViewState["contractID"] != null)
                    {
                        contract.Id = ViewState["contractID"].ToString();
                        // ReportUid is set before LoadItem from capitalReportID, which
                        // act_TextChanged copied from this contract's own row.
                        contract.ReportUid = ViewState["capitalReportID"].ToString();
                        contract.LoadItem();
                        if (Request.QueryString["id2"] != "2")
                        {
                            if (txtValue1.Text != "") contract.ValueOne = Convert.ToDecimal(txtValue1.Text.Trim());
                            if (txtValue2.Text != "") contract.ValueTwo = Convert.ToDecimal(txtValue2.Text.Trim());
                            if (txtValue3.Text != "") contract.ValueThree = Convert.ToDecimal(txtValue3.Text.Trim());
                            if (txtValue4.Text != "") contract.ValueFour = Convert.ToDecimal(txtValue4.Text.Trim());
                            DateTime? dt = txtStartTime.Text.Trim() == "" ? (DateTime?)null : Convert.ToDateTime(txtStartTime.Text.Trim());
                            if (dt != null) contract.StartTime = dt;
                            contract.Update();
                        }
                    }

                    break;
                default:
                    break;
            }
        }
        #endregion

        #region ace

        /// <summary>
        /// Parses the "kind_id" token, checks the record exists, fills the form and records the
        /// selection in ViewState. Splitting on '_' must give exactly two parts, so an ID
        /// containing an underscore is rejected. On success act.Text is replaced by the kind name
        /// alone.
        /// </summary>
        protected void act_TextChanged(object sender, EventArgs e)
        {
            if (act.Text.Trim() == "") return;
            string[] strs = act.Text.Trim().Split('_');
            if (strs.Length != 2)
            {
                act.Text = "快报ID格式错误";
                return;
            }
            string id = strs[1].ToString();
            string id2 = Request.QueryString["id2"];
            switch (strs[0].ToString())
            {
                case "快报整改":
                    Captial c = new Captial();
                    c.Id = id;
                    // The row read here is also the source of the values shown in the form below.
                    DataTable dt = c.GetItemByID();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ViewState["capitalReportID"] = id;
                        act.Text = "快报整改";

                        HM.Web.Purchase_Service.QuotedPriceService qs = new HM.Web.Purchase_Service.QuotedPriceService();
                        // Report details come from a separate service. They give BaseRack and the
                        // dealAmount used by DiscountRule's 5% floor.
                        DataTable reportInfo = qs.GetCapitalReptList(id);
                        if (reportInfo != null && reportInfo.Rows.Count > 0)
                        {
                            if (reportInfo.Rows[0]["RentUnit"] != DBNull.Value)
                            {
                                // RentUnit 1 or 2 keeps Rent as is, and 3 multiplies it by 12, so
                                // a Rent of 500 becomes 6000. Any other unit leaves BaseRack
                                // unset.
                                if (Convert.ToInt32(reportInfo.Rows[0]["RentUnit"]) == 1 || Convert.ToInt32(reportInfo.Rows[0]["RentUnit"]) == 2)
                                    ViewState["BaseRack"] = Convert.ToDecimal(reportInfo.Rows[0]["Rent"]);
                                else if (Convert.ToInt32(reportInfo.Rows[0]["RentUnit"]) == 3)
                                    ViewState["BaseRack"] = Convert.ToDecimal(reportInfo.Rows[0]["Rent"]) * 12;
                            }
                            if (reportInfo.Rows[0]["DealPrice"] != DBNull.Value)
                            {
                                ViewState["dealAmount"] = Convert.ToDecimal(reportInfo.Rows[0]["DealPrice"]);
                            }



                        }
                        // Mode "1" shows only stored non-null values. divShow becomes visible only
                        // if at least one such value exists.
                        if (id2 == "1")
                        {
                            if (dt.Rows[0]["RackRent"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue1.Text = Convert.ToString(dt.Rows[0]["RackRent"]);
                            }
                            if (dt.Rows[0]["ExpandFee"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue3.Text = Convert.ToString(dt.Rows[0]["ExpandFee"]);
                            }
                            if (dt.Rows[0]["RateFee"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue4.Text = Convert.ToString(dt.Rows[0]["RateFee"]);
                            }

                        }
                        else if (id2 == "2")
                        {
                            // Mode "2" always shows the panel. Convert.ToString turns DBNull into
                            // an empty string, and a null BeginTime becomes "".
                            divShow.Visible = true;
                            txtValue1.Text = Convert.ToString(dt.Rows[0]["RackRent"]);
                            txtValue2.Text = Convert.ToString(dt.Rows[0]["DealAmount"]);
                            txtValue3.Text = Convert.ToString(dt.Rows[0]["ExpandFee"]);
                            txtValue4.Text = Convert.ToString(dt.Rows[0]["RateFee"]);
                            txtStartTime.Text = dt.Rows[0]["BeginTime"] == DBNull.Value ? "" : Convert.ToDateTime(dt.Rows[0]["BeginTime"]).ToString("yyyy-MM-dd");
                        }
                    }
                    else
                    {
                        // Clearing the ID and ActName makes CheckParameter fail until a valid
                        // selection is made.
                        ViewState["capitalReportID"] = null;
                        act.Text = "未找到快报整改信息";
                        ViewState["ActName"] = null;
                        return;
                    }
                    break;
                case "合同申请":
                    HM.Entity.Purchase_Service.CompanyContract contract = new HM.Entity.Purchase_Service.CompanyContract();
                    contract.Id = id;
                    DataTable dt1 = contract.GetItemByID();
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        // The linked report ID is kept so SaveData can set ReportUid on the
                        // contract.
                        ViewState["capitalReportID"] = dt1.Rows[0]["ReportUid"];
                        ViewState["contractID"] = id;
                        act.Text = "合同申请";
                        // Same two modes as the report branch, but filling the contract's ValueOne
                        // to ValueFour fields.
                        if (Request.QueryString["id2"] == "1")
                        {
                            if (dt1.Rows[0]["ValueOne"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue1.Text = Convert.ToString(dt1.Rows[0]["ValueOne"]);
                            }
                            if (dt1.Rows[0]["ValueTwo"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue2.Text = Convert.ToString(dt1.Rows[0]["ValueTwo"]);
                            }
                            if (dt1.Rows[0]["ValueThree"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue3.Text = Convert.ToString(dt1.Rows[0]["ValueThree"]);
                            }
                            if (dt1.Rows[0]["ValueFour"] != DBNull.Value)
                            {
                                divShow.Visible = true;
                                txtValue4.Text = Convert.ToString(dt1.Rows[0]["ValueFour"]);
                            }
                        }
                        else if (Request.QueryString["id2"] == "2")
                        {
                            divShow.Visible = true;
                            txtValue1.Text = Convert.ToString(dt1.Rows[0]["ValueOne"]);
                            txtValue2.Text = Convert.ToString(dt1.Rows[0]["ValueTwo"]);
                            txtValue3.Text = Convert.ToString(dt1.Rows[0]["ValueThree"]);
                            txtValue4.Text = Convert.ToString(dt1.Rows[0]["ValueFour"]);
                            txtStartTime.Text = dt1.Rows[0]["BeginTime"] == DBNull.Value ? "" : Convert.ToDateTime(dt1.Rows[0]["BeginTime"]).ToString("yyyy-MM-dd");
                        }

                    }
                    else
                    {
                        ViewState["contractID"] = null;
                        act.Text = "未找到合同申请信息";
                        ViewState["ActName"] = null;
                        return;
                    }


                    break;
                default:
                    // An unknown kind clears ActName, so the button will not proceed.
                    act.Text = "未识别快报信息";
                    ViewState["ActName"] = null;
                    return;
            }
            // Reached only when a branch succeeded; every failure path has already returned.
            ViewState["ActName"] = strs[0].ToString();
            // Shows the contact as posted in the hidden field at the time of this change.
            lblContactName.Text = hdfContact.Value;
            if (Request.QueryString["pop"] == "0")
            {
                // In pop "0" mode the schedule is fixed: interval "1", cycle "1", frequency "2"
                // and today's date, all disabled. The description is built from the selected kind.
                tbxInterval.Text = "1";
                tbxInterval.Enabled = false;
                ddlCycle.SelectedValue = "1";
                ddlCycle.Enabled = false;
                tbxFrequency.Text = "2";
                tbxFrequency.Enabled = false;
                tbxBeginDate.Text = DateTime.Now.ToShortDateString();
                tbxBeginDate.Enabled = false;
                tbxDescription.Text = ViewState["ActName"].ToString() + "已被提交,需要您处理";
            }
            else
            {
                if (Request.QueryString["id2"] == "2")
                {
                    // Read-only mode disables the value boxes, since SaveData skips writing when
                    // id2 is "2".
                    txtValue1.Enabled = false;
                    txtValue2.Enabled = false;
                    txtValue3.Enabled = false;
                    txtValue4.Enabled = false;
                }


            }

            ((TextBox)(sender)).Style.Add("color", "blue");
        }

        /// <summary>
        /// Runs the steps in order: parameters, price rules, save, then task creation. The record
        /// is saved before the task request, so a failing request leaves the saved values in place.
        /// </summary>
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            if (CheckParameter())
            {
                if (DiscountRule())
                {
                    SaveData();
                    string url = string.Empty;
                    url = Elleren.Web.Main.MCAuthority.GetCreateTaskUrl();
                    // Interval, cycle and frequency go through Convert.ToInt32, so non-numeric
                    // text throws here. The date argument is yesterday's short date.
                    string sResult = NewTaskRequest(hdfContact.Value, tbxDescription.Text.Trim(), tbxBeginDate.Text.Trim(), 1, Convert.ToInt32(ddlCycle.SelectedValue), Convert.ToInt32(tbxFrequency.Text.Trim()), Convert.ToInt32(tbxInterval.Text.Trim()), Convert.ToInt32(ViewState["reportType"]), DateTime.Now.AddDays(-1).ToShortDateString(), "", url);
                    // Clear drops the buffered output and End stops the request, so only sResult
                    // is sent and the page markup is not rendered.
                    Context.Response.Clear();
                    Context.Response.Write(sResult);
                    Context.Response.End();
                }
            }


        }
        #endregion

    }
}
