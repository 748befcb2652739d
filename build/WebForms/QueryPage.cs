using System.Web.UI;

namespace Network
{
    /// <summary>The query helper that the site keeps for each session (Session["Page_GiftClass"], set when the session starts):
    /// gives a list page the script of its keyword box, doQuery(delay, button), which searches once typing pauses.</summary>
    public class QueryPage
    {
        public void Init(Page page)
        {
            page.ClientScript.RegisterClientScriptBlock(typeof(QueryPage), "doQuery",
                "var queryTimer;function doQuery(delay,button){clearTimeout(queryTimer);queryTimer=setTimeout(function(){document.getElementById(button).click();},delay*100);}", true);
        }
    }
}
namespace Network.Web { internal static class NamespaceAnchor { } }
