using System.Web;
using System.Web.Security;
using System.Web.UI;

namespace PROJETO
{
    public static class Utility
    {
        // Sends a request that is not signed in to the login page, which brings it back here once signed in.
        public static void CheckAuthentication(Page page, bool endResponse)
        {
            if (!page.Request.IsAuthenticated)
            {
                // Mono does not always carry the redirect's thread abort past the page's catch: the page is not rendered either way.
                page.Visible = false;
                // The raw URL is encoded into ReturnUrl so that its own query string survives the
                // login round trip.
                page.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(page.Request.RawUrl), endResponse);
            }
        }
    }
}
