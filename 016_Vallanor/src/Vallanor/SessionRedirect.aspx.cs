/*
 * Sends a Refresh header that moves the browser after five seconds to the decoded url query value,
 * or to the default page when that value is missing or fails IsLocalUrl.
 */
using System;
using System.Web;

namespace Vallanor
{
    /// <summary>
    /// Page that forwards the user to another page after a short delay
    /// </summary>
    public partial class SessionRedirect : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            string myUrl = HttpUtility.UrlDecode(GetQueryString("url", "~/Default.aspx"));
            if (IsLocalUrl(myUrl) == false) myUrl = "~/Default.aspx";
            Response.AppendHeader("Refresh", "5;" + ResolveUrl(myUrl));
        }

        private static bool IsLocalUrl(string inUrl)
        {
            if (string.IsNullOrEmpty(inUrl)) return false;
            foreach (char c in inUrl)
            {
                if (char.IsControl(c)) return false;
            }
            string myUrl = inUrl.Trim();
            // Rejects forms such as "//host" and "\host" that parse as relative URIs but that
            // browsers can resolve to another host.
            if (myUrl.StartsWith("//") || myUrl.StartsWith("/\\") || myUrl.StartsWith("\\")) return false;
            Uri myUri;
            return Uri.TryCreate(myUrl, UriKind.Relative, out myUri);
        }

        #endregion
    }
}
