using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;

namespace Pelmevia.MobileAsset.Web.Proxy.Proxies
{
    /// <summary>
    /// Base of CustomerManagementClient (written from its calls): the web API client set up from the
    /// configuration file, with one Send form per verb that decodes the reply as the other clients do.
    /// </summary>
    public abstract class ClientBase : Clients.ClientBase
    {
        protected ClientBase() : base(new SecureWebClient(), new PelmeviaTraceLogging())
        {
        }

        protected Task<T> SendGetAsync<T>(string url) where T : class
        {
            return DecodeResult<T>(Client.GetAsync(url));
        }

        protected Task<PelmeviaResult<T>> SendGetAsyncAs<T>(string url)
        {
            return DecodePelmeviaResult<T>(Client.GetAsync(url));
        }

        /// <summary>
        /// resultType is a PelmeviaResult&lt;T&gt;: the reply is decoded as SendGetAsyncAs&lt;T&gt; does.
        /// </summary>
        protected async Task<object> SendGetAsyncAs(string url, Type resultType)
        {
            var decode = typeof(Clients.ClientBase).GetMethod(nameof(DecodePelmeviaResult)).MakeGenericMethod(resultType.GetGenericArguments());
            var task = (Task)decode.Invoke(this, new object[] { Client.GetAsync(url), nameof(SendGetAsyncAs), "", 0 });
            await task;
            return task.GetType().GetProperty("Result").GetValue(task);
        }

        protected Task<PelmeviaResult<T>> SendPostAsyncAs<T>(string url, object model)
        {
            return DecodePelmeviaResult<T>(Client.PostAsync(url, model));
        }

        protected Task<PelmeviaResult<T>> SendPutAsyncAs<T>(string url, object model)
        {
            return DecodePelmeviaResult<T>(Client.PutAsync(url, model));
        }

        /// <summary>
        /// Sends the keys by DELETE in the query string; the reply holds one PelmeviaResult per key.
        /// </summary>
        protected Task<PelmeviaResult<List<PelmeviaResult<T>>>> SendDeleteAsyncListWASPRESULT<T>(string url, List<T> models)
        {
            return DecodePelmeviaResult<List<PelmeviaResult<T>>>(Client.DeleteAsync(url + "?" + string.Join("&", models.Select(m => "models=" + Uri.EscapeDataString(Convert.ToString(m))))));
        }
    }

    /// <summary>
    /// Routes of the customer API that CustomerManagementClient calls (the ones CustomerClient calls
    /// for the same operations; the external customer management route has its own).
    /// </summary>
    public static class URLProxyPath
    {
        public const string EXTERNALCUSTOMERMANAGEMENT = "api/customers/external";
        public const string CUSTOMER = "api/customers";
        public const string CUSTOMERSTUDENT = "api/customers/savestudentmodels";
        public const string CUSTOMERSTUDENTDELETE = "api/customers/delete";
        public const string CUSTOMERCHECKOUTSTATUS = "api/customers/checkout-status";
        public const string CUSTOMERADVANCEDSEARCH = "api/customers/advancedinfosearch";
        public const string ACCOUNTSLAZYLOADLIST = "api/customers/search";
        public const string SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE = "api/customers/search";
        public const string SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH = "api/customers/search/exact";
        public const string SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH_MOBILE = "api/customers/search/exact/mobile";
        public const string DISABLED_ACCOUNTSLAZYLOADLIST = "api/customers/search/disabled";
        public const string DISABLED_SEARCHACCOUNTSLAZYLOADLIST = "api/customers/search/disabled";
        public const string DISABLED_SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH = "api/customers/search/exact/disabled";
        public const string DISABLED_SEARCHACCOUNTSLAZYLOADLIST_FOR_TAKE_EXACTMATCH_MOBILE = "api/customers/search/exact/mobile/showdisabled";
        public const string GRIDFILTER_POST = "api/customers/getusinggridfilter";
        public const string CUSTOMERDYNAMICLIST = "api/customers/getcustomerdynamiclist";
        public const string CUSTOMERDELETE = "api/customers/delete-customer";
        public const string CUSTOMERDISABLE = "api/customers/disable";
        public const string CUSTOMERENABLE = "api/customers/enable";
        public const string ACEVTRANSACTIONHISTORY = "api/customers/history";
    }
}
