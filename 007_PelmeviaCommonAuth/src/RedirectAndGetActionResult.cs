/*
 * Sends the browser to a URL through a small HTML page with a script, optionally setting the
 * ASP.NET session cookie first and optionally opening a new tab. The constructor splits the URI
 * into its origin and its path and query. BuildGetForm reads the httpCookies config section to add
 * cookie attributes and builds the markup. ExecuteResult writes that markup to the response.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;

namespace Pelmevia.Common.Auth
{
    public class RedirectAndGetActionResult : ActionResult
    {
        public RedirectAndGetActionResult(Uri uri, string sSessionId = null, bool bNewTab = false)
        {
            this.BaseUrl = uri.GetLeftPart(UriPartial.Authority);
            this.CallUrl = uri.PathAndQuery;
            this.SessionId = sSessionId;
            this.NewTab = bNewTab;
        }
        public string BaseUrl { get; set; }
        public string CallUrl { get; set; }

        public string SessionId { get; set; }
        public bool NewTab;
        public string BuildGetForm()
        {
            string sSameSite = string.Empty;
            string sCookieFlags = string.Empty;
            string sSection = "system.web/httpCookies";
            // The cast yields null when the section cannot be read as HttpCookiesSection, and then
            // the cookie gets no SameSite or Secure attribute.
            System.Web.Configuration.HttpCookiesSection httpCookie = System.Web.Configuration.WebConfigurationManager.GetWebApplicationSection(sSection) as System.Web.Configuration.HttpCookiesSection;

            if (null != httpCookie)
            {
                if (httpCookie.SameSite >= System.Web.SameSiteMode.None)
                    sSameSite = httpCookie.SameSite.ToString();
                if (httpCookie.RequireSSL)
                    sCookieFlags = "Secure";
            }

            string sRedirectAttempt = $"__GetForm";

            string sNewTab = NewTab ? " target = \"_blank\" " : "";
            var sbHtml = new System.Text.StringBuilder();
            sbHtml.AppendLine("<head>");
            // The base element makes the relative CallUrl resolve against BaseUrl, and with NewTab
            // it also sets the default target to a new window.
            sbHtml.AppendLine($"<base href = \"{System.Web.HttpUtility.HtmlAttributeEncode(BaseUrl)}/\" {sNewTab} />");
            sbHtml.AppendLine("<meta http-equiv = \"Cache-Control\" content = \"no-cache, no-store, must-revalidate\" />");
            sbHtml.AppendLine("<meta http-equiv = \"Pragma\" content = \"no-cache\" />");
            sbHtml.AppendLine("<meta http-equiv = \"Expires\" content = \"0\" />");
            sbHtml.AppendLine("</ head>");
            sbHtml.AppendLine($"<form id=\"{sRedirectAttempt}\" name=\"{sRedirectAttempt}\" action=\"{System.Web.HttpUtility.HtmlAttributeEncode(CallUrl)}\" method=\"POST\">");
            sbHtml.AppendLine("</form>");
            var sbJs = new StringBuilder();
            sbJs.AppendLine("<script language=\"javascript\">");
            sbJs.AppendLine($"var v{sRedirectAttempt}=document.{sRedirectAttempt};");
            if (null != SessionId)
            {
                // This rewrites the SessionId property itself, so every call to BuildGetForm
                // appends the path and attribute suffixes again.
                SessionId = $"{SessionId};path=/";
                if (!string.IsNullOrEmpty(sSameSite))
                    SessionId = SessionId + $"; SameSite={sSameSite}";
                if (!string.IsNullOrEmpty(sCookieFlags))
                    SessionId = SessionId + $"; {sCookieFlags}";
                // JavaScriptStringEncode keeps quotes in the session value from ending the script
                // string.
                sbJs.AppendLine($"document.cookie = \"ASP.NET_SessionId = {System.Web.HttpUtility.JavaScriptStringEncode(SessionId)}\";");
            }

            // If window.open returns null, the current page navigates to CallUrl instead.
            if (NewTab)
                sbJs.AppendLine($"if (!window.open('{System.Web.HttpUtility.JavaScriptStringEncode(CallUrl)}', '_blank')) document.location = '{System.Web.HttpUtility.JavaScriptStringEncode(CallUrl)}';");
            else
                sbJs.AppendLine($"document.location = '{System.Web.HttpUtility.JavaScriptStringEncode(CallUrl)}';");
            sbJs.AppendLine("</script>");
            return sbHtml.ToString() + sbJs.ToString();
        }

        /// <summary>
        /// The page is written as is; no status code or redirect header is set, so the browser
        /// moves only when the script runs.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
        {
            string sResult = BuildGetForm();
            context.HttpContext.Response.Write(sResult);
        }

        public static RedirectAndPostActionResult RedirectAndPost( Uri uri, System.Collections.Generic.Dictionary<string, object> postData)
        {
            RedirectAndPostActionResult rpaReturn = new RedirectAndPostActionResult(uri, postData);
            return rpaReturn;
        }
    }
}
