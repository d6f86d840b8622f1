/*
 * Wraps the purchase-order endpoints under api/ic/purchaseorder as typed HTTP calls over the
 * client held by the ClientExtensions base. Most endpoints come in five forms: a generic async
 * call that decodes into a subtype the caller picks, an async call that decodes into the default
 * type, a Raw async call that returns the undecoded HttpResponseMessage, and blocking versions of
 * the two decoded calls that run them through AsyncPump.Run. Requests that carry dates first pass
 * through the protected In overloads when a time zone difference is set. These overloads rewrite
 * date fields in place, going down into notes, lines, attachments and custom fields. The base
 * class supplies Client, Log, Response, the per-date In conversion and result decoding, and the
 * explicit IClientBase members at the end expose them.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Microsoft.Threading;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC.Order;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Shares its HTTP client, logger and time zone setting with ClientExtensions. All request
    /// methods send through the base Client, and the ones that send dated models also read the base
    /// TimeZoneDifference, so one instance applies the same settings to every endpoint.
    /// </summary>
    public class ItemPurchaseOrderClient : ClientExtensions, IItemPurchaseOrderClient, IClientBase, IDisposable
    {

		#region Time Zone Conversions
                /// <summary>
                /// Converts the dates of a purchase order before the list-based Create and Update
                /// calls send it. Scalar dates go through the base In conversion, and nested notes
                /// and custom fields go through their own overloads. A null order comes back as
                /// null. Otherwise the same object is edited and returned, so the caller's order
                /// holds the converted dates after the call.
                /// </summary>
                protected PurchaseOrderInfo In(PurchaseOrderInfo dto)
		{
			if (dto != null)
			{
                            			    // Each date field is reassigned from the base
                            			    // conversion of its current value. The field is read
                            			    // and written on the same object, so no copy of the
                            			    // order is made.
                            			    dto.DateStarted = base.In(dto.DateStarted);
			    dto.DateDue = base.In(dto.DateDue);
			    // Notes and custom fields are sent by their static type to the matching In
			    // overload below, and those overloads let a null collection pass through.
			    dto.PurchaseOrderNotes = In(dto.PurchaseOrderNotes);
			    dto.PurchaseDate = base.In(dto.PurchaseDate);
			    dto.CustomFields = In(dto.CustomFields);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the NoteDate of one note, and nothing else on it. The NoteInfo list
                /// overload reaches it for each element, and a null note comes back unchanged.
                /// </summary>
                protected NoteInfo In(NoteInfo dto)
		{
			if (dto != null)
			{
                            			    dto.NoteDate = base.In(dto.NoteDate);
			}
			
			return dto;

 		}
                /// <summary>
                /// Only DcfDateValue is converted. Any other value a custom-field entry holds is
                /// sent as given, so entries that are not date-typed pass through unchanged apart
                /// from that one field.
                /// </summary>
                protected DcfValueInfo In(DcfValueInfo dto)
		{
			if (dto != null)
			{
                            			    dto.DcfDateValue = base.In(dto.DcfDateValue);
			}
			
			return dto;

 		}
                /// <summary>
                /// Used by the ReceiveTransaction calls. It converts the receipt date, then hands
                /// the receive lines to the line-item list overload so that each line's DateCode is
                /// converted as well.
                /// </summary>
                protected ReceiveTransactionModel In(ReceiveTransactionModel dto)
		{
			if (dto != null)
			{
                            			    dto.ReceiptDate = base.In(dto.ReceiptDate);
			    // ReceiveLines may be null; the list overload returns null for it, so the property
			    // stays null.
			    dto.ReceiveLines = In(dto.ReceiveLines);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the DateCode of one receive line. It is the leaf of the
                /// receive-transaction conversion and has no nested collections to walk.
                /// </summary>
                protected ReceiveInfoLineItemModel In(ReceiveInfoLineItemModel dto)
		{
			if (dto != null)
			{
                            			    dto.DateCode = base.In(dto.DateCode);
			}
			
			return dto;

 		}
                /// <summary>
                /// Used by CreateOrder and UpdateOrder. It converts the order's start, due,
                /// completion, create and update dates, then goes down into notes, order lines,
                /// attachments and custom fields, each through its own overload. A null model comes
                /// back unchanged, and a non-null one is edited in place and returned.
                /// </summary>
                protected PurchaseOrderModel In(PurchaseOrderModel dto)
		{
			if (dto != null)
			{
                            			    dto.DateStarted = base.In(dto.DateStarted);
			    dto.DateDue = base.In(dto.DateDue);
			    dto.DateComplete = base.In(dto.DateComplete);
			    // Notes, lines, attachments and custom fields are each converted by their own In
			    // overload. A null collection in any of them is tolerated because every list
			    // overload checks for null first.
			    dto.OrderNotes = In(dto.OrderNotes);
			    dto.OrderLines = In(dto.OrderLines);
			    dto.CreateDate = base.In(dto.CreateDate);
			    dto.UpdateDate = base.In(dto.UpdateDate);
			    dto.AttachmentNames = In(dto.AttachmentNames);
			    dto.CustomFields = In(dto.CustomFields);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the NoteDate of a NoteModel, the note type nested in
                /// PurchaseOrderModel, as opposed to the NoteInfo type used with PurchaseOrderInfo.
                /// </summary>
                protected NoteModel In(NoteModel dto)
		{
			if (dto != null)
			{
                            			    dto.NoteDate = base.In(dto.NoteDate);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts only the create and update stamps of an order line; all other line
                /// fields are sent as they are.
                /// </summary>
                protected PurchaseOrderLineModel In(PurchaseOrderLineModel dto)
		{
			if (dto != null)
			{
                            			    dto.CreateDate = base.In(dto.CreateDate);
			    dto.UpdateDate = base.In(dto.UpdateDate);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the upload date of one attachment entry; the entry is edited in place
                /// and the same reference returned.
                /// </summary>
                protected AttachmentModel In(AttachmentModel dto)
		{
			if (dto != null)
			{
                            			    dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts DcfDateValue of a custom-field value on the PurchaseOrderModel side,
                /// the counterpart of the DcfValueInfo overload.
                /// </summary>
                protected DcfValueModel In(DcfValueModel dto)
		{
			if (dto != null)
			{
                            			    dto.DcfDateValue = base.In(dto.DcfDateValue);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the due-date and order-date filters of a search request, so GetOrders
                /// and GetSimpleOrderList send them in converted form. Other filter fields are not
                /// touched.
                /// </summary>
                protected OrderSearchRequestModel In(OrderSearchRequestModel dto)
		{
			if (dto != null)
			{
                            			    dto.DueDate = base.In(dto.DueDate);
			    dto.OrderDate = base.In(dto.OrderDate);
			}
			
			return dto;

 		}
                /// <summary>
                /// Converts the receipt date of a receive request before ReceivePurchaseOrder posts
                /// it to api/ic/purchaseorder/receive.
                /// </summary>
                protected PoReceiptRequestModel In(PoReceiptRequestModel dto)
		{
			if (dto != null)
			{
                            			    dto.ReceiptDate = base.In(dto.ReceiptDate);
			}
			
			return dto;

 		}
		/// <summary>
		/// Applies the PurchaseOrderInfo overload to every element through ConvertAll. The per-item
		/// overload edits each element in place, and the original list is returned rather than the
		/// one ConvertAll builds, so the result carries the converted dates by reference. A null
		/// list comes back as null, and a null element stays null.
		/// </summary>
		protected List<PurchaseOrderInfo> In(List<PurchaseOrderInfo> list)
		{
			if (list != null)
			{
                // ConvertAll is used here only to visit each element; the new list it returns is
                // not kept.
                list.ConvertAll<PurchaseOrderInfo>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each NoteInfo and converts its NoteDate in place. A null list comes back as null,
		/// and the original list object is returned.
		/// </summary>
		protected List<NoteInfo> In(List<NoteInfo> list)
		{
			if (list != null)
			{
                // Each element goes to the single-note overload; that overload, not the ConvertAll
                // result, produces the change.
                list.ConvertAll<NoteInfo>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each DcfValueInfo so that its date value is converted. The list keeps its order
		/// and length because it is returned as passed.
		/// </summary>
		protected List<DcfValueInfo> In(List<DcfValueInfo> list)
		{
			if (list != null)
			{
                // Each element goes through the single-entry overload, which ignores null entries.
                list.ConvertAll<DcfValueInfo>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Top-level conversion for the ReceiveTransaction calls. Each transaction has its receipt
		/// date converted and its lines walked, and the same list is returned.
		/// </summary>
		protected List<ReceiveTransactionModel> In(List<ReceiveTransactionModel> list)
		{
			if (list != null)
			{
                // Each transaction is handed to its single overload, which in turn calls the
                // line-item list overload.
                list.ConvertAll<ReceiveTransactionModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each receive line to convert its DateCode; null lists and null lines pass through
		/// unchanged.
		/// </summary>
		protected List<ReceiveInfoLineItemModel> In(List<ReceiveInfoLineItemModel> list)
		{
			if (list != null)
			{
                // Each line goes to the single-line overload, which edits it in place.
                list.ConvertAll<ReceiveInfoLineItemModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each NoteModel under a PurchaseOrderModel and converts its NoteDate in place.
		/// </summary>
		protected List<NoteModel> In(List<NoteModel> list)
		{
			if (list != null)
			{
                // Each note goes through the single NoteModel overload, which skips null notes.
                list.ConvertAll<NoteModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each order line so that its create and update dates are converted; the returned
		/// reference is the list that was passed in.
		/// </summary>
		protected List<PurchaseOrderLineModel> In(List<PurchaseOrderLineModel> list)
		{
			if (list != null)
			{
                // Each line goes to the single-line overload for its create and update stamps.
                list.ConvertAll<PurchaseOrderLineModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each attachment entry to convert its upload date; a null attachment list is
		/// returned as null.
		/// </summary>
		protected List<AttachmentModel> In(List<AttachmentModel> list)
		{
			if (list != null)
			{
                // Each attachment goes to the single overload, which edits the entry in place.
                list.ConvertAll<AttachmentModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		/// <summary>
		/// Visits each DcfValueModel so that its date value is converted, and returns the list that
		/// was passed in.
		/// </summary>
		protected List<DcfValueModel> In(List<DcfValueModel> list)
		{
			if (list != null)
			{
                // Each entry goes through the single DcfValueModel overload, which ignores null.
                list.ConvertAll<DcfValueModel>((iItem) =>
				{
					return In(iItem);
				});
			}
			
			return list;

 		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
        public ItemPurchaseOrderClient(IPelmeviaHttpClient httpClient) : 
                base(httpClient, new PelmeviaTraceLogging(null), null)
        {
        }

		/// <summary>
		/// Constructor
		/// </summary>
        public ItemPurchaseOrderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : 
			    base(httpClient, log, timezoneInfoId)
		{
		}

		/// <summary>
		/// Posts a batch of PurchaseOrderInfo to api/ic/purchaseorder/create and decodes the reply
		/// as TT, a Results subtype the caller picks. The orders' dates are converted first when a
		/// time zone difference is set.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results
        {
            // The date conversion runs only when TimeZoneDifference is set. Without one, the list
            // is sent exactly as given.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // In returns the same list whose elements it edited, so the caller's orders keep
                // the converted dates after this call returns.
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
            // The pending post task is passed to DecodePelmeviaResult, and the decoded
            // PelmeviaResult is awaited here. The returned data gets no reverse date conversion in
            // this class.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/create"), listPurchaseOrders ) );

            return result;
        }

		/// <summary>
		/// Blocking form of CreateAsyncAs. AsyncPump.Run runs the async call on the calling
		/// thread's own message loop and waits for it, so an exception from the call is rethrown
		/// here.
		/// </summary>
		public virtual PelmeviaResult<TT> CreateAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results
        {
			return AsyncPump.Run( () => CreateAsyncAs<TT>(listPurchaseOrders) );
        }

		/// <summary>
		/// Same conversion and post as CreateAsyncAs, with the reply decoded as plain Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> CreateAsync(List<PurchaseOrderInfo> listPurchaseOrders)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
            PelmeviaResult<Results> result = await this.DecodePelmeviaResult<Results>( Client.PostAsync(string.Format("api/ic/purchaseorder/create"), listPurchaseOrders ) );

            return result;
        }

        /// <summary>
        /// Performs the same conversion and post as CreateAsync but returns the HttpResponseMessage
        /// unread, leaving status checks and body parsing to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateAsync(List<PurchaseOrderInfo> listPurchaseOrders) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/create"), listPurchaseOrders );

			return response;
        }

		/// <summary>
		/// Blocking form of CreateAsync through AsyncPump.Run; the caller's thread is held until
		/// the request and decoding finish.
		/// </summary>
		public virtual PelmeviaResult<Results> Create(List<PurchaseOrderInfo> listPurchaseOrders)
        {
			return AsyncPump.Run( () => CreateAsync(listPurchaseOrders) );
        }

		/// <summary>
		/// Posts a batch of PurchaseOrderInfo to api/ic/purchaseorder/update and decodes the reply
		/// as a caller-chosen Results subtype. Dates are converted first under the same time zone
		/// check as the create calls.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results
        {
            // Skipped when no time zone difference is set, and the list then goes out untouched.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
            // Same post-and-decode pattern as create; only the route differs.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/update"), listPurchaseOrders ) );

            return result;
        }

		/// <summary>
		/// Blocking form of UpdateAsyncAs through AsyncPump.Run.
		/// </summary>
		public virtual PelmeviaResult<TT> UpdateAs<TT>(List<PurchaseOrderInfo> listPurchaseOrders) where TT : Results
        {
			return AsyncPump.Run( () => UpdateAsyncAs<TT>(listPurchaseOrders) );
        }

		/// <summary>
		/// Update with the reply decoded as plain Results; the caller's orders are edited in place
		/// when a conversion applies.
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> UpdateAsync(List<PurchaseOrderInfo> listPurchaseOrders)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
            PelmeviaResult<Results> result = await this.DecodePelmeviaResult<Results>( Client.PostAsync(string.Format("api/ic/purchaseorder/update"), listPurchaseOrders ) );

            return result;
        }

        /// <summary>
        /// Update that returns the raw HTTP response, after the same in-place date conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateAsync(List<PurchaseOrderInfo> listPurchaseOrders) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                listPurchaseOrders = this.In(listPurchaseOrders);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/update"), listPurchaseOrders );

			return response;
        }

		/// <summary>
		/// Blocking form of UpdateAsync.
		/// </summary>
		public virtual PelmeviaResult<Results> Update(List<PurchaseOrderInfo> listPurchaseOrders)
        {
			return AsyncPump.Run( () => UpdateAsync(listPurchaseOrders) );
        }

		/// <summary>
		/// Posts AdvancedSearchParameters to the advancedinfosearch route and decodes a list of TT.
		/// No date conversion is applied to these parameters, so any dates in them go out as given.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult
        {
			
            // The decoded type is a List<TT>, so TT must be PurchaseOrderSearchResult or a subtype
            // the decoder can fill.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/advancedinfosearch"), model ) );

            return result;
        }

		/// <summary>
		/// Blocking form of ItemInfoAdvancedSearchAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> ItemInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult
        {
			return AsyncPump.Run( () => ItemInfoAdvancedSearchAsyncAs<TT>(model) );
        }

		/// <summary>
		/// Advanced info search decoded as a list of the base PurchaseOrderSearchResult.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>>> ItemInfoAdvancedSearchAsync(AdvancedSearchParameters model)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>>( Client.PostAsync(string.Format("api/ic/purchaseorder/advancedinfosearch"), model ) );

            return result;
        }

        /// <summary>
        /// Advanced info search that hands back the unread HTTP response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawItemInfoAdvancedSearchAsync(AdvancedSearchParameters model) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/advancedinfosearch"), model );

			return response;
        }

		/// <summary>
		/// Blocking form of ItemInfoAdvancedSearchAsync through AsyncPump.Run.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>> ItemInfoAdvancedSearch(AdvancedSearchParameters model)
        {
			return AsyncPump.Run( () => ItemInfoAdvancedSearchAsync(model) );
        }

		/// <summary>
		/// Same parameter type and result shape as the advanced info search, but posted to the
		/// purchaseordersearch route, so the two differ only in which server action runs.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> PurchaseOrderSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult
        {
			
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseordersearch"), model ) );

            return result;
        }

		/// <summary>
		/// Blocking form of PurchaseOrderSearchAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> PurchaseOrderSearchAs<TT>(AdvancedSearchParameters model) where TT : PurchaseOrderSearchResult
        {
			return AsyncPump.Run( () => PurchaseOrderSearchAsyncAs<TT>(model) );
        }

		/// <summary>
		/// Purchase order search decoded into PurchaseOrderSearchResult items.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>>> PurchaseOrderSearchAsync(AdvancedSearchParameters model)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>>( Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseordersearch"), model ) );

            return result;
        }

        /// <summary>
        /// Purchase order search returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPurchaseOrderSearchAsync(AdvancedSearchParameters model) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseordersearch"), model );

			return response;
        }

		/// <summary>
		/// Blocking form of PurchaseOrderSearchAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PurchaseOrderSearchResult>> PurchaseOrderSearch(AdvancedSearchParameters model)
        {
			return AsyncPump.Run( () => PurchaseOrderSearchAsync(model) );
        }

		/// <summary>
		/// Posts a list of order numbers and decodes a list in which each entry is its own
		/// PelmeviaResult&lt;TT&gt;. Each order therefore carries its own outcome inside the
		/// overall one. The returned orders' dates are not passed through any In conversion.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(System.Collections.Generic.List<string> listOrderNumbers) where TT : PurchaseOrderInfo
        {
			
            // The body is the plain list of number strings; no time zone step applies because no
            // dates are sent.
            PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<TT>>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PelmeviaResult<TT>>>( Client.PostAsync(string.Format("api/ic/purchaseorder/getordersbynumber"), listOrderNumbers ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrdersByNumberAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(System.Collections.Generic.List<string> listOrderNumbers) where TT : PurchaseOrderInfo
        {
			return AsyncPump.Run( () => GetOrdersByNumberAsyncAs<TT>(listOrderNumbers) );
        }

		/// <summary>
		/// Lookup by order numbers with each entry decoded as
		/// PelmeviaResult&lt;PurchaseOrderInfo&gt;.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<PurchaseOrderInfo>>>> GetOrdersByNumberAsync(System.Collections.Generic.List<string> listOrderNumbers)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<PurchaseOrderInfo>>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PelmeviaResult<PurchaseOrderInfo>>>( Client.PostAsync(string.Format("api/ic/purchaseorder/getordersbynumber"), listOrderNumbers ) );

            return result;
        }

        /// <summary>
        /// Lookup by order numbers returning the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrdersByNumberAsync(System.Collections.Generic.List<string> listOrderNumbers) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/getordersbynumber"), listOrderNumbers );

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrdersByNumberAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PelmeviaResult<PurchaseOrderInfo>>> GetOrdersByNumber(System.Collections.Generic.List<string> listOrderNumbers)
        {
			return AsyncPump.Run( () => GetOrdersByNumberAsync(listOrderNumbers) );
        }

		/// <summary>
		/// Posts order numbers to the deleteordersbynumber route, so deletion goes by number over
		/// POST rather than through an HTTP DELETE. The reply is decoded as a Results subtype.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(System.Collections.Generic.List<string> listPurchaseOrderNumbers) where TT : Results
        {
			
            // The list of numbers is the whole request body; an empty list is still posted.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/deleteordersbynumber"), listPurchaseOrderNumbers ) );

            return result;
        }

		/// <summary>
		/// Blocking form of DeletePurchaseOrdersByNumberAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(System.Collections.Generic.List<string> listPurchaseOrderNumbers) where TT : Results
        {
			return AsyncPump.Run( () => DeletePurchaseOrdersByNumberAsyncAs<TT>(listPurchaseOrderNumbers) );
        }

		/// <summary>
		/// Delete by numbers with the reply decoded as plain Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> DeletePurchaseOrdersByNumberAsync(System.Collections.Generic.List<string> listPurchaseOrderNumbers)
        {
			
            PelmeviaResult<Results> result = await this.DecodePelmeviaResult<Results>( Client.PostAsync(string.Format("api/ic/purchaseorder/deleteordersbynumber"), listPurchaseOrderNumbers ) );

            return result;
        }

        /// <summary>
        /// Delete by numbers returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeletePurchaseOrdersByNumberAsync(System.Collections.Generic.List<string> listPurchaseOrderNumbers) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/deleteordersbynumber"), listPurchaseOrderNumbers );

			return response;
        }

		/// <summary>
		/// Blocking form of DeletePurchaseOrdersByNumberAsync.
		/// </summary>
		public virtual PelmeviaResult<Results> DeletePurchaseOrdersByNumber(System.Collections.Generic.List<string> listPurchaseOrderNumbers)
        {
			return AsyncPump.Run( () => DeletePurchaseOrdersByNumberAsync(listPurchaseOrderNumbers) );
        }

		/// <summary>
		/// Posts a list of PurchaseOrderStatusParameters to change order statuses by number. No
		/// date conversion is applied to these entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(System.Collections.Generic.List<PurchaseOrderStatusParameters> listOrders) where TT : Results
        {
			
            // The decoded TT is a Results subtype chosen by the caller.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/updateorderstatusbynumber"), listOrders ) );

            return result;
        }

		/// <summary>
		/// Blocking form of UpdatePurchaseOrderStatusByNumberAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> UpdatePurchaseOrderStatusByNumberAs<TT>(System.Collections.Generic.List<PurchaseOrderStatusParameters> listOrders) where TT : Results
        {
			return AsyncPump.Run( () => UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(listOrders) );
        }

		/// <summary>
		/// Status update with the reply decoded as plain Results.
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> UpdatePurchaseOrderStatusByNumberAsync(System.Collections.Generic.List<PurchaseOrderStatusParameters> listOrders)
        {
			
            PelmeviaResult<Results> result = await this.DecodePelmeviaResult<Results>( Client.PostAsync(string.Format("api/ic/purchaseorder/updateorderstatusbynumber"), listOrders ) );

            return result;
        }

        /// <summary>
        /// Status update returning the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdatePurchaseOrderStatusByNumberAsync(System.Collections.Generic.List<PurchaseOrderStatusParameters> listOrders) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/updateorderstatusbynumber"), listOrders );

			return response;
        }

		/// <summary>
		/// Blocking form of UpdatePurchaseOrderStatusByNumberAsync.
		/// </summary>
		public virtual PelmeviaResult<Results> UpdatePurchaseOrderStatusByNumber(System.Collections.Generic.List<PurchaseOrderStatusParameters> listOrders)
        {
			return AsyncPump.Run( () => UpdatePurchaseOrderStatusByNumberAsync(listOrders) );
        }

		/// <summary>
		/// Posts receive transactions to the receive-public route, which is a different route from
		/// the single-request receive call further down. Receipt dates and line DateCodes are
		/// converted first when a time zone difference is set.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ReceiveTransactionAsyncAs<TT>(System.Collections.Generic.List<ReceiveTransactionModel> receiveTransactions) where TT : Results
        {
            // The guard matches the other dated calls; without a difference the transactions are
            // posted unconverted.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // The caller's transactions and their lines are edited in place by this step.
                receiveTransactions = this.In(receiveTransactions);
			}
				
            // Reply decoded as a Results subtype; the route name itself carries the hyphen.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/receive-public"), receiveTransactions ) );

            return result;
        }

		/// <summary>
		/// Blocking form of ReceiveTransactionAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> ReceiveTransactionAs<TT>(System.Collections.Generic.List<ReceiveTransactionModel> receiveTransactions) where TT : Results
        {
			return AsyncPump.Run( () => ReceiveTransactionAsyncAs<TT>(receiveTransactions) );
        }

		/// <summary>
		/// Receive transactions with the reply decoded as plain Results, after the same conversion.
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> ReceiveTransactionAsync(System.Collections.Generic.List<ReceiveTransactionModel> receiveTransactions)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                receiveTransactions = this.In(receiveTransactions);
			}
				
            PelmeviaResult<Results> result = await this.DecodePelmeviaResult<Results>( Client.PostAsync(string.Format("api/ic/purchaseorder/receive-public"), receiveTransactions ) );

            return result;
        }

        /// <summary>
        /// Receive transactions returning the raw response, after converting dates in place.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawReceiveTransactionAsync(System.Collections.Generic.List<ReceiveTransactionModel> receiveTransactions) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                receiveTransactions = this.In(receiveTransactions);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/receive-public"), receiveTransactions );

			return response;
        }

		/// <summary>
		/// Blocking form of ReceiveTransactionAsync.
		/// </summary>
		public virtual PelmeviaResult<Results> ReceiveTransaction(System.Collections.Generic.List<ReceiveTransactionModel> receiveTransactions)
        {
			return AsyncPump.Run( () => ReceiveTransactionAsync(receiveTransactions) );
        }

		/// <summary>
		/// Posts one PurchaseOrderModel to the base purchaseorder route to create it, and decodes
		/// the stored order as TT. The model's dates and nested collections are converted first
		/// when a time zone difference is set.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel
        {
            // When this is skipped, the model's dates are posted exactly as the caller set them.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // The PurchaseOrderModel overload edits the model and its nested notes, lines,
                // attachments and custom fields in place.
                data = this.In(data);
			}
				
            // Creation is a POST to the collection route; the PUT on the same route, in
            // UpdateOrder, is the update.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of CreateOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> CreateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => CreateOrderAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Create with the reply decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> CreateOrderAsync(PurchaseOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.PostAsync(string.Format("api/ic/purchaseorder"), data ) );

            return result;
        }

        /// <summary>
        /// Create returning the raw response, after the same conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawCreateOrderAsync(PurchaseOrderModel data) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of CreateOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> CreateOrder(PurchaseOrderModel data)
        {
			return AsyncPump.Run( () => CreateOrderAsync(data) );
        }

		/// <summary>
		/// Asks for duplicate orders with iTop in the query string and a null body; for iTop 5 the
		/// route is api/ic/purchaseorder/GetDuplicateOrders?iTop=5. A negative or zero value is
		/// formatted into the query unchanged.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetDuplicateOrdersAsyncAs<TT>(int iTop) where TT : DuplicateOrderModel
        {
			
            // A null content is passed to PostAsync because all input travels in the query.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetDuplicateOrders?iTop={0}", iTop), null) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetDuplicateOrdersAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> GetDuplicateOrdersAs<TT>(int iTop) where TT : DuplicateOrderModel
        {
			return AsyncPump.Run( () => GetDuplicateOrdersAsyncAs<TT>(iTop) );
        }

		/// <summary>
		/// Duplicate lookup decoded as a single DuplicateOrderModel, not a list.
		/// </summary>
		public virtual async Task<PelmeviaResult<DuplicateOrderModel>> GetDuplicateOrdersAsync(int iTop)
        {
			
            PelmeviaResult<DuplicateOrderModel> result = await this.DecodePelmeviaResult<DuplicateOrderModel>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetDuplicateOrders?iTop={0}", iTop), null) );

            return result;
        }

        /// <summary>
        /// Duplicate lookup returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDuplicateOrdersAsync(int iTop) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/GetDuplicateOrders?iTop={0}", iTop), null);

			return response;
        }

		/// <summary>
		/// Blocking form of GetDuplicateOrdersAsync.
		/// </summary>
		public virtual PelmeviaResult<DuplicateOrderModel> GetDuplicateOrders(int iTop)
        {
			return AsyncPump.Run( () => GetDuplicateOrdersAsync(iTop) );
        }

		/// <summary>
		/// Fetches one order with a GET on the id path; for id 42 the route is
		/// api/ic/purchaseorder/42. The returned dates are not converted back.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel
        {
			
            // GET sends no body, so only the formatted route identifies the order.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.GetAsync(string.Format("api/ic/purchaseorder/{0}", id)) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrderAsyncAs for an id.
		/// </summary>
		public virtual PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => GetOrderAsyncAs<TT>(id) );
        }

		/// <summary>
		/// Fetch by id decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> GetOrderAsync(int id)
        {
			
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.GetAsync(string.Format("api/ic/purchaseorder/{0}", id)) );

            return result;
        }

        /// <summary>
        /// Fetch by id returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderAsync(int id) 
        {
			
			HttpResponseMessage response = await Client.GetAsync(string.Format("api/ic/purchaseorder/{0}", id));

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrderAsync for an id.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> GetOrder(int id)
        {
			return AsyncPump.Run( () => GetOrderAsync(id) );
        }

		/// <summary>
		/// Overload taking a PurchaseOrderRequestModel, which is posted to the Get route instead of
		/// being put in the path. No date conversion applies to the request.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(PurchaseOrderRequestModel request) where TT : PurchaseOrderModel
        {
			
            // This POST goes to purchaseorder/Get, while the id overload above issues a GET on
            // purchaseorder/{id}.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/Get"), request ) );

            return result;
        }

		/// <summary>
		/// Blocking form of the request-model GetOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> GetOrderAs<TT>(PurchaseOrderRequestModel request) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => GetOrderAsyncAs<TT>(request) );
        }

		/// <summary>
		/// Request-model fetch decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> GetOrderAsync(PurchaseOrderRequestModel request)
        {
			
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.PostAsync(string.Format("api/ic/purchaseorder/Get"), request ) );

            return result;
        }

        /// <summary>
        /// Request-model fetch returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderAsync(PurchaseOrderRequestModel request) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/Get"), request );

			return response;
        }

		/// <summary>
		/// Blocking form of the request-model GetOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> GetOrder(PurchaseOrderRequestModel request)
        {
			return AsyncPump.Run( () => GetOrderAsync(request) );
        }

		/// <summary>
		/// Sends an HTTP DELETE for several orders, repeating the orderIds key once per id. For ids
		/// {3, 7} the route is api/ic/purchaseorder?orderIds=3&amp;orderIds=7. An empty array
		/// yields api/ic/purchaseorder? with nothing after the question mark, and a null array
		/// throws ArgumentNullException from Select before any request is sent.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : WtResult
        {
			
            // string.Join with "&" puts a separator only between pairs, so one id yields a single
            // orderIds=N with no trailing ampersand.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.DeleteAsync(string.Format("api/ic/purchaseorder?{0}", string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray()))) );

            return result;
        }

		/// <summary>
		/// Blocking form of DeleteOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : WtResult
        {
			return AsyncPump.Run( () => DeleteOrderAsyncAs<TT>(orderIds) );
        }

		/// <summary>
		/// Multi-delete decoded as a list of WtResult entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> DeleteOrderAsync(int[] orderIds)
        {
			
            PelmeviaResult<System.Collections.Generic.List<WtResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<WtResult>>( Client.DeleteAsync(string.Format("api/ic/purchaseorder?{0}", string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray()))) );

            return result;
        }

        /// <summary>
        /// Multi-delete returning the raw response; the query string is built the same way.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteOrderAsync(int[] orderIds) 
        {
			
			HttpResponseMessage response = await Client.DeleteAsync(string.Format("api/ic/purchaseorder?{0}", string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())));

			return response;
        }

		/// <summary>
		/// Blocking form of DeleteOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<WtResult>> DeleteOrder(int[] orderIds)
        {
			return AsyncPump.Run( () => DeleteOrderAsync(orderIds) );
        }

		/// <summary>
		/// Updates one order with a PUT of the whole PurchaseOrderModel to the collection route,
		/// after the same in-place date conversion that CreateOrder uses.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel
        {
            // Without a time zone difference, the model's dates are sent as they are.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            // PUT, not POST, is what separates this from CreateOrderAsyncAs on the same route.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PutAsync(string.Format("api/ic/purchaseorder"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of UpdateOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> UpdateOrderAs<TT>(PurchaseOrderModel data) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => UpdateOrderAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Update with the reply decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> UpdateOrderAsync(PurchaseOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.PutAsync(string.Format("api/ic/purchaseorder"), data ) );

            return result;
        }

        /// <summary>
        /// Update returning the raw response, after the same conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateOrderAsync(PurchaseOrderModel data) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
			HttpResponseMessage response = await Client.PutAsync(string.Format("api/ic/purchaseorder"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of UpdateOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> UpdateOrder(PurchaseOrderModel data)
        {
			return AsyncPump.Run( () => UpdateOrderAsync(data) );
        }

		/// <summary>
		/// Deletes one order with a DELETE on its id path; for 9 the route is
		/// api/ic/purchaseorder/9. The reply is still decoded as a list of WtResult, matching the
		/// multi-delete shape.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : WtResult
        {
			
            // The parameter is named itemId but is formatted as the order segment of the route.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.DeleteAsync(string.Format("api/ic/purchaseorder/{0}", itemId)) );

            return result;
        }

		/// <summary>
		/// Blocking form of DeleteSingleOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : WtResult
        {
			return AsyncPump.Run( () => DeleteSingleOrderAsyncAs<TT>(itemId) );
        }

		/// <summary>
		/// Single delete decoded as a list of WtResult.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> DeleteSingleOrderAsync(int itemId)
        {
			
            PelmeviaResult<System.Collections.Generic.List<WtResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<WtResult>>( Client.DeleteAsync(string.Format("api/ic/purchaseorder/{0}", itemId)) );

            return result;
        }

        /// <summary>
        /// Single delete returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteSingleOrderAsync(int itemId) 
        {
			
			HttpResponseMessage response = await Client.DeleteAsync(string.Format("api/ic/purchaseorder/{0}", itemId));

			return response;
        }

		/// <summary>
		/// Blocking form of DeleteSingleOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<WtResult>> DeleteSingleOrder(int itemId)
        {
			return AsyncPump.Run( () => DeleteSingleOrderAsync(itemId) );
        }

		/// <summary>
		/// Posts an OrderStatisticsRequestModel to linestatistics and decodes one result entry per
		/// element of the returned list. The request gets no date conversion.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel
        {
			
            // TT is constrained to OrderStatisticsResultModel, so a caller can decode into a
            // richer subtype.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/linestatistics"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrderLineStatisticsAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetOrderLineStatisticsAs<TT>(OrderStatisticsRequestModel data) where TT : OrderStatisticsResultModel
        {
			return AsyncPump.Run( () => GetOrderLineStatisticsAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Line statistics decoded as base OrderStatisticsResultModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(OrderStatisticsRequestModel data)
        {
			
            PelmeviaResult<System.Collections.Generic.List<OrderStatisticsResultModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<OrderStatisticsResultModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/linestatistics"), data ) );

            return result;
        }

        /// <summary>
        /// Line statistics returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderLineStatisticsAsync(OrderStatisticsRequestModel data) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/linestatistics"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrderLineStatisticsAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<OrderStatisticsResultModel>> GetOrderLineStatistics(OrderStatisticsRequestModel data)
        {
			return AsyncPump.Run( () => GetOrderLineStatisticsAsync(data) );
        }

		/// <summary>
		/// Posts a reorder request to the reorderlist route and decodes the returned candidates as
		/// a list of TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetReorderCandidatesAsyncAs<TT>(PurchaseOrderReorderRequestModel data) where TT : PurchaseOrderReorderResponseModel
        {
			
            // The request model goes out without a date conversion step.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/reorderlist"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetReorderCandidatesAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetReorderCandidatesAs<TT>(PurchaseOrderReorderRequestModel data) where TT : PurchaseOrderReorderResponseModel
        {
			return AsyncPump.Run( () => GetReorderCandidatesAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Reorder candidates decoded as PurchaseOrderReorderResponseModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PurchaseOrderReorderResponseModel>>> GetReorderCandidatesAsync(PurchaseOrderReorderRequestModel data)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PurchaseOrderReorderResponseModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PurchaseOrderReorderResponseModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/reorderlist"), data ) );

            return result;
        }

        /// <summary>
        /// Reorder candidates returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetReorderCandidatesAsync(PurchaseOrderReorderRequestModel data) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/reorderlist"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of GetReorderCandidatesAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PurchaseOrderReorderResponseModel>> GetReorderCandidates(PurchaseOrderReorderRequestModel data)
        {
			return AsyncPump.Run( () => GetReorderCandidatesAsync(data) );
        }

		/// <summary>
		/// Posts an order search to the search route and decodes full PurchaseOrderModel entries.
		/// The due-date and order-date filters are converted first when a time zone difference is
		/// set.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetOrdersAsyncAs<TT>(OrderSearchRequestModel data) where TT : PurchaseOrderModel
        {
            // The same guard as the write calls; the caller's request object is changed in place
            // when it passes.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            // The returned orders are decoded as TT with no reverse conversion of their dates.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/search"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrdersAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetOrdersAs<TT>(OrderSearchRequestModel data) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => GetOrdersAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Search decoded into PurchaseOrderModel entries, after converting the filter dates.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PurchaseOrderModel>>> GetOrdersAsync(OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            PelmeviaResult<System.Collections.Generic.List<PurchaseOrderModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PurchaseOrderModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/search"), data ) );

            return result;
        }

        /// <summary>
        /// Search returning the raw response, after the same filter conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrdersAsync(OrderSearchRequestModel data) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/search"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrdersAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PurchaseOrderModel>> GetOrders(OrderSearchRequestModel data)
        {
			return AsyncPump.Run( () => GetOrdersAsync(data) );
        }

		/// <summary>
		/// Same search request and conversion as GetOrders, posted to search/simple and decoded
		/// into the lighter OrderModelSimple shape.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetSimpleOrderListAsyncAs<TT>(OrderSearchRequestModel data) where TT : OrderModelSimple
        {
            // The filter dates are converted here too, so both search forms send matching date
            // filters.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/search/simple"), data ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetSimpleOrderListAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetSimpleOrderListAs<TT>(OrderSearchRequestModel data) where TT : OrderModelSimple
        {
			return AsyncPump.Run( () => GetSimpleOrderListAsyncAs<TT>(data) );
        }

		/// <summary>
		/// Simple search decoded into OrderModelSimple entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<OrderModelSimple>>> GetSimpleOrderListAsync(OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
            PelmeviaResult<System.Collections.Generic.List<OrderModelSimple>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<OrderModelSimple>>( Client.PostAsync(string.Format("api/ic/purchaseorder/search/simple"), data ) );

            return result;
        }

        /// <summary>
        /// Simple search returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetSimpleOrderListAsync(OrderSearchRequestModel data) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                data = this.In(data);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/search/simple"), data );

			return response;
        }

		/// <summary>
		/// Blocking form of GetSimpleOrderListAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<OrderModelSimple>> GetSimpleOrderList(OrderSearchRequestModel data)
        {
			return AsyncPump.Run( () => GetSimpleOrderListAsync(data) );
        }

		/// <summary>
		/// Issues a GET on duplicate/{id}; for id 12 the route is
		/// api/ic/purchaseorder/duplicate/12. The reply is a PurchaseOrderModel, the shape
		/// CreateOrder accepts.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel
        {
			
            // GET carries no body, so the source order is named only by the id in the path.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.GetAsync(string.Format("api/ic/purchaseorder/duplicate/{0}", id)) );

            return result;
        }

		/// <summary>
		/// Blocking form of DuplicateOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => DuplicateOrderAsyncAs<TT>(id) );
        }

		/// <summary>
		/// Duplicate decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> DuplicateOrderAsync(int id)
        {
			
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.GetAsync(string.Format("api/ic/purchaseorder/duplicate/{0}", id)) );

            return result;
        }

        /// <summary>
        /// Duplicate returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDuplicateOrderAsync(int id) 
        {
			
			HttpResponseMessage response = await Client.GetAsync(string.Format("api/ic/purchaseorder/duplicate/{0}", id));

			return response;
        }

		/// <summary>
		/// Blocking form of DuplicateOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> DuplicateOrder(int id)
        {
			return AsyncPump.Run( () => DuplicateOrderAsync(id) );
        }

		/// <summary>
		/// Issues a GET on backorder/{id} and decodes the returned PurchaseOrderModel; its dates
		/// are not converted back.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> BackOrderAsyncAs<TT>(int id) where TT : PurchaseOrderModel
        {
			
            // Same route pattern as the duplicate call, with the backorder segment in its place.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.GetAsync(string.Format("api/ic/purchaseorder/backorder/{0}", id)) );

            return result;
        }

		/// <summary>
		/// Blocking form of BackOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> BackOrderAs<TT>(int id) where TT : PurchaseOrderModel
        {
			return AsyncPump.Run( () => BackOrderAsyncAs<TT>(id) );
        }

		/// <summary>
		/// Back order decoded as PurchaseOrderModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseOrderModel>> BackOrderAsync(int id)
        {
			
            PelmeviaResult<PurchaseOrderModel> result = await this.DecodePelmeviaResult<PurchaseOrderModel>( Client.GetAsync(string.Format("api/ic/purchaseorder/backorder/{0}", id)) );

            return result;
        }

        /// <summary>
        /// Back order returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawBackOrderAsync(int id) 
        {
			
			HttpResponseMessage response = await Client.GetAsync(string.Format("api/ic/purchaseorder/backorder/{0}", id));

			return response;
        }

		/// <summary>
		/// Blocking form of BackOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseOrderModel> BackOrder(int id)
        {
			return AsyncPump.Run( () => BackOrderAsync(id) );
        }

		/// <summary>
		/// Posts a GridRequestModel to listdynamic and decodes a single GridFilterResultModel, not
		/// a list. Any row collection sits inside that model.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
			
            // The grid request goes out as given, with no time zone step.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/listdynamic"), request ) );

            return result;
        }

		/// <summary>
		/// Blocking form of ListDynamicAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> ListDynamicAs<TT>(GridRequestModel request) where TT : GridFilterResultModel
        {
			return AsyncPump.Run( () => ListDynamicAsyncAs<TT>(request) );
        }

		/// <summary>
		/// Dynamic list decoded as GridFilterResultModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(GridRequestModel request)
        {
			
            PelmeviaResult<GridFilterResultModel> result = await this.DecodePelmeviaResult<GridFilterResultModel>( Client.PostAsync(string.Format("api/ic/purchaseorder/listdynamic"), request ) );

            return result;
        }

        /// <summary>
        /// Dynamic list returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawListDynamicAsync(GridRequestModel request) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/listdynamic"), request );

			return response;
        }

		/// <summary>
		/// Blocking form of ListDynamicAsync.
		/// </summary>
		public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(GridRequestModel request)
        {
			return AsyncPump.Run( () => ListDynamicAsync(request) );
        }

		/// <summary>
		/// Posts a PoShipperListRequestModel to listsupplier and decodes a list of
		/// PoShipperListModel or a caller-chosen subtype.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetPoSupplierListAsyncAs<TT>(PoShipperListRequestModel model) where TT : PoShipperListModel
        {
			
            // The route says supplier and the types say shipper; both are used here as they stand.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplier"), model ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetPoSupplierListAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetPoSupplierListAs<TT>(PoShipperListRequestModel model) where TT : PoShipperListModel
        {
			return AsyncPump.Run( () => GetPoSupplierListAsyncAs<TT>(model) );
        }

		/// <summary>
		/// Supplier list decoded as PoShipperListModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PoShipperListModel>>> GetPoSupplierListAsync(PoShipperListRequestModel model)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PoShipperListModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PoShipperListModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplier"), model ) );

            return result;
        }

        /// <summary>
        /// Supplier list returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPoSupplierListAsync(PoShipperListRequestModel model) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplier"), model );

			return response;
        }

		/// <summary>
		/// Blocking form of GetPoSupplierListAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PoShipperListModel>> GetPoSupplierList(PoShipperListRequestModel model)
        {
			return AsyncPump.Run( () => GetPoSupplierListAsync(model) );
        }

		/// <summary>
		/// Posts a PoSupplierItemRequestModel to listsupplieritems and decodes the returned items
		/// as a list of TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetSupplierItemListAsyncAs<TT>(PoSupplierItemRequestModel model) where TT : PoSupplierItemResponseModel
        {
			
            // No dates in this request are converted before sending.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplieritems"), model ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetSupplierItemListAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetSupplierItemListAs<TT>(PoSupplierItemRequestModel model) where TT : PoSupplierItemResponseModel
        {
			return AsyncPump.Run( () => GetSupplierItemListAsyncAs<TT>(model) );
        }

		/// <summary>
		/// Supplier items decoded as PoSupplierItemResponseModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PoSupplierItemResponseModel>>> GetSupplierItemListAsync(PoSupplierItemRequestModel model)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PoSupplierItemResponseModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PoSupplierItemResponseModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplieritems"), model ) );

            return result;
        }

        /// <summary>
        /// Supplier items returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetSupplierItemListAsync(PoSupplierItemRequestModel model) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/listsupplieritems"), model );

			return response;
        }

		/// <summary>
		/// Blocking form of GetSupplierItemListAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PoSupplierItemResponseModel>> GetSupplierItemList(PoSupplierItemRequestModel model)
        {
			return AsyncPump.Run( () => GetSupplierItemListAsync(model) );
        }

		/// <summary>
		/// Posts one PoReceiptRequestModel to the receive route and decodes a
		/// PoReceiptResponseModel. The receipt date is converted first when a time zone difference
		/// is set. This is a different route from the receive-public batch call above.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> ReceivePurchaseOrderAsyncAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel
        {
            // Only ReceiptDate is affected by the conversion; the rest of the request is sent
            // unchanged.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                model = this.In(model);
			}
				
            // The decoded TT must derive from PoReceiptResponseModel.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/receive"), model ) );

            return result;
        }

		/// <summary>
		/// Blocking form of ReceivePurchaseOrderAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> ReceivePurchaseOrderAs<TT>(PoReceiptRequestModel model) where TT : PoReceiptResponseModel
        {
			return AsyncPump.Run( () => ReceivePurchaseOrderAsyncAs<TT>(model) );
        }

		/// <summary>
		/// Receipt with the reply decoded as PoReceiptResponseModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PoReceiptResponseModel>> ReceivePurchaseOrderAsync(PoReceiptRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                model = this.In(model);
			}
				
            PelmeviaResult<PoReceiptResponseModel> result = await this.DecodePelmeviaResult<PoReceiptResponseModel>( Client.PostAsync(string.Format("api/ic/purchaseorder/receive"), model ) );

            return result;
        }

        /// <summary>
        /// Receipt returning the raw response, after converting ReceiptDate in place.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawReceivePurchaseOrderAsync(PoReceiptRequestModel model) 
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                model = this.In(model);
			}
				
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/receive"), model );

			return response;
        }

		/// <summary>
		/// Blocking form of ReceivePurchaseOrderAsync.
		/// </summary>
		public virtual PelmeviaResult<PoReceiptResponseModel> ReceivePurchaseOrder(PoReceiptRequestModel model)
        {
			return AsyncPump.Run( () => ReceivePurchaseOrderAsync(model) );
        }

		/// <summary>
		/// Posts an OrderCodeGroupingRequestModel to the group route and decodes a list of WtResult
		/// messages.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult
        {
			
            // Grouping and ungrouping share the request type and differ only in route.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/group"), group ) );

            return result;
        }

		/// <summary>
		/// Blocking form of GroupOrdersAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GroupOrdersAs<TT>(OrderCodeGroupingRequestModel group) where TT : WtResult
        {
			return AsyncPump.Run( () => GroupOrdersAsyncAs<TT>(group) );
        }

		/// <summary>
		/// Group decoded as WtResult entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> GroupOrdersAsync(OrderCodeGroupingRequestModel group)
        {
			
            PelmeviaResult<System.Collections.Generic.List<WtResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<WtResult>>( Client.PostAsync(string.Format("api/ic/purchaseorder/group"), group ) );

            return result;
        }

        /// <summary>
        /// Group returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGroupOrdersAsync(OrderCodeGroupingRequestModel group) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/group"), group );

			return response;
        }

		/// <summary>
		/// Blocking form of GroupOrdersAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<WtResult>> GroupOrders(OrderCodeGroupingRequestModel group)
        {
			return AsyncPump.Run( () => GroupOrdersAsync(group) );
        }

		/// <summary>
		/// Posts the same request type to the ungroup route; the reply is a list of WtResult, as
		/// for grouping.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> UngroupOrdersAsyncAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult
        {
			
            // No conversion step; the grouping request is posted as given.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/ungroup"), ungroup ) );

            return result;
        }

		/// <summary>
		/// Blocking form of UngroupOrdersAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> UngroupOrdersAs<TT>(OrderCodeGroupingRequestModel ungroup) where TT : WtResult
        {
			return AsyncPump.Run( () => UngroupOrdersAsyncAs<TT>(ungroup) );
        }

		/// <summary>
		/// Ungroup decoded as WtResult entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<WtResult>>> UngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup)
        {
			
            PelmeviaResult<System.Collections.Generic.List<WtResult>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<WtResult>>( Client.PostAsync(string.Format("api/ic/purchaseorder/ungroup"), ungroup ) );

            return result;
        }

        /// <summary>
        /// Ungroup returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUngroupOrdersAsync(OrderCodeGroupingRequestModel ungroup) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/ungroup"), ungroup );

			return response;
        }

		/// <summary>
		/// Blocking form of UngroupOrdersAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<WtResult>> UngroupOrders(OrderCodeGroupingRequestModel ungroup)
        {
			return AsyncPump.Run( () => UngroupOrdersAsync(ungroup) );
        }

		/// <summary>
		/// Posts a LocationSimpleDropDownRequest and decodes the receive locations for a site as a
		/// list of TT entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse
        {
			
            // TT must derive from LocationSimpleDropDownResponse.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseorderreceivelocationfordropdownbysite"), request ) );

            return result;
        }

		/// <summary>
		/// Blocking form of PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> PurchaseOrderReceiveLocationForDropDownBySiteAs<TT>(LocationSimpleDropDownRequest request) where TT : LocationSimpleDropDownResponse
        {
			return AsyncPump.Run( () => PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(request) );
        }

		/// <summary>
		/// Receive locations decoded as LocationSimpleDropDownResponse entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<LocationSimpleDropDownResponse>>> PurchaseOrderReceiveLocationForDropDownBySiteAsync(LocationSimpleDropDownRequest request)
        {
			
            PelmeviaResult<System.Collections.Generic.List<LocationSimpleDropDownResponse>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<LocationSimpleDropDownResponse>>( Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseorderreceivelocationfordropdownbysite"), request ) );

            return result;
        }

        /// <summary>
        /// Receive locations returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPurchaseOrderReceiveLocationForDropDownBySiteAsync(LocationSimpleDropDownRequest request) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/purchaseorderreceivelocationfordropdownbysite"), request );

			return response;
        }

		/// <summary>
		/// Blocking form of PurchaseOrderReceiveLocationForDropDownBySiteAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<LocationSimpleDropDownResponse>> PurchaseOrderReceiveLocationForDropDownBySite(LocationSimpleDropDownRequest request)
        {
			return AsyncPump.Run( () => PurchaseOrderReceiveLocationForDropDownBySiteAsync(request) );
        }

		/// <summary>
		/// Posts with a null body and assetId in the query; for 15 the route is
		/// api/ic/purchaseorder/GetOrdersByAssetId?assetId=15. The reply is a list of
		/// PurchaseOrderInfo or of TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetOrdersByAssetIdAsyncAs<TT>(int assetId) where TT : PurchaseOrderInfo
        {
			
            // All input is in the query string, so the content argument is null.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrdersByAssetId?assetId={0}", assetId), null) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrdersByAssetIdAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetOrdersByAssetIdAs<TT>(int assetId) where TT : PurchaseOrderInfo
        {
			return AsyncPump.Run( () => GetOrdersByAssetIdAsyncAs<TT>(assetId) );
        }

		/// <summary>
		/// Orders for an asset decoded as PurchaseOrderInfo entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<PurchaseOrderInfo>>> GetOrdersByAssetIdAsync(int assetId)
        {
			
            PelmeviaResult<System.Collections.Generic.List<PurchaseOrderInfo>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<PurchaseOrderInfo>>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrdersByAssetId?assetId={0}", assetId), null) );

            return result;
        }

        /// <summary>
        /// Orders for an asset returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrdersByAssetIdAsync(int assetId) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrdersByAssetId?assetId={0}", assetId), null);

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrdersByAssetIdAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<PurchaseOrderInfo>> GetOrdersByAssetId(int assetId)
        {
			return AsyncPump.Run( () => GetOrdersByAssetIdAsync(assetId) );
        }

		/// <summary>
		/// Reverse of the asset lookup: posts with a null body and orderId in the query, and
		/// decodes the order's assets as AssetModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetAssetsByOrderIdAsyncAs<TT>(int orderId) where TT : AssetModel
        {
			
            // For orderId 8 the route is api/ic/purchaseorder/GetAssetsByOrderId?orderId=8.
            PelmeviaResult<System.Collections.Generic.List<TT>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetAssetsByOrderId?orderId={0}", orderId), null) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetAssetsByOrderIdAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetAssetsByOrderIdAs<TT>(int orderId) where TT : AssetModel
        {
			return AsyncPump.Run( () => GetAssetsByOrderIdAsyncAs<TT>(orderId) );
        }

		/// <summary>
		/// Assets for an order decoded as AssetModel entries.
		/// </summary>
		public virtual async Task<PelmeviaResult<System.Collections.Generic.List<AssetModel>>> GetAssetsByOrderIdAsync(int orderId)
        {
			
            PelmeviaResult<System.Collections.Generic.List<AssetModel>> result = await this.DecodePelmeviaResult<System.Collections.Generic.List<AssetModel>>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetAssetsByOrderId?orderId={0}", orderId), null) );

            return result;
        }

        /// <summary>
        /// Assets for an order returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetsByOrderIdAsync(int orderId) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/GetAssetsByOrderId?orderId={0}", orderId), null);

			return response;
        }

		/// <summary>
		/// Blocking form of GetAssetsByOrderIdAsync.
		/// </summary>
		public virtual PelmeviaResult<System.Collections.Generic.List<AssetModel>> GetAssetsByOrderId(int orderId)
        {
			return AsyncPump.Run( () => GetAssetsByOrderIdAsync(orderId) );
        }

		/// <summary>
		/// Posts with a null body and both ids in the query, in the order orderId then assetId. For
		/// order 4 and asset 15 the route is ...GetOrderByAssetAndOrderId?orderId=4&amp;assetId=15.
		/// The reply is a single PurchaseDetailsModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetOrderByAssetAndOrderIdAsyncAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel
        {
			
            // The placeholders follow the parameter order, orderId first, even though the method
            // name puts the asset first.
            PelmeviaResult<TT> result = await this.DecodePelmeviaResult<TT>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrderByAssetAndOrderId?orderId={0}&assetId={1}", orderId, assetId), null) );

            return result;
        }

		/// <summary>
		/// Blocking form of GetOrderByAssetAndOrderIdAsyncAs.
		/// </summary>
		public virtual PelmeviaResult<TT> GetOrderByAssetAndOrderIdAs<TT>(int orderId, int assetId) where TT : PurchaseDetailsModel
        {
			return AsyncPump.Run( () => GetOrderByAssetAndOrderIdAsyncAs<TT>(orderId, assetId) );
        }

		/// <summary>
		/// Order-and-asset lookup decoded as PurchaseDetailsModel.
		/// </summary>
		public virtual async Task<PelmeviaResult<PurchaseDetailsModel>> GetOrderByAssetAndOrderIdAsync(int orderId, int assetId)
        {
			
            PelmeviaResult<PurchaseDetailsModel> result = await this.DecodePelmeviaResult<PurchaseDetailsModel>( Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrderByAssetAndOrderId?orderId={0}&assetId={1}", orderId, assetId), null) );

            return result;
        }

        /// <summary>
        /// Order-and-asset lookup returning the raw response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetOrderByAssetAndOrderIdAsync(int orderId, int assetId) 
        {
			
			HttpResponseMessage response = await Client.PostAsync(string.Format("api/ic/purchaseorder/GetOrderByAssetAndOrderId?orderId={0}&assetId={1}", orderId, assetId), null);

			return response;
        }

		/// <summary>
		/// Blocking form of GetOrderByAssetAndOrderIdAsync.
		/// </summary>
		public virtual PelmeviaResult<PurchaseDetailsModel> GetOrderByAssetAndOrderId(int orderId, int assetId)
        {
			return AsyncPump.Run( () => GetOrderByAssetAndOrderIdAsync(orderId, assetId) );
        }

        /// <summary>
        /// Explicit IClientBase member that returns the base class's HTTP client, so code holding
        /// the interface sends through the same client as this class.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return base.Client; }
        }

        /// <summary>
        /// Exposes the base logger through IClientBase; it is the logger given to the constructor
        /// or the trace logger the one-argument constructor creates.
        /// </summary>
        IPelmeviaLogging IClientBase.Log
        {
            get { return base.Log; }
        }

        /// <summary>
        /// Exposes the base Response through IClientBase; what it holds is set by the base class,
        /// not by any method here.
        /// </summary>
        HttpResponseMessage IClientBase.Response
        {
            get { return base.Response; }
        }

        /// <summary>
        /// Forwards message extraction to the base implementation, so interface callers get the
        /// same text from a WtResult list as the base class produces.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
	}
}
