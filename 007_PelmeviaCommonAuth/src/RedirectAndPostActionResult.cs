using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;

namespace Pelmevia.Common.Auth
{
    /// <summary>
    /// Writes an HTML page whose form holds postData as hidden fields and whose script posts it to the uri.
    /// </summary>
    public class RedirectAndPostActionResult : ActionResult
    {
        public RedirectAndPostActionResult(Uri uri, Dictionary<string, object> postData)
        {
            this.Url = uri.AbsoluteUri;
            this.PostData = postData ?? new Dictionary<string, object>();
        }
        public string Url { get; set; }
        public Dictionary<string, object> PostData { get; set; }

        public string BuildPostForm()
        {
            string sRedirectAttempt = $"__PostForm";
            var sbHtml = new StringBuilder();
            sbHtml.AppendLine($"<form id=\"{sRedirectAttempt}\" name=\"{sRedirectAttempt}\" action=\"{System.Web.HttpUtility.HtmlAttributeEncode(Url)}\" method=\"POST\">");
            foreach (var pair in PostData)
                sbHtml.AppendLine($"<input type=\"hidden\" name=\"{System.Web.HttpUtility.HtmlAttributeEncode(pair.Key)}\" value=\"{System.Web.HttpUtility.HtmlAttributeEncode(Convert.ToString(pair.Value))}\" />");
            sbHtml.AppendLine("</form>");
            sbHtml.AppendLine("<script language=\"javascript\">");
            sbHtml.AppendLine($"document.{sRedirectAttempt}.submit();");
            sbHtml.AppendLine("</script>");
            return sbHtml.ToString();
        }

        public override void ExecuteResult(ControllerContext context)
        {
            context.HttpContext.Response.Write(BuildPostForm());
        }
    }
}
