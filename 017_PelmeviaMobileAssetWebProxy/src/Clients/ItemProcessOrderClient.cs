/*
 * Wraps the process-order REST endpoints under "api/ic/processorder" as a typed HTTP client, built
 * on ClientExtensions and exposed through IItemProcessOrderClient. Each endpoint comes in up to
 * four forms: a generic AsyncAs call that decodes into a caller-chosen subtype, a plain Async call
 * that decodes into the base model, a Raw async call that returns the HttpResponseMessage
 * undecoded, and a synchronous wrapper that blocks on the Async form through AsyncPump.Run. The
 * create, update and search calls first pass their payload through the In converters, but only
 * when TimeZoneDifference is set; these rewrite date fields in place through the base class In.
 * Decoded calls hand the pending HTTP task to DecodePelmeviaResult along with a method name and
 * location arguments. Every call shares the Client, Log and TimeZoneDifference state that the
 * constructors set up in the base class.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Threading;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Reports.DTO;

using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;



namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Gets its HTTP client, logger, last response and date conversion from ClientExtensions. Every
	/// public call is virtual, so a subclass can override one endpoint without touching the others.
	/// </summary>
	public class ItemProcessOrderClient : ClientExtensions, IItemProcessOrderClient
	{ 
		#region Date Converters
		
		/// <summary>
		/// Prepares an order model for sending. Each top-level date goes through base.In, and the
		/// nested collections go through an unqualified In chosen by the property's type. The model
		/// passed in is changed in place and the same reference is returned, so the caller's own
		/// object holds the converted dates afterwards. Sending that same instance again runs its
		/// dates through base.In a second time.
		/// </summary>
		protected ProcessOrderModel In(ProcessOrderModel dto) { 
			// A null model is returned as null without error, so the HTTP call then receives null
			// as its body.
			if (dto != null) {
  				dto.DateStarted = base.In(dto.DateStarted);
  				dto.DateDue = base.In(dto.DateDue);
  				dto.DateComplete = base.In(dto.DateComplete);
  				// These collection calls use the unqualified In, so overload resolution picks a
  				// converter by the property's declared type from this class or its base. Changing
  				// a property's type can quietly bind it to a different converter.
  				dto.OrderNotes = In(dto.OrderNotes);
  				dto.OrderLines = In(dto.OrderLines);
  				dto.CreateDate = base.In(dto.CreateDate);
  				dto.UpdateDate = base.In(dto.UpdateDate);
  				dto.AttachmentNames = In(dto.AttachmentNames);
  				dto.CustomFields = In(dto.CustomFields);
			}
			// The returned value is the same reference that came in, which is why callers can
			// write data = In(data) without losing anything.
			return dto;
		}	
		
		/// <summary>
		/// Converts NoteDate only; every other note field is left as the caller set it. A null note
		/// is returned as null.
		/// </summary>
		protected NoteModel In(NoteModel dto) { 
			if (dto != null) {
  				dto.NoteDate = base.In(dto.NoteDate);
			}
			return dto;
		}	
		
		/// <summary>
		/// Converts only CreateDate and UpdateDate on an order line; all other line fields are sent
		/// as they are.
		/// </summary>
		protected ProcessOrderLineModel In(ProcessOrderLineModel dto) { 
			if (dto != null) {
  				dto.CreateDate = base.In(dto.CreateDate);
  				dto.UpdateDate = base.In(dto.UpdateDate);
			}
			return dto;
		}	
		
		/// <summary>
		/// Converts only AttachmentUploadedDate, in place, and returns the same attachment, or null
		/// when given null.
		/// </summary>
		protected AttachmentModel In(AttachmentModel dto) { 
			if (dto != null) {
  				dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
			}
			return dto;
		}	
		
		/// <summary>
		/// Converts only DcfDateValue on a custom field value. Values with no date part still pass
		/// through base.In unchanged in shape.
		/// </summary>
		protected DcfValueModel In(DcfValueModel dto) { 
			if (dto != null) {
  				dto.DcfDateValue = base.In(dto.DcfDateValue);
			}
			return dto;
		}	
		
		/// <summary>
		/// Converts DueDate and OrderDate on a search request. GetOrders and its variants use it,
		/// and apart from ProcessOrderModel this is the only request type that any call here
		/// converts before sending.
		/// </summary>
		protected OrderSearchRequestModel In(OrderSearchRequestModel dto) { 
			if (dto != null) {
  				dto.DueDate = base.In(dto.DueDate);
  				dto.OrderDate = base.In(dto.OrderDate);
			}
			return dto;
		}	
		
		/// <summary>
		/// List overload for notes. A null list comes back as null, and otherwise the same list
		/// object passed in is the one returned to the model.
		/// </summary>
		protected List<NoteModel> In(List<NoteModel> list) { 
			if (list != null) {
   	            list.ConvertAll<NoteModel>(iItem => In(iItem));			
			}
			return list;
		}	
		
		/// <summary>
		/// List overload for order lines, with the same rules: null in gives null out, and the
		/// original list reference is returned.
		/// </summary>
		protected List<ProcessOrderLineModel> In(List<ProcessOrderLineModel> list) { 
			if (list != null) {
   	            list.ConvertAll<ProcessOrderLineModel>(iItem => In(iItem));			
			}
			return list;
		}	
		
		/// <summary>
		/// List overload for attachments. It returns the list object it was given, or null for a
		/// null list.
		/// </summary>
		protected List<AttachmentModel> In(List<AttachmentModel> list) { 
			if (list != null) {
   	            list.ConvertAll<AttachmentModel>(iItem => In(iItem));			
			}
			return list;
		}	
		
		/// <summary>
		/// List overload for custom field values. It returns the same list reference, or null when
		/// the list is null.
		/// </summary>
		protected List<DcfValueModel> In(List<DcfValueModel> list) { 
			if (list != null) {
   	            list.ConvertAll<DcfValueModel>(iItem => In(iItem));			
			}
			return list;
		}	
		
		#endregion //Date Converters
				
		#region Properties
		
		/// <summary>
		/// Explicit IClientBase members forward to the inherited ones, so code holding the
		/// interface reaches the same HTTP client instance that every call in this class posts
		/// through.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client {
			get {
				return base.Client;	
			}			
		}
		
		/// <summary>
		/// Forwards to base.Log. With the single-argument constructor this is the
		/// PelmeviaTraceLogging instance created there.
		/// </summary>
		IPelmeviaLogging IClientBase.Log {
			get {
				return base.Log;				
			}
		}
		
		/// <summary>
		/// Forwards to base.Response; what it holds after a call is decided by the base class, not
		/// by the methods here.
		/// </summary>
		HttpResponseMessage IClientBase.Response {
			get {
				return base.Response;				
			}
		}
		
		/// <summary>
		/// Delegates message extraction to the base class unchanged, so the interface and the class
		/// produce the same text for the same WtResult list.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages) {
			return base.ExtractMessages(Messages);
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new PelmeviaTraceLogging logger and calls the two-argument base constructor,
		/// so this path supplies no time zone id of its own.
		/// </summary>
		public ItemProcessOrderClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging())
		{
			
		}
		
		/// <summary>
		/// Passes the logger and an optional timezoneInfoId to the base class, which sets
		/// TimeZoneDifference; that value decides whether any In conversion runs in the calls
		/// below.
		/// </summary>
		public ItemProcessOrderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) 
		{
			
		}
				
		#endregion //Constructor
		
		
		#region REST Calls
		
		/// <summary>
		/// Posts a new order and decodes the body as TT, which must derive from ProcessOrderModel.
		/// For example, CreateOrderAsyncAs&lt;MyOrder&gt; yields a PelmeviaResult&lt;MyOrder&gt;.
		/// The decoded response is returned as is; In is never applied to results.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(ProcessOrderModel data) where TT : ProcessOrderModel
		{
		
			// TimeZoneInfoId.IsNull decides the branch: when TimeZoneDifference is null the model
			// is posted exactly as built, and otherwise its dates are converted in place first.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            // The method name, file path and number are passed to DecodePelmeviaResult exactly as
            // written here. Keep the name matched to the method if it is renamed.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder", data), "CreateOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47588);
			return result;
		}
		
		/// <summary>
		/// Synchronous form: AsyncPump.Run blocks the calling thread until CreateOrderAsyncAs
		/// completes and then returns its result.
		/// </summary>
		public virtual PelmeviaResult<TT> CreateOrderAs<TT>(ProcessOrderModel data) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => CreateOrderAsyncAs<TT>(data)); 
		}
		
		/// <summary>
		/// Same conversion and POST as the generic form, but the body is always decoded as
		/// ProcessOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<ProcessOrderModel>> CreateOrderAsync(ProcessOrderModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            var result = await DecodePelmeviaResult<ProcessOrderModel> (Client.PostAsync("api/ic/processorder", data), "CreateOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47610);
			return result;
		}

		/// <summary>
		/// Runs the same conversion and POST as CreateOrderAsync but skips DecodePelmeviaResult.
		/// The caller gets the raw response to read and dispose, and none of the Raw calls has a
		/// synchronous wrapper.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateOrderAsync(ProcessOrderModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}
			
            return await Client.PostAsync("api/ic/processorder", data);;
		}
		
		/// <summary>
		/// Blocks on CreateOrderAsync through AsyncPump.Run, so the date conversion still happens
		/// before the request.
		/// </summary>
		public virtual PelmeviaResult<ProcessOrderModel> CreateOrder(ProcessOrderModel data)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderModel>>(() => CreateOrderAsync(data)); 
		}
		
		/// <summary>
		/// Fetches one order by id, appended to the path as text; for example, 42 gives
		/// "api/ic/processorder/42". Neither the request nor the decoded order goes through any
		/// date conversion.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(Int32 id) where TT : ProcessOrderModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/processorder/" + id.ToString()), "GetOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47644);
			return result;
		}
		
		/// <summary>
		/// Synchronous wrapper over GetOrderAsyncAs that blocks until the decoded result is
		/// available.
		/// </summary>
		public virtual PelmeviaResult<TT> GetOrderAs<TT>(Int32 id) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => GetOrderAsyncAs<TT>(id)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderModel>> GetOrderAsync(Int32 id)
		{
            var result = await DecodePelmeviaResult<ProcessOrderModel> (Client.GetAsync("api/ic/processorder/" + id.ToString()), "GetOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47664);
			return result;
		}

		/// <summary>
		/// Sends the same GET as GetOrderAsync and returns the response without decoding it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetOrderAsync(Int32 id)
		{
			
            return await Client.GetAsync("api/ic/processorder/" + id.ToString());;
		}
		
		public virtual PelmeviaResult<ProcessOrderModel> GetOrder(Int32 id)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderModel>>(() => GetOrderAsync(id)); 
		}
		
		/// <summary>
		/// Deletes several orders in one DELETE. The ids are sent as repeated query parameters: for
		/// [3, 7] the path becomes "api/ic/processorder?orderIds=3&amp;orderIds=7". The body is
		/// decoded as a list of TT, where TT derives from WtResult.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(Int32[] orderIds) where TT : WtResult
		{
            // The cast to IEnumerable<Int32> selects LINQ's Select. A null array throws
            // ArgumentNullException there before any request is made, and an empty array sends
            // "api/ic/processorder?" with no orderIds parameter.
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/processorder?" + String.Join("&", ((IEnumerable<Int32>)orderIds).Select(id => String.Format("orderIds={0}", id)).ToArray())), "DeleteOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47696);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> DeleteOrderAs<TT>(Int32[] orderIds) where TT : WtResult
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => DeleteOrderAsyncAs<TT>(orderIds)); 
		}
		
		/// <summary>
		/// Same query string as DeleteOrderAsyncAs, decoded as List&lt;WtResult&gt;. If the
		/// parameter format changes, all three delete builders here must change together.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(Int32[] orderIds)
		{
            var result = await DecodePelmeviaResult<List<WtResult>> (Client.DeleteAsync("api/ic/processorder?" + String.Join("&", ((IEnumerable<Int32>)orderIds).Select(id => String.Format("orderIds={0}", id)).ToArray())), "DeleteOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47716);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteOrderAsync(Int32[] orderIds)
		{
			
            // Builds the identical orderIds query and returns the undecoded response, so it
            // follows the same null and empty-array behaviour as the decoded forms.
            return await Client.DeleteAsync("api/ic/processorder?" + String.Join("&", ((IEnumerable<Int32>)orderIds).Select(id => String.Format("orderIds={0}", id)).ToArray()));;
		}
		
		public virtual PelmeviaResult<List<WtResult>> DeleteOrder(Int32[] orderIds)
		{
			return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(() => DeleteOrderAsync(orderIds)); 
		}
		
		/// <summary>
		/// Sends the order with PUT to the same path that create uses with POST, after the same
		/// conditional In conversion of the caller's model.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(ProcessOrderModel data) where TT : ProcessOrderModel
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            var result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/ic/processorder", data), "UpdateOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47751);
			return result;
		}
		
		public virtual PelmeviaResult<TT> UpdateOrderAs<TT>(ProcessOrderModel data) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => UpdateOrderAsyncAs<TT>(data)); 
		}
		
		/// <summary>
		/// Converts the model when a time zone difference is set, then PUTs it and decodes the body
		/// as ProcessOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<ProcessOrderModel>> UpdateOrderAsync(ProcessOrderModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            var result = await DecodePelmeviaResult<ProcessOrderModel> (Client.PutAsync("api/ic/processorder", data), "UpdateOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47773);
			return result;
		}

		/// <summary>
		/// Converts the model as the other update forms do, then returns the PUT response
		/// undecoded.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateOrderAsync(ProcessOrderModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}
			
            return await Client.PutAsync("api/ic/processorder", data);;
		}
		
		public virtual PelmeviaResult<ProcessOrderModel> UpdateOrder(ProcessOrderModel data)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderModel>>(() => UpdateOrderAsync(data)); 
		}
		
		/// <summary>
		/// Deletes one order by putting its id in the path, unlike DeleteOrder's query-string form.
		/// The result is still decoded as a list of TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(Int32 itemId) where TT : WtResult
		{
            var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/processorder/" + itemId.ToString()), "DeleteSingleOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47807);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(Int32 itemId) where TT : WtResult
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => DeleteSingleOrderAsyncAs<TT>(itemId)); 
		}
		
		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(Int32 itemId)
		{
            var result = await DecodePelmeviaResult<List<WtResult>> (Client.DeleteAsync("api/ic/processorder/" + itemId.ToString()), "DeleteSingleOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47827);
			return result;
		}

		/// <summary>
		/// Sends the same path-based DELETE and returns the response without decoding.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDeleteSingleOrderAsync(Int32 itemId)
		{
			
            return await Client.DeleteAsync("api/ic/processorder/" + itemId.ToString());;
		}
		
		public virtual PelmeviaResult<List<WtResult>> DeleteSingleOrder(Int32 itemId)
		{
			return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(() => DeleteSingleOrderAsync(itemId)); 
		}
		
		/// <summary>
		/// Posts a statistics request to "linestatistics" and decodes a list of TT, where TT
		/// derives from OrderStatisticsResultModel. This class has no In overload for the request
		/// type, so it is sent unchanged.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel
		{
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/processorder/linestatistics", data), "GetOrderLineStatisticsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47858);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetOrderLineStatisticsAsyncAs<TT>(data)); 
		}
		
		public virtual async Task<PelmeviaResult<List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data)
		{
            var result = await DecodePelmeviaResult<List<OrderStatisticsResultModel>> (Client.PostAsync("api/ic/processorder/linestatistics", data), "GetOrderLineStatisticsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47876);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetOrderLineStatisticsAsync(OrderStatisticsRequestModel data)
		{
			
            return await Client.PostAsync("api/ic/processorder/linestatistics", data);;
		}
		
		public virtual PelmeviaResult<List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data)
		{
			return AsyncPump.Run<PelmeviaResult<List<OrderStatisticsResultModel>>>(() => GetOrderLineStatisticsAsync(data)); 
		}
		
		/// <summary>
		/// Searches orders with a POST to "search". Only the request's DueDate and OrderDate are
		/// converted, under the same TimeZoneDifference check; the returned orders are not passed
		/// through In.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : ProcessOrderModel
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/processorder/search", data), "GetOrdersAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47909);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GetOrdersAsyncAs<TT>(data)); 
		}
		
		/// <summary>
		/// Non-generic search: converts the request when needed and decodes the body as
		/// List&lt;ProcessOrderModel&gt;.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<ProcessOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}

            var result = await DecodePelmeviaResult<List<ProcessOrderModel>> (Client.PostAsync("api/ic/processorder/search", data), "GetOrdersAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47931);
			return result;
		}

		/// <summary>
		/// Converts the search request in place and returns the undecoded response. As with the
		/// decoded forms, the caller's request object keeps the converted dates afterwards.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetOrdersAsync(OrderSearchRequestModel data)
		{
		
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) { 
				data = In(data);				
			}
			
            return await Client.PostAsync("api/ic/processorder/search", data);;
		}
		
		public virtual PelmeviaResult<List<ProcessOrderModel>> GetOrders(OrderSearchRequestModel data)
		{
			return AsyncPump.Run<PelmeviaResult<List<ProcessOrderModel>>>(() => GetOrdersAsync(data)); 
		}
		
		/// <summary>
		/// Uses a GET to "duplicate/{id}" and decodes the body as TT. The id is formatted the same
		/// way as in GetOrder, and no date conversion applies.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(Int32 id) where TT : ProcessOrderModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/processorder/duplicate/" + id.ToString()), "DuplicateOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47965);
			return result;
		}
		
		public virtual PelmeviaResult<TT> DuplicateOrderAs<TT>(Int32 id) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => DuplicateOrderAsyncAs<TT>(id)); 
		}
		
		/// <summary>
		/// Non-generic duplicate, decoded as ProcessOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<ProcessOrderModel>> DuplicateOrderAsync(Int32 id)
		{
            var result = await DecodePelmeviaResult<ProcessOrderModel> (Client.GetAsync("api/ic/processorder/duplicate/" + id.ToString()), "DuplicateOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 47985);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDuplicateOrderAsync(Int32 id)
		{
			
            return await Client.GetAsync("api/ic/processorder/duplicate/" + id.ToString());;
		}
		
		public virtual PelmeviaResult<ProcessOrderModel> DuplicateOrder(Int32 id)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderModel>>(() => DuplicateOrderAsync(id)); 
		}
		
		/// <summary>
		/// Posts an OrderStatusRequestModel to "update/status" and decodes a Boolean. This endpoint
		/// has no generic AsyncAs form, only the async, raw and synchronous ones.
		/// </summary>
		public virtual async Task<PelmeviaResult<Boolean>> UpdateOrderStatusAsync(OrderStatusRequestModel orderStatusRequest)
		{
            var result = await DecodePelmeviaResult<Boolean> (Client.PostAsync("api/ic/processorder/update/status", orderStatusRequest), "UpdateOrderStatusAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48017);
			return result;
		}

		/// <summary>
		/// Returns the status-update response without decoding it, so the caller reads the Boolean
		/// body itself.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateOrderStatusAsync(OrderStatusRequestModel orderStatusRequest)
		{
			
            return await Client.PostAsync("api/ic/processorder/update/status", orderStatusRequest);;
		}
		
		public virtual PelmeviaResult<Boolean> UpdateOrderStatus(OrderStatusRequestModel orderStatusRequest)
		{
			return AsyncPump.Run<PelmeviaResult<Boolean>>(() => UpdateOrderStatusAsync(orderStatusRequest)); 
		}
		
		/// <summary>
		/// Posts a grid request to "listdynamic" and decodes it as TT, which must derive from
		/// GridFilterResultModel. The grid request is sent without any conversion.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/listdynamic", request), "ListDynamicAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48046);
			return result;
		}
		
		public virtual PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => ListDynamicAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request)
		{
            var result = await DecodePelmeviaResult<GridFilterResultModel> (Client.PostAsync("api/ic/processorder/listdynamic", request), "ListDynamicAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48064);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawListDynamicAsync(GridRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/listdynamic", request);;
		}
		
		public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<GridFilterResultModel>>(() => ListDynamicAsync(request)); 
		}
		
		/// <summary>
		/// Posts to "process". The pick and putaway calls below take the same
		/// ProcessOrderRequestModel and return the same ProcessOrderResponseModel; they differ only
		/// in the final path segment.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ProcessOrderAsyncAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/process", request), "ProcessOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48093);
			return result;
		}
		
		public virtual PelmeviaResult<TT> ProcessOrderAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => ProcessOrderAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderResponseModel>> ProcessOrderAsync(ProcessOrderRequestModel request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderResponseModel> (Client.PostAsync("api/ic/processorder/process", request), "ProcessOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48111);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawProcessOrderAsync(ProcessOrderRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/process", request);;
		}
		
		public virtual PelmeviaResult<ProcessOrderResponseModel> ProcessOrder(ProcessOrderRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderResponseModel>>(() => ProcessOrderAsync(request)); 
		}
		
		/// <summary>
		/// Posts the same request type to "pick" and decodes it as TT, where TT derives from
		/// ProcessOrderResponseModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PickProcessOrderAsyncAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/pick", request), "PickProcessOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48140);
			return result;
		}
		
		public virtual PelmeviaResult<TT> PickProcessOrderAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => PickProcessOrderAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderResponseModel>> PickProcessOrderAsync(ProcessOrderRequestModel request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderResponseModel> (Client.PostAsync("api/ic/processorder/pick", request), "PickProcessOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48158);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawPickProcessOrderAsync(ProcessOrderRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/pick", request);;
		}
		
		public virtual PelmeviaResult<ProcessOrderResponseModel> PickProcessOrder(ProcessOrderRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderResponseModel>>(() => PickProcessOrderAsync(request)); 
		}
		
		/// <summary>
		/// Posts to "putaway" with the same request and response types as process and pick.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PutawayProcessOrderAsyncAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/putaway", request), "PutawayProcessOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48187);
			return result;
		}
		
		public virtual PelmeviaResult<TT> PutawayProcessOrderAs<TT>(ProcessOrderRequestModel request) where TT : ProcessOrderResponseModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => PutawayProcessOrderAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderResponseModel>> PutawayProcessOrderAsync(ProcessOrderRequestModel request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderResponseModel> (Client.PostAsync("api/ic/processorder/putaway", request), "PutawayProcessOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48205);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawPutawayProcessOrderAsync(ProcessOrderRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/putaway", request);;
		}
		
		public virtual PelmeviaResult<ProcessOrderResponseModel> PutawayProcessOrder(ProcessOrderRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderResponseModel>>(() => PutawayProcessOrderAsync(request)); 
		}
		
		/// <summary>
		/// Sends the whole List&lt;UnProcessOrderRequestModel&gt; as one POST body to "disassemble"
		/// and decodes a single TT response for the batch, not one per item.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DisassembleOrderAsyncAs<TT>(List<UnProcessOrderRequestModel> request) where TT : ProcessOrderResponseModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/disassemble", request), "DisassembleOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48234);
			return result;
		}
		
		public virtual PelmeviaResult<TT> DisassembleOrderAs<TT>(List<UnProcessOrderRequestModel> request) where TT : ProcessOrderResponseModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => DisassembleOrderAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderResponseModel>> DisassembleOrderAsync(List<UnProcessOrderRequestModel> request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderResponseModel> (Client.PostAsync("api/ic/processorder/disassemble", request), "DisassembleOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48252);
			return result;
		}

		/// <summary>
		/// Posts the disassemble list unchanged and returns the response undecoded.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDisassembleOrderAsync(List<UnProcessOrderRequestModel> request)
		{
			
            return await Client.PostAsync("api/ic/processorder/disassemble", request);;
		}
		
		public virtual PelmeviaResult<ProcessOrderResponseModel> DisassembleOrder(List<UnProcessOrderRequestModel> request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderResponseModel>>(() => DisassembleOrderAsync(request)); 
		}
		
		/// <summary>
		/// Grid-style listing posted to "disassemble-list", with the same request and result types
		/// as ListDynamic.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DisassembleListAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/disassemble-list", request), "DisassembleListAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48281);
			return result;
		}
		
		public virtual PelmeviaResult<TT> DisassembleListAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => DisassembleListAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<GridFilterResultModel>> DisassembleListAsync(GridRequestModel request)
		{
            var result = await DecodePelmeviaResult<GridFilterResultModel> (Client.PostAsync("api/ic/processorder/disassemble-list", request), "DisassembleListAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48299);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDisassembleListAsync(GridRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/disassemble-list", request);;
		}
		
		public virtual PelmeviaResult<GridFilterResultModel> DisassembleList(GridRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<GridFilterResultModel>>(() => DisassembleListAsync(request)); 
		}
		
		/// <summary>
		/// Posts a BuildProcessOrderRequestModel to "createdraft" and decodes the body as TT, which
		/// derives from ProcessOrderModel. Unlike CreateOrder, no In conversion runs on the
		/// request, and the returned order is not converted either.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateDraftProcessOrderAsyncAs<TT>(BuildProcessOrderRequestModel request) where TT : ProcessOrderModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/createdraft", request), "CreateDraftProcessOrderAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48330);
			return result;
		}
		
		public virtual PelmeviaResult<TT> CreateDraftProcessOrderAs<TT>(BuildProcessOrderRequestModel request) where TT : ProcessOrderModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => CreateDraftProcessOrderAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderModel>> CreateDraftProcessOrderAsync(BuildProcessOrderRequestModel request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderModel> (Client.PostAsync("api/ic/processorder/createdraft", request), "CreateDraftProcessOrderAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48352);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawCreateDraftProcessOrderAsync(BuildProcessOrderRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/createdraft", request);;
		}
		
		public virtual PelmeviaResult<ProcessOrderModel> CreateDraftProcessOrder(BuildProcessOrderRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderModel>>(() => CreateDraftProcessOrderAsync(request)); 
		}
		
		/// <summary>
		/// Posts a grouping request to "group" and decodes a list of TT, where TT derives from
		/// WtResult. The ungroup calls below take the same request type and post to "ungroup".
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult
		{
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/processorder/group", group), "GroupOrdersAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48385);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => GroupOrdersAsyncAs<TT>(group)); 
		}
		
		public virtual async Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group)
		{
            var result = await DecodePelmeviaResult<List<WtResult>> (Client.PostAsync("api/ic/processorder/group", group), "GroupOrdersAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48403);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGroupOrdersAsync(OrderCodeGroupingRequestModel group)
		{
			
            return await Client.PostAsync("api/ic/processorder/group", group);;
		}
		
		public virtual PelmeviaResult<List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group)
		{
			return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(() => GroupOrdersAsync(group)); 
		}
		
		/// <summary>
		/// Same request and result shape as GroupOrders, sent to the "ungroup" path.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult
		{
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/processorder/ungroup", ungroup), "UngroupOrdersAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48432);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult
		{
			return AsyncPump.Run<PelmeviaResult<List<TT>>>(() => UngroupOrdersAsyncAs<TT>(ungroup)); 
		}
		
		public virtual async Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup)
		{
            var result = await DecodePelmeviaResult<List<WtResult>> (Client.PostAsync("api/ic/processorder/ungroup", ungroup), "UngroupOrdersAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48450);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawUngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup)
		{
			
            return await Client.PostAsync("api/ic/processorder/ungroup", ungroup);;
		}
		
		public virtual PelmeviaResult<List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup)
		{
			return AsyncPump.Run<PelmeviaResult<List<WtResult>>>(() => UngroupOrdersAsync(ungroup)); 
		}
		
		/// <summary>
		/// Posts an AssembleRequestModel to "auto-build" and decodes it as TT, which derives from
		/// ProcessOrderResponseModel. No date conversion applies.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> AutoBuildAssemblyAsyncAs<TT>(AssembleRequestModel request) where TT : ProcessOrderResponseModel
		{
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/processorder/auto-build", request), "AutoBuildAssemblyAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48479);
			return result;
		}
		
		public virtual PelmeviaResult<TT> AutoBuildAssemblyAs<TT>(AssembleRequestModel request) where TT : ProcessOrderResponseModel
		{
			return AsyncPump.Run<PelmeviaResult<TT>>(() => AutoBuildAssemblyAsyncAs<TT>(request)); 
		}
		
		public virtual async Task<PelmeviaResult<ProcessOrderResponseModel>> AutoBuildAssemblyAsync(AssembleRequestModel request)
		{
            var result = await DecodePelmeviaResult<ProcessOrderResponseModel> (Client.PostAsync("api/ic/processorder/auto-build", request), "AutoBuildAssemblyAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 48497);
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawAutoBuildAssemblyAsync(AssembleRequestModel request)
		{
			
            return await Client.PostAsync("api/ic/processorder/auto-build", request);;
		}
		
		/// <summary>
		/// Blocks on AutoBuildAssemblyAsync through AsyncPump.Run and returns the decoded response
		/// model.
		/// </summary>
		public virtual PelmeviaResult<ProcessOrderResponseModel> AutoBuildAssembly(AssembleRequestModel request)
		{
			return AsyncPump.Run<PelmeviaResult<ProcessOrderResponseModel>>(() => AutoBuildAssemblyAsync(request)); 
		}

		#endregion
	}
}
