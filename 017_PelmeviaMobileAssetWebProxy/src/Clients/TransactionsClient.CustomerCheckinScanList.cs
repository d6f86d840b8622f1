/*
 * Wraps two transactions API endpoints that return check-in scan customer search lists: a GET that
 * takes a single search string, and a POST that sends a SearchStringWorkingIdCsvListModel. Each
 * endpoint has three forms: an async method that hands the pending HTTP task to
 * DecodePelmeviaResult to get a PelmeviaResult list, a Raw variant that returns the undecoded
 * HttpResponseMessage, and a blocking wrapper over the async method. The POST endpoint also has
 * generic forms typed to a subclass of ItemCheckinSearchModel. The class ends with explicit
 * IClientBase members that forward to its own Client, Log, Response and ExtractMessages.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

	public partial class TransactionsClient: ClientExtensions, ITransactionsClient, IClientBase, System.IDisposable
	{
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync(string search)
		{
			// The task is passed to DecodePelmeviaResult without being awaited first, so the
			// request and the decoding happen together inside that call. The method name, path and
			// number are passed along with it unchanged.
			return await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist/" + Client.In("search", search)), "GetItemTransactionCheckinScanCustomerSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92340);
		}
		
		/// <summary>
		/// Builds the same URL as the decoded GET but skips decoding, so callers must check the
		/// status and read the body themselves.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemTransactionCheckinScanCustomerSearchListAsync(string search)
		{
			return await Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist/" + Client.In("search", search));
		}
		
		public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList(string search)
		{
			// AsyncPump.Run blocks the calling thread until the async call finishes and then
			// returns its result.
			return Microsoft.Threading.AsyncPump.Run(() => GetItemTransactionCheckinScanCustomerSearchListAsync(search));
		}
		
		/// <summary>
		/// TT only changes the type the response is decoded into. The endpoint and model are the
		/// same as in the non-generic POST.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
			where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
		{
			return await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/transactions/getitemcheckinscancustomersearchlistWithWorkingSites", model), "GetItemTransactionCheckinScanCustomerSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92371);
		}
		
		public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
			where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(model));
		}
		
		public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
		{
			return await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.PostAsync("api/transactions/getitemcheckinscancustomersearchlistWithWorkingSites", model), "GetItemTransactionCheckinScanCustomerSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92389);
		}
		
		/// <summary>
		/// Posts the same model to the same endpoint as the decoded overload but returns the HTTP
		/// response as it is.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemTransactionCheckinScanCustomerSearchListAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
		{
			return await Client.PostAsync("api/transactions/getitemcheckinscancustomersearchlistWithWorkingSites", model);
		}
		
		public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetItemTransactionCheckinScanCustomerSearchListAsync(model));
		}
		
		/// <summary>
		/// Explicit interface members are reachable only through an IClientBase reference, and each
		/// simply returns the class's own member.
		/// </summary>
		Pelmevia.Common.Interface.IPelmeviaHttpClient IClientBase.Client
		{
			get
			{
				return Client;
			}
		}
		
		Pelmevia.Common.Interface.IPelmeviaLogging IClientBase.Log
		{
			get
			{
				return Log;
			}
		}
		
		System.Net.Http.HttpResponseMessage IClientBase.Response
		{
			get
			{
				return Response;
			}
		}
		
		/// <summary>
		/// Delegates to the class's ExtractMessages, passing the message list unchanged.
		/// </summary>
		string IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages)
		{
			return ExtractMessages(Messages);
		}
	}
}
