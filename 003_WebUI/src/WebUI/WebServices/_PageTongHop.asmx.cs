/*
 * Script-callable web methods for a public portal, each handing its result to serverResponse
 * instead of returning it. Lookups go through PhanAnhService, KhuVucService, DonViService and
 * LinhVucService, while listRequest and createRequest use HotlineEntities directly.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using WebUI.Models;

namespace WebUI.WebServices
{
    [WebService(Namespace = "http://hotline.example/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class _PageTongHop : SoapBasedWebService
    {
        /// <summary>
        /// Pages through requests with tonghop_p_admin_request_get, passing an empty string as its
        /// first argument and the paging and filter values unchanged.
        /// </summary>
        [WebMethod]
        public void listRequest(
            string lastCode,
            short direction,
            short howMany, 
            string searchKeyword,
            short isVerified,
            string linhvuc_id, string donvi_id)
        {
            using (HotlineEntities context = new HotlineEntities())
            {
                var ret = context.tonghop_p_admin_request_get(
                    string.Empty,
                    lastCode, 
                    direction,
                    howMany,
                    searchKeyword,
                    isVerified,
                    linhvuc_id, donvi_id).ToList();
                serverResponse(ret);
            }
                
        }
        /// <summary>
        /// A request comes back only when both phone number and code match; an unmatched pair
        /// passes null to serverResponse.
        /// </summary>
        [WebMethod]
        public void search(string sdt, string code)
        {
            getLogger().Debug(String.Format("portal search sdt {0}, code {1}", sdt, code));
            PhanAnhService phanAnhService = new PhanAnhService();
            YeuCau ret = phanAnhService.getPhanAnh(sdt, code);
            serverResponse(ret);
        }
        /// <summary>
        /// Looks up by request id alone, so no phone number is needed here.
        /// </summary>
        [WebMethod]
        public void request(string requestId)
        {
            PhanAnhService phanAnhService = new PhanAnhService();
            var ret = phanAnhService.getPhanAnh(requestId);
            serverResponse(ret);
        }
        /// <summary>
        /// Also callable with HTTP GET. Saves a new YeuCauWeb row from the portal form and answers
        /// with an empty JSON object. On any exception the message is logged and the exception
        /// rethrown, so this method writes no response.
        /// </summary>
        [WebMethod]
        [System.Web.Script.Services.ScriptMethod(UseHttpGet = true)]
        public void createRequest(string displayName, string email, string phoneNumber,string address, int addressDistrict,int addressWard, string content)
        {
            getLogger().Debug(String.Format("portal createRequest displayName {0}, phoneNumber {1} content {2}",displayName, phoneNumber,  content));
            JObject json = new JObject();
            try
            {
                using (HotlineEntities context = new HotlineEntities())
                {
                    YeuCauWeb newReq = new YeuCauWeb();
                    newReq.nguoigoi_hoten = displayName;
                    newReq.nguoigoi_email = email;
                    newReq.nguoigoi_sdt = phoneNumber;
                    newReq.nguoigoi_diachi = address;
                    newReq.nguoigoi_huyen_id = addressDistrict;
                    newReq.nguoigoi_phuong_id = addressWard;
                    newReq.yeucau_noidung = content;
                    context.YeuCauWeb.Add(newReq);
                    context.SaveChanges();
                }

            } catch (Exception ex)
            {
                getLogger().Debug("Exception: "+ex.Message);
                throw;
            }
            
            serverResponse(json);
        }
        /// <summary>
        /// Districts and wards both come from KhuVucService with the same false, true flags, so the
        /// two lists are built under the same rules.
        /// </summary>
        [WebMethod]
        public void listDistrict()
        {
            KhuVucService khuVucService = new KhuVucService();
            List<Huyen> query = khuVucService.getListOfHuyen(false, true);
            serverResponse(query);
        }
        [WebMethod]
        public void listWardByDistrict(int districtId)
        {
            KhuVucService khuVucService = new KhuVucService();
            List<Phuong> wards = khuVucService.getListOfPhuongByHuyen(districtId, false, true);
            serverResponse(wards);
        }
        [WebMethod]
        public void listDivision()
        {
            DonViService donViService = new DonViService();
            var query = donViService.getList(false, true);
            serverResponse(query);
        }
        /// <summary>
        /// Lists the fields of one division through LinhVucService, with the same false, true flags
        /// as listDivision.
        /// </summary>
        [WebMethod]
        public void listFieldByDivision(int divisionId)
        {
            LinhVucService linhVucService = new LinhVucService();
            var query = linhVucService.getList(divisionId, false, true);
            serverResponse(query);
        }
    }
}
