using System.Collections.Generic;
using System.Linq;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Common = global::Pelmevia.Common;
	/// <summary>
	/// Asset PO Functions
	/// </summary>
	public class AssetPurchaseOrderClient : ClientExtensions, Interfaces.IAssetPurchaseOrderClient
	{
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo In(Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo dto)
		{
			// Rewrites the order's dates and nested notes and custom fields on this same object
			// and returns it, so the caller's instance is changed as well. A null order is
			// returned as null and nothing is touched.
			if (dto != null)
			{
				// Each In call here picks its overload at compile time from the property's
				// declared type, so a new date field stays unconverted until a matching line is
				// added.
				dto.DateStarted = In(dto.DateStarted);
				dto.DateDue = In(dto.DateDue);
				// The notes list goes through its list overload, which converts each note in
				// place; a null list stays null.
				dto.PurchaseOrderNotes = In(dto.PurchaseOrderNotes);
				dto.PurchaseDate = In(dto.PurchaseDate);
				// Custom field values are converted element by element through the matching list
				// overload; only their date value is touched.
				dto.CustomFields = In(dto.CustomFields);
			}
			// Returning the same reference lets callers write x = In(x) alike for single items and
			// lists.
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.NoteInfo/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.NoteInfo In(Pelmevia.MobileAsset.DTO.NoteInfo dto)
		{
			// Only NoteDate is shifted; the note text and other fields are sent as the caller set
			// them.
			if (dto != null)
			{
				// A null note is skipped above, so a list that holds null entries still converts
				// the rest.
				dto.NoteDate = In(dto.NoteDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.DcfValueInfo/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.DcfValueInfo In(Pelmevia.MobileAsset.DTO.DcfValueInfo dto)
		{
			// Only the date-typed value of a custom field is shifted; the other value fields of
			// the same entry go out unchanged.
			if (dto != null)
			{
				dto.DcfDateValue = In(dto.DcfDateValue);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel In(Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel dto)
		{
			// Only ReceiptDate is shifted on a receive transaction; quantities and identifiers are
			// not touched.
			if (dto != null)
			{
				dto.ReceiptDate = In(dto.ReceiptDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel In(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel dto)
		{
			// Converts the order header dates plus every nested collection, each in place, so one
			// call reaches notes, lines, attachments and custom fields.
			if (dto != null)
			{
				// Started, due and complete dates are all shifted the same way, so their order
				// relative to each other is kept.
				dto.DateStarted = In(dto.DateStarted);
				dto.DateDue = In(dto.DateDue);
				dto.DateComplete = In(dto.DateComplete);
				dto.OrderNotes = In(dto.OrderNotes);
				// Each order line gets its own CreateDate and UpdateDate shifted by the line
				// overload.
				dto.OrderLines = In(dto.OrderLines);
				// Create and update stamps are shifted too; a model read back from an earlier
				// response and sent again has these values converted on this send as well.
				dto.CreateDate = In(dto.CreateDate);
				dto.UpdateDate = In(dto.UpdateDate);
				// Attachment entries go through the In overload that matches this property's
				// declared type.
				dto.AttachmentNames = In(dto.AttachmentNames);
				dto.CustomFields = In(dto.CustomFields);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.NoteModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
		{
			// Only NoteDate is shifted on a NoteModel; a null note passes through.
			if (dto != null)
			{
				dto.NoteDate = In(dto.NoteDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel In(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel dto)
		{
			// Only the two audit stamps are shifted on an order line; no other line field is
			// touched.
			if (dto != null)
			{
				dto.CreateDate = In(dto.CreateDate);
				dto.UpdateDate = In(dto.UpdateDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.AttachmentModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
		{
			// Only the upload date is shifted on an attachment.
			if (dto != null)
			{
				dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.DcfValueModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
		{
			// Only DcfDateValue is shifted; other typed values on the same custom field are left
			// as given.
			if (dto != null)
			{
				dto.DcfDateValue = In(dto.DcfDateValue);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel dto)
		{
			// Only the two filter dates are shifted on a search request; every other filter goes
			// out as given.
			if (dto != null)
			{
				dto.DueDate = In(dto.DueDate);
				dto.OrderDate = In(dto.OrderDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel/>
		/// </summary>
		/// <param name="dto">DTO</param>
		/// <returns>converted DTO</returns>
		protected Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel In(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel dto)
		{
			// Only ReceiptDate is shifted on a receipt request.
			if (dto != null)
			{
				dto.ReceiptDate = In(dto.ReceiptDate);
			}
			return dto;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> In(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> list)
		{
			// A null list is returned as null and the request body stays null; an empty list comes
			// back empty.
			if (list != null)
			{
				// ConvertAll builds a second list that is not kept. The conversion still reaches
				// the caller's list because each item's In changes that object in place and
				// returns it; if the item overload ever returned a copy, the list sent would be
				// unconverted.
				list.ConvertAll(iItem => In(iItem));
			}
			// The same list instance goes back, so the caller's list now holds shifted dates after
			// the request is sent.
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.NoteInfo"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.NoteInfo> In(List<Pelmevia.MobileAsset.DTO.NoteInfo> list)
		{
			// Same in-place rule as the other list overloads: null stays null, null entries are
			// skipped by the item overload.
			if (list != null)
			{
				// The new list from ConvertAll is dropped; each note is changed in place by the
				// item overload.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.DcfValueInfo"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.DcfValueInfo> In(List<Pelmevia.MobileAsset.DTO.DcfValueInfo> list)
		{
			// Custom field values are converted in place; the list itself and its order are
			// unchanged.
			if (list != null)
			{
				// The result of ConvertAll is not used; the item overload mutates each entry.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> In(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> list)
		{
			// Receive transactions are converted in place; a null list is sent as null.
			if (list != null)
			{
				// Each transaction's ReceiptDate changes on the caller's own object.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.NoteModel"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
		{
			// Note models are converted in place; the same list reference is returned.
			if (list != null)
			{
				// ConvertAll's output is dropped; the item overload changes each note directly.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderLineModel> list)
		{
			// Order lines are converted in place, so the caller's order keeps the shifted line
			// stamps after the call.
			if (list != null)
			{
				// The new list is dropped; each line object is changed by the item overload.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.AttachmentModel"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
		{
			// Attachments are converted in place; null and empty lists pass through unchanged.
			if (list != null)
			{
				// ConvertAll's output is dropped; each attachment is changed directly.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// In function for <see cref="Pelmevia.MobileAsset.DTO.DcfValueModel"/> collection/>
		/// </summary>
		/// <param name="list">Collection of DTO's</param>
		/// <returns>converted collection</returns>
		protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
		{
			// Custom field models are converted in place; the list reference is returned as given.
			if (list != null)
			{
				// The new list from ConvertAll is not kept; each entry is mutated by the item
				// overload.
				list.ConvertAll(iItem => In(iItem));
			}
			return list;
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="httpClient">PelmeviaHttpClient derived class for connection</param>
		public AssetPurchaseOrderClient(Common.Interface.IPelmeviaHttpClient httpClient) : base(httpClient, new Common.Logging.PelmeviaTraceLogging()) { }
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="httpClient">PelmeviaHttpClient derived class for connection</param>
		/// <param name="log">PelmeviaLogging derived class for output</param>
		/// <param name="timezoneInfoId">Timezone information for client <see cref="Common.Class.TimeZoneInfoId"/></param>
		public AssetPurchaseOrderClient(Common.Interface.IPelmeviaHttpClient httpClient, Common.Interface.IPelmeviaLogging log, Common.Class.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) { }
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Create the asset purchase order(s)</para>
		/// <para>Creates an asset purchase order. Must supply a set name.</para>
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// The list of purchase orders to create
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> CreateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Conversion runs only when TimeZoneInfoId.IsNull is false for TimeZoneDifference;
			// otherwise dates go out exactly as the caller set them. The one-argument constructor
			// passes no timezoneInfoId to the base.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// In changes the caller's DTOs in place, so the list passed in holds shifted dates
				// after this method returns; sending the same list again runs In on values already
				// converted.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// The request task is handed unawaited to DecodePelmeviaResult, which awaits it and
			// reads the body as TT; TT changes only the type the body is read as, not the
			// endpoint.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/create", listAssetPurchaseOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Create the asset purchase order(s)</para>
		/// <para>Creates an asset purchase order. Must supply a set name.</para>
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// The list of purchase orders to create
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> CreateAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Blocks the calling thread until the async variant completes; the date conversion and
			// the request both happen inside that variant.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => CreateAsyncAs<TT>(listAssetPurchaseOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Create the asset purchase order(s)</para>
		/// <para>Creates an asset purchase order. Must supply a set name.</para>
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// The list of purchase orders to create
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> CreateAsync(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// Same conversion rule as CreateAsyncAs: skipped when no time zone difference is set,
			// applied in place otherwise.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's purchase orders are altered here, before the POST is issued.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// Same endpoint as CreateAsyncAs, read as the base Results type.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ac/purchaseorder/create", listAssetPurchaseOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Create the asset purchase order(s)</para>
		/// <para>Creates an asset purchase order. Must supply a set name.</para>
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// The list of purchase orders to create
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCreateAsync(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// The raw variant converts dates the same way as the decoded one, so both send
			// identical bodies.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// Conversion changes the caller's list before the request goes out.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// No decoding: the caller gets the HttpResponseMessage as returned, must read status
			// and body itself, and owns its disposal.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/create", listAssetPurchaseOrders);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Create the asset purchase order(s)</para>
		/// <para>Creates an asset purchase order. Must supply a set name.</para>
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// The list of purchase orders to create
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> Create(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// Thin blocking wrapper; converting twice is avoided only because the conversion lives
			// solely in CreateAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>(() => CreateAsync(listAssetPurchaseOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Updates one or more asset purchase orders</para>
		/// <para>To update an existing purchase order, you must include its PurchaseOrderID within the AssetPurchaseOrderLine. It will only attempt to update existing lines</para>
		/// <para /> The specified asset purchase order line must already exist within the specified purchase order, otherwise you will receive an error message. Specifying the ID of zero within the AssetPurchaseOrderLine will attempt to create a new purchase order.
		/// <para />    If any error occurs during the update, all updated purchase orders will be rolled back
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// the list of asset purchase orders to update
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Update sends the same DTO type as create, so the same date fields are shifted before
			// sending.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's list is modified in place; reusing it for a retry applies In again
				// to values already converted.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// Posted to the update path; TT only selects the type the result body is read into.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/update", listAssetPurchaseOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Updates one or more asset purchase orders</para>
		/// <para>To update an existing purchase order, you must include its PurchaseOrderID within the AssetPurchaseOrderLine. It will only attempt to update existing lines</para>
		/// <para /> The specified asset purchase order line must already exist within the specified purchase order, otherwise you will receive an error message. Specifying the ID of zero within the AssetPurchaseOrderLine will attempt to create a new purchase order.
		/// <para />    If any error occurs during the update, all updated purchase orders will be rolled back
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// the list of asset purchase orders to update
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> UpdateAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Blocks until UpdateAsyncAs finishes; no conversion happens in this wrapper itself.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => UpdateAsyncAs<TT>(listAssetPurchaseOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Updates one or more asset purchase orders</para>
		/// <para>To update an existing purchase order, you must include its PurchaseOrderID within the AssetPurchaseOrderLine. It will only attempt to update existing lines</para>
		/// <para /> The specified asset purchase order line must already exist within the specified purchase order, otherwise you will receive an error message. Specifying the ID of zero within the AssetPurchaseOrderLine will attempt to create a new purchase order.
		/// <para />    If any error occurs during the update, all updated purchase orders will be rolled back
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// the list of asset purchase orders to update
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateAsync(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// Conversion is skipped when TimeZoneDifference is null per TimeZoneInfoId.IsNull.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// Same in-place shift as the other update forms, applied before the request
				// starts.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// Decoded as the base Results type from the update path.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ac/purchaseorder/update", listAssetPurchaseOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Updates one or more asset purchase orders</para>
		/// <para>To update an existing purchase order, you must include its PurchaseOrderID within the AssetPurchaseOrderLine. It will only attempt to update existing lines</para>
		/// <para /> The specified asset purchase order line must already exist within the specified purchase order, otherwise you will receive an error message. Specifying the ID of zero within the AssetPurchaseOrderLine will attempt to create a new purchase order.
		/// <para />    If any error occurs during the update, all updated purchase orders will be rolled back
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// the list of asset purchase orders to update
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUpdateAsync(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// The raw update converts dates exactly like the decoded update.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's orders are changed here even when the request later fails.
				listAssetPurchaseOrders = In(listAssetPurchaseOrders);
			}
			// The caller reads the raw response and owns its disposal; no result decoding is done.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/update", listAssetPurchaseOrders);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Updates one or more asset purchase orders</para>
		/// <para>To update an existing purchase order, you must include its PurchaseOrderID within the AssetPurchaseOrderLine. It will only attempt to update existing lines</para>
		/// <para /> The specified asset purchase order line must already exist within the specified purchase order, otherwise you will receive an error message. Specifying the ID of zero within the AssetPurchaseOrderLine will attempt to create a new purchase order.
		/// <para />    If any error occurs during the update, all updated purchase orders will be rolled back
		/// </summary>
		/// <param name="listAssetPurchaseOrders">
		/// the list of asset purchase orders to update
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> Update(List<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo> listAssetPurchaseOrders)
		{
			// Blocking form of UpdateAsync; the async variant does the date work.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>(() => UpdateAsync(listAssetPurchaseOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Only search options specifically added are inspected respectively. Additional Asset options of equal or lesser value than the asset search options are ignored.
		/// <para /><para /><para />The client side API needs more options than this api, this particular call is to be backwards compatible. You can use this side to retrieve order numbers and ids to plug into the client side API to retrieve more data that you need.</para>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult
		{
			// No time zone step here: this class has no In overload for AdvancedSearchParameters,
			// so the model goes out exactly as given.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/advancedinfosearch", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Only search options specifically added are inspected respectively. Additional Asset options of equal or lesser value than the asset search options are ignored.
		/// <para /><para /><para />The client side API needs more options than this api, this particular call is to be backwards compatible. You can use this side to retrieve order numbers and ids to plug into the client side API to retrieve more data that you need.</para>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult
		{
			// Blocks the caller until the advanced info search completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => ItemInfoAdvancedSearchAsyncAs<TT>(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Only search options specifically added are inspected respectively. Additional Asset options of equal or lesser value than the asset search options are ignored.
		/// <para /><para /><para />The client side API needs more options than this api, this particular call is to be backwards compatible. You can use this side to retrieve order numbers and ids to plug into the client side API to retrieve more data that you need.</para>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>> ItemInfoAdvancedSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Same endpoint and body as the generic form, decoded as a list of
			// PurchaseOrderSearchResult.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>(Client.PostAsync("api/ac/purchaseorder/advancedinfosearch", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Only search options specifically added are inspected respectively. Additional Asset options of equal or lesser value than the asset search options are ignored.
		/// <para /><para /><para />The client side API needs more options than this api, this particular call is to be backwards compatible. You can use this side to retrieve order numbers and ids to plug into the client side API to retrieve more data that you need.</para>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawItemInfoAdvancedSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Raw form of the advanced info search; the body is sent as given and the caller owns
			// the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/advancedinfosearch", model);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Only search options specifically added are inspected respectively. Additional Asset options of equal or lesser value than the asset search options are ignored.
		/// <para /><para /><para />The client side API needs more options than this api, this particular call is to be backwards compatible. You can use this side to retrieve order numbers and ids to plug into the client side API to retrieve more data that you need.</para>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>> ItemInfoAdvancedSearch(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Blocking wrapper over ItemInfoAdvancedSearchAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>>(() => ItemInfoAdvancedSearchAsync(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Searches the purchase orders for well ... </para>
		/// <para/>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> PurchaseOrderSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult
		{
			// Takes the same AdvancedSearchParameters as the info search but posts to a different
			// path; the model is sent unconverted.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/purchaseordersearch", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Searches the purchase orders for well ... </para>
		/// <para/>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> PurchaseOrderSearchAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult
		{
			// Blocks until PurchaseOrderSearchAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => PurchaseOrderSearchAsyncAs<TT>(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Searches the purchase orders for well ... </para>
		/// <para/>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>> PurchaseOrderSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Decoded as a list of PurchaseOrderSearchResult; an empty search yields whatever list
			// the server returns.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>(Client.PostAsync("api/ac/purchaseorder/purchaseordersearch", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Searches the purchase orders for well ... </para>
		/// <para/>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPurchaseOrderSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Raw form; no conversion and no decoding, the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/purchaseordersearch", model);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Perform an advanced search against purchase orders</para>
		/// <para>Performs an advanced search against purchase orders</para>
		/// <para>Searches the purchase orders for well ... </para>
		/// <para/>
		/// </summary>
		/// <param name="model">
		/// Advanced search parameters. <see cref="Pelmevia.MobileAsset.DTO.AdvancedSearchParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>> PurchaseOrderSearch(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
		{
			// Blocking wrapper over PurchaseOrderSearchAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderSearchResult>>>(() => PurchaseOrderSearchAsync(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Returns list of purchase orders</para>
		/// <para>Returns orders by the given list of order numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrderNumbers">
		/// Purchase order numbers list <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(List<string> listOrderNumbers) where TT : Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo
		{
			// Order numbers are sent as a JSON string list with no conversion. The result nests a
			// PelmeviaResult per order, so each inner result must be checked, not only the outer
			// one.
			Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<TT>>> result = await DecodePelmeviaResult<List<Common.Class.PelmeviaResult<TT>>>(Client.PostAsync("api/ac/purchaseorder/getordersbynumber", listOrderNumbers));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Returns list of purchase orders</para>
		/// <para>Returns orders by the given list of order numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrderNumbers">
		/// Purchase order numbers list <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(List<string> listOrderNumbers) where TT : Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo
		{
			// Blocks until the lookup by number completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<TT>>>>(() => GetOrdersByNumberAsyncAs<TT>(listOrderNumbers));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Returns list of purchase orders</para>
		/// <para>Returns orders by the given list of order numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrderNumbers">
		/// Purchase order numbers list <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo>>>> GetOrdersByNumberAsync(List<string> listOrderNumbers)
		{
			// Same nested shape with AssetPurchaseOrderInfo as the inner type; an outer success
			// does not by itself mean each number was found.
			Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo>>> result = await DecodePelmeviaResult<List<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo>>>(Client.PostAsync("api/ac/purchaseorder/getordersbynumber", listOrderNumbers));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Returns list of purchase orders</para>
		/// <para>Returns orders by the given list of order numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrderNumbers">
		/// Purchase order numbers list <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrdersByNumberAsync(List<string> listOrderNumbers)
		{
			// Raw form of the lookup by number; the caller parses the nested results itself.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/getordersbynumber", listOrderNumbers);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Returns list of purchase orders</para>
		/// <para>Returns orders by the given list of order numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrderNumbers">
		/// Purchase order numbers list <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo>>> GetOrdersByNumber(List<string> listOrderNumbers)
		{
			// Blocking wrapper over GetOrdersByNumberAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.AssetPurchaseOrderInfo>>>>(() => GetOrdersByNumberAsync(listOrderNumbers));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete purchase orders by order number</para>
		/// <para>Delete multiple Purchase Orders By given list of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listPurchaseOrderNumbers">
		/// List of Purchase order numbers <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Deletion by number goes by POST with the number list as the body; duplicates in the
			// list are sent as given.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/deleteordersbynumber", listPurchaseOrderNumbers));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete purchase orders by order number</para>
		/// <para>Delete multiple Purchase Orders By given list of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listPurchaseOrderNumbers">
		/// List of Purchase order numbers <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(List<string> listPurchaseOrderNumbers) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Blocks until the delete-by-number request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => DeletePurchaseOrdersByNumberAsyncAs<TT>(listPurchaseOrderNumbers));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete purchase orders by order number</para>
		/// <para>Delete multiple Purchase Orders By given list of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listPurchaseOrderNumbers">
		/// List of Purchase order numbers <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> DeletePurchaseOrdersByNumberAsync(List<string> listPurchaseOrderNumbers)
		{
			// Decoded as the base Results type; the per-number outcome, if any, is inside that
			// result.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ac/purchaseorder/deleteordersbynumber", listPurchaseOrderNumbers));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Delete purchase orders by order number</para>
		/// <para>Delete multiple Purchase Orders By given list of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listPurchaseOrderNumbers">
		/// List of Purchase order numbers <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeletePurchaseOrdersByNumberAsync(List<string> listPurchaseOrderNumbers)
		{
			// Raw delete-by-number; the caller owns the response and its disposal.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/deleteordersbynumber", listPurchaseOrderNumbers);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete purchase orders by order number</para>
		/// <para>Delete multiple Purchase Orders By given list of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listPurchaseOrderNumbers">
		/// List of Purchase order numbers <see cref="System.Collections.Generic.List`1"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> DeletePurchaseOrdersByNumber(List<string> listPurchaseOrderNumbers)
		{
			// Blocking wrapper over DeletePurchaseOrdersByNumberAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>(() => DeletePurchaseOrdersByNumberAsync(listPurchaseOrderNumbers));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrders">
		/// List of Order Numbers and its Status <see cref="Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters> listOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Status parameters go out with no date conversion; this class has no In overload for
			// PurchaseOrderStatusParameters.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/updateorderstatusbynumber", listOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrders">
		/// List of Order Numbers and its Status <see cref="Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> UpdatePurchaseOrderStatusByNumberAs<TT>(List<Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters> listOrders) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Blocks until the status update completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => UpdatePurchaseOrderStatusByNumberAsyncAs<TT>(listOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrders">
		/// List of Order Numbers and its Status <see cref="Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdatePurchaseOrderStatusByNumberAsync(List<Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters> listOrders)
		{
			// Decoded as the base Results type from the status update path.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ac/purchaseorder/updateorderstatusbynumber", listOrders));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrders">
		/// List of Order Numbers and its Status <see cref="Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters"/> </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUpdatePurchaseOrderStatusByNumberAsync(List<Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters> listOrders)
		{
			// Raw status update; body sent as given, response returned undecoded.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/updateorderstatusbynumber", listOrders);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para>Updates multiple Purchase Orders Status By Given List Of Order Numbers</para>
		/// <para/>
		/// </summary>
		/// <param name="listOrders">
		/// List of Order Numbers and its Status <see cref="Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters"/> </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdatePurchaseOrderStatusByNumber(List<Pelmevia.MobileAsset.DTO.PurchaseOrderStatusParameters> listOrders)
		{
			// Blocking wrapper over UpdatePurchaseOrderStatusByNumberAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>(() => UpdatePurchaseOrderStatusByNumberAsync(listOrders));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Bypasses the mobile application and posts receipts directly</para>
		/// <para>Can be used to receive purchase orders directly. All receive transactions must be for purchase orders that are in "Order" state, or you will receive an error message. </para>
		/// </summary>
		/// <param name="receiveTransactions">
		/// The receipts list
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> ReceiveTransactionAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> receiveTransactions) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Receipt dates are shifted only when a time zone difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// ReceiptDate on each of the caller's transactions is changed in place before
				// sending.
				receiveTransactions = In(receiveTransactions);
			}
			// Posted to the public receive path, not the receive path used by
			// ReceivePurchaseOrder.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/receive-public", receiveTransactions));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Bypasses the mobile application and posts receipts directly</para>
		/// <para>Can be used to receive purchase orders directly. All receive transactions must be for purchase orders that are in "Order" state, or you will receive an error message. </para>
		/// </summary>
		/// <param name="receiveTransactions">
		/// The receipts list
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> ReceiveTransactionAs<TT>(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> receiveTransactions) where TT : Pelmevia.MobileAsset.DTO.Results
		{
			// Blocks until ReceiveTransactionAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => ReceiveTransactionAsyncAs<TT>(receiveTransactions));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Bypasses the mobile application and posts receipts directly</para>
		/// <para>Can be used to receive purchase orders directly. All receive transactions must be for purchase orders that are in "Order" state, or you will receive an error message. </para>
		/// </summary>
		/// <param name="receiveTransactions">
		/// The receipts list
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> ReceiveTransactionAsync(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> receiveTransactions)
		{
			// Same skip rule: no conversion without a time zone difference.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's transaction list holds shifted receipt dates after this line.
				receiveTransactions = In(receiveTransactions);
			}
			// Decoded as the base Results type from the public receive path.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ac/purchaseorder/receive-public", receiveTransactions));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Bypasses the mobile application and posts receipts directly</para>
		/// <para>Can be used to receive purchase orders directly. All receive transactions must be for purchase orders that are in "Order" state, or you will receive an error message. </para>
		/// </summary>
		/// <param name="receiveTransactions">
		/// The receipts list
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawReceiveTransactionAsync(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> receiveTransactions)
		{
			// The raw receive converts dates the same way as the decoded form.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// Conversion alters the caller's transactions before the request is made.
				receiveTransactions = In(receiveTransactions);
			}
			// The caller gets the response undecoded and owns its disposal.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/receive-public", receiveTransactions);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Bypasses the mobile application and posts receipts directly</para>
		/// <para>Can be used to receive purchase orders directly. All receive transactions must be for purchase orders that are in "Order" state, or you will receive an error message. </para>
		/// </summary>
		/// <param name="receiveTransactions">
		/// The receipts list
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> ReceiveTransaction(List<Pelmevia.MobileAsset.DTO.AssetReceiveTransactionModel> receiveTransactions)
		{
			// Blocking wrapper; the conversion happens once, inside ReceiveTransactionAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>>(() => ReceiveTransactionAsync(receiveTransactions));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Create a new purchase order</para>
		/// <para>Creates a new purchase order on the server with the given data.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Single-order create: the whole PurchaseOrderModel tree is converted when a time zone
			// difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// Converts header dates and, in place, every nested note, line, attachment and
				// custom field.
				data = In(data);
			}
			// Posted to the bare purchase order path; the body is read as TT, which must derive
			// from PurchaseOrderModel.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Create a new purchase order</para>
		/// <para>Creates a new purchase order on the server with the given data.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> CreateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until CreateOrderAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => CreateOrderAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Create a new purchase order</para>
		/// <para>Creates a new purchase order on the server with the given data.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> CreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// Conversion is skipped when TimeZoneDifference is null per TimeZoneInfoId.IsNull.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's model is changed in place; resending it converts its dates again.
				data = In(data);
			}
			// The created order comes back decoded as PurchaseOrderModel.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.PostAsync("api/ac/purchaseorder", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Create a new purchase order</para>
		/// <para>Creates a new purchase order on the server with the given data.</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// The raw create converts the same fields as the decoded create.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's order tree is altered before the request is issued.
				data = In(data);
			}
			// Raw POST to the bare purchase order path; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Create a new purchase order</para>
		/// <para>Creates a new purchase order on the server with the given data.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> CreateOrder(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// Blocking wrapper over CreateOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => CreateOrderAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Retrieve a scheduled or active order by ID</para>
		/// <para>Returns a scheduled or active order that matches the given ID, along with all its associated data</para>
		/// </summary>
		/// <param name="id">
		/// The ID of the order
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// GET with the id appended to the path, for example id 42 gives
			// "api/ac/purchaseorder/42"; a negative id is sent as "-42".
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ac/purchaseorder/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Retrieve a scheduled or active order by ID</para>
		/// <para>Returns a scheduled or active order that matches the given ID, along with all its associated data</para>
		/// </summary>
		/// <param name="id">
		/// The ID of the order
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> GetOrderAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until GetOrderAsyncAs(int) completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => GetOrderAsyncAs<TT>(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Retrieve a scheduled or active order by ID</para>
		/// <para>Returns a scheduled or active order that matches the given ID, along with all its associated data</para>
		/// </summary>
		/// <param name="id">
		/// The ID of the order
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> GetOrderAsync(int id)
		{
			// Decoded as PurchaseOrderModel; no date conversion is applied to what comes back in
			// this class.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.GetAsync("api/ac/purchaseorder/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Retrieve a scheduled or active order by ID</para>
		/// <para>Returns a scheduled or active order that matches the given ID, along with all its associated data</para>
		/// </summary>
		/// <param name="id">
		/// The ID of the order
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrderAsync(int id)
		{
			// Raw GET by id; the caller reads the body and owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/ac/purchaseorder/" + id);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Retrieve a scheduled or active order by ID</para>
		/// <para>Returns a scheduled or active order that matches the given ID, along with all its associated data</para>
		/// </summary>
		/// <param name="id">
		/// The ID of the order
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> GetOrder(int id)
		{
			// Blocking wrapper over GetOrderAsync(int).
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => GetOrderAsync(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Retrieve an order via an advanced request</para>
		/// <para>Returns an order given an extended ID such as part or serial number.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> GetOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderRequestModel request) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Retrieval by extended request uses POST with the request as the body, on the "Get"
			// path; the request is sent unconverted.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/Get", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Retrieve an order via an advanced request</para>
		/// <para>Returns an order given an extended ID such as part or serial number.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> GetOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderRequestModel request) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until GetOrderAsyncAs(request) completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => GetOrderAsyncAs<TT>(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Retrieve an order via an advanced request</para>
		/// <para>Returns an order given an extended ID such as part or serial number.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> GetOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderRequestModel request)
		{
			// Same path and body as the generic form, decoded as PurchaseOrderModel.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.PostAsync("api/ac/purchaseorder/Get", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Retrieve an order via an advanced request</para>
		/// <para>Returns an order given an extended ID such as part or serial number.</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderRequestModel request)
		{
			// Raw form of the extended retrieval; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/Get", request);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Retrieve an order via an advanced request</para>
		/// <para>Returns an order given an extended ID such as part or serial number.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> GetOrder(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderRequestModel request)
		{
			// Blocking wrapper over GetOrderAsync(request).
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => GetOrderAsync(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete orders by id(s)</para>
		/// <para/>
		/// </summary>
		/// <param name="orderIds">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds) where TT : Common.Class.WtResult
		{
			// Ids go in the query string as one orderIds pair each, for example {3, 7} gives
			// "api/ac/purchaseorder?orderIds=3&orderIds=7". An empty array leaves the URL ending
			// in "?"; a null array makes Select throw ArgumentNullException before any request is
			// sent.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ac/purchaseorder?" + string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete orders by id(s)</para>
		/// <para/>
		/// </summary>
		/// <param name="orderIds">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds) where TT : Common.Class.WtResult
		{
			// Blocks until DeleteOrderAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => DeleteOrderAsyncAs<TT>(orderIds));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete orders by id(s)</para>
		/// <para/>
		/// </summary>
		/// <param name="orderIds">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>> DeleteOrderAsync(int[] orderIds)
		{
			// Same query string as the generic form; the result is read as a list of WtResult.
			Common.Class.PelmeviaResult<List<Common.Class.WtResult>> result = await DecodePelmeviaResult<List<Common.Class.WtResult>>(Client.DeleteAsync("api/ac/purchaseorder?" + string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray())));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Delete orders by id(s)</para>
		/// <para/>
		/// </summary>
		/// <param name="orderIds">
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteOrderAsync(int[] orderIds)
		{
			// Raw delete with the same query string; duplicates in the array are sent as repeated
			// pairs.
			System.Net.Http.HttpResponseMessage result = await Client.DeleteAsync("api/ac/purchaseorder?" + string.Join("&", orderIds.Select(id => string.Format("orderIds={0}", id)).ToArray()));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete orders by id(s)</para>
		/// <para/>
		/// </summary>
		/// <param name="orderIds">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.WtResult>> DeleteOrder(int[] orderIds)
		{
			// Blocking wrapper over DeleteOrderAsync; a null array fails inside the async variant.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>>(() => DeleteOrderAsync(orderIds));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Update a purchase order.</para>
		/// <para>Updates a purchase order with the use of PUT</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// PUT update converts the same PurchaseOrderModel fields as create.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's model and its nested lists are shifted in place before the PUT.
				data = In(data);
			}
			// Sent with PUT to the same bare path that create uses with POST; the verb alone
			// selects update.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/ac/purchaseorder", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Update a purchase order.</para>
		/// <para>Updates a purchase order with the use of PUT</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> UpdateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until UpdateOrderAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => UpdateOrderAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Update a purchase order.</para>
		/// <para>Updates a purchase order with the use of PUT</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> UpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// Conversion is skipped when no time zone difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// The updated order is read back as PurchaseOrderModel.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.PutAsync("api/ac/purchaseorder", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Update a purchase order.</para>
		/// <para>Updates a purchase order with the use of PUT</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// The raw update converts dates just like the decoded one.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Raw PUT; the caller gets the response undecoded and owns it.
			System.Net.Http.HttpResponseMessage result = await Client.PutAsync("api/ac/purchaseorder", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Update a purchase order.</para>
		/// <para>Updates a purchase order with the use of PUT</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> UpdateOrder(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel data)
		{
			// Blocking wrapper over UpdateOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => UpdateOrderAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete a Order by id</para>
		/// <para/>
		/// </summary>
		/// <param name="itemId">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId) where TT : Common.Class.WtResult
		{
			// Single delete puts the id in the path, for example 9 gives "api/ac/purchaseorder/9",
			// and reads a list of WtResult like the multi-id delete.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ac/purchaseorder/" + itemId));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete a Order by id</para>
		/// <para/>
		/// </summary>
		/// <param name="itemId">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId) where TT : Common.Class.WtResult
		{
			// Blocks until DeleteSingleOrderAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => DeleteSingleOrderAsyncAs<TT>(itemId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Delete a Order by id</para>
		/// <para/>
		/// </summary>
		/// <param name="itemId">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>> DeleteSingleOrderAsync(int itemId)
		{
			// Same path form as the generic variant, decoded as a list of WtResult.
			Common.Class.PelmeviaResult<List<Common.Class.WtResult>> result = await DecodePelmeviaResult<List<Common.Class.WtResult>>(Client.DeleteAsync("api/ac/purchaseorder/" + itemId));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Delete a Order by id</para>
		/// <para/>
		/// </summary>
		/// <param name="itemId">
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteSingleOrderAsync(int itemId)
		{
			// Raw single delete; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.DeleteAsync("api/ac/purchaseorder/" + itemId);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Delete a Order by id</para>
		/// <para/>
		/// </summary>
		/// <param name="itemId">
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.WtResult>> DeleteSingleOrder(int itemId)
		{
			// Blocking wrapper over DeleteSingleOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>>(() => DeleteSingleOrderAsync(itemId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search the scheduled and active purchase orders by supplier name, the search matches either at the start of a name or with whitespace/symbol prefix</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
		{
			// Statistics request is posted with no date conversion; this class has no In overload
			// for OrderStatisticsRequestModel.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/linestatistics", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Search purchase orders</para>
		/// <para>Search the scheduled and active purchase orders by supplier name, the search matches either at the start of a name or with whitespace/symbol prefix</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
		{
			// Blocks until the statistics request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetOrderLineStatisticsAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search the scheduled and active purchase orders by supplier name, the search matches either at the start of a name or with whitespace/symbol prefix</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
		{
			// Decoded as a list of OrderStatisticsResultModel.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>(Client.PostAsync("api/ac/purchaseorder/linestatistics", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search the scheduled and active purchase orders by supplier name, the search matches either at the start of a name or with whitespace/symbol prefix</para>
		/// <para/>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
		{
			// Raw statistics request; body sent as given.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/linestatistics", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Search purchase orders</para>
		/// <para>Search the scheduled and active purchase orders by supplier name, the search matches either at the start of a name or with whitespace/symbol prefix</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>> GetOrderLineStatistics(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
		{
			// Blocking wrapper over GetOrderLineStatisticsAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>>(() => GetOrderLineStatisticsAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search matching orders on scheduled and active purchase orders in terms of items</para>
		/// <para/>
		/// </summary>
		/// <param name="data">
		/// Currently unused search parameters
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetReorderCandidatesAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel
		{
			// The request model is still serialized and posted in full even though its parameters
			// are documented as unused.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/reorderlist", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Search purchase orders</para>
		/// <para>Search matching orders on scheduled and active purchase orders in terms of items</para>
		/// <para/>
		/// </summary>
		/// <param name="data">
		/// Currently unused search parameters
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetReorderCandidatesAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel
		{
			// Blocks until the reorder list request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetReorderCandidatesAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search matching orders on scheduled and active purchase orders in terms of items</para>
		/// <para/>
		/// </summary>
		/// <param name="data">
		/// Currently unused search parameters
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel>>> GetReorderCandidatesAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderRequestModel data)
		{
			// Decoded as a list of PurchaseOrderReorderResponseModel.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel>>(Client.PostAsync("api/ac/purchaseorder/reorderlist", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Search purchase orders</para>
		/// <para>Search matching orders on scheduled and active purchase orders in terms of items</para>
		/// <para/>
		/// </summary>
		/// <param name="data">
		/// Currently unused search parameters
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetReorderCandidatesAsync(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderRequestModel data)
		{
			// Raw reorder list request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/reorderlist", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Search purchase orders</para>
		/// <para>Search matching orders on scheduled and active purchase orders in terms of items</para>
		/// <para/>
		/// </summary>
		/// <param name="data">
		/// Currently unused search parameters
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel>> GetReorderCandidates(Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderRequestModel data)
		{
			// Blocking wrapper over GetReorderCandidatesAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderReorderResponseModel>>>(() => GetReorderCandidatesAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get purchase orders</para>
		/// <para>Get complete purchase orders</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Only DueDate and OrderDate on the search request are shifted, and only when a time
			// zone difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's search model is changed in place; reusing it for a second page
				// shifts its filter dates again.
				data = In(data);
			}
			// Full orders come back from the search path, read as TT.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/search", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get purchase orders</para>
		/// <para>Get complete purchase orders</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until GetOrdersAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetOrdersAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get purchase orders</para>
		/// <para>Get complete purchase orders</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>> GetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// Same conversion rule for the filter dates as the generic form.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Decoded as a list of full PurchaseOrderModel entries.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(Client.PostAsync("api/ac/purchaseorder/search", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get purchase orders</para>
		/// <para>Get complete purchase orders</para>
		/// <para/>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// The raw search shifts the filter dates exactly as the decoded form does.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Raw search; the caller parses the list itself.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/search", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get purchase orders</para>
		/// <para>Get complete purchase orders</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> GetOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// Blocking wrapper over GetOrdersAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>>(() => GetOrdersAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get purchase order list</para>
		/// <para>Get simple purchase order list</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetSimpleOrderListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple
		{
			// Takes the same search model as GetOrders, so the same two filter dates are shifted.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Posted to the simple search path, which differs from the full search only in path
			// and result type.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/search/simple", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get purchase order list</para>
		/// <para>Get simple purchase order list</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetSimpleOrderListAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data) where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple
		{
			// Blocks until GetSimpleOrderListAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetSimpleOrderListAsyncAs<TT>(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get purchase order list</para>
		/// <para>Get simple purchase order list</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>>> GetSimpleOrderListAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// Filter dates are shifted in place only when a time zone difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Decoded as a list of OrderModelSimple.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>>(Client.PostAsync("api/ac/purchaseorder/search/simple", data));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get purchase order list</para>
		/// <para>Get simple purchase order list</para>
		/// <para/>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetSimpleOrderListAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// The raw simple search converts the filter dates the same way.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				data = In(data);
			}
			// Raw simple search; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/search/simple", data);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get purchase order list</para>
		/// <para>Get simple purchase order list</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>> GetSimpleOrderList(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
		{
			// Blocking wrapper over GetSimpleOrderListAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>>>(() => GetSimpleOrderListAsync(data));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Duplicate a purchase order</para>
		/// <para>Clones the selected purchase order, and posts it to the server. This behavior is asynchronous on the server so an ID cannot be returned.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Duplicate is a GET with the source id in the path, for example 12 gives
			// "api/ac/purchaseorder/duplicate/12"; the doc notes no new id can be returned, so the
			// decoded model does not identify the copy.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ac/purchaseorder/duplicate/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Duplicate a purchase order</para>
		/// <para>Clones the selected purchase order, and posts it to the server. This behavior is asynchronous on the server so an ID cannot be returned.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> DuplicateOrderAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until the duplicate request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => DuplicateOrderAsyncAs<TT>(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Duplicate a purchase order</para>
		/// <para>Clones the selected purchase order, and posts it to the server. This behavior is asynchronous on the server so an ID cannot be returned.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> DuplicateOrderAsync(int id)
		{
			// Decoded as PurchaseOrderModel from the duplicate path.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.GetAsync("api/ac/purchaseorder/duplicate/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Duplicate a purchase order</para>
		/// <para>Clones the selected purchase order, and posts it to the server. This behavior is asynchronous on the server so an ID cannot be returned.</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDuplicateOrderAsync(int id)
		{
			// Raw duplicate GET; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/ac/purchaseorder/duplicate/" + id);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Duplicate a purchase order</para>
		/// <para>Clones the selected purchase order, and posts it to the server. This behavior is asynchronous on the server so an ID cannot be returned.</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> DuplicateOrder(int id)
		{
			// Blocking wrapper over DuplicateOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => DuplicateOrderAsync(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Backorder a purchase</para>
		/// <para>Calculates open quantities on lines, and creates the backordered purchase order asynchronously</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> BackOrderAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Backorder is a GET with the source id in the path; the new order is created on the
			// server side after this returns.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ac/purchaseorder/backorder/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Backorder a purchase</para>
		/// <para>Calculates open quantities on lines, and creates the backordered purchase order asynchronously</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> BackOrderAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel
		{
			// Blocks until the backorder request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => BackOrderAsyncAs<TT>(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Backorder a purchase</para>
		/// <para>Calculates open quantities on lines, and creates the backordered purchase order asynchronously</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>> BackOrderAsync(int id)
		{
			// Decoded as PurchaseOrderModel from the backorder path.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>(Client.GetAsync("api/ac/purchaseorder/backorder/" + id));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Backorder a purchase</para>
		/// <para>Calculates open quantities on lines, and creates the backordered purchase order asynchronously</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawBackOrderAsync(int id)
		{
			// Raw backorder GET; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/ac/purchaseorder/backorder/" + id);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Backorder a purchase</para>
		/// <para>Calculates open quantities on lines, and creates the backordered purchase order asynchronously</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel> BackOrder(int id)
		{
			// Blocking wrapper over BackOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PurchaseOrderModel>>(() => BackOrderAsync(id));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Provides order info as a grid structure, not subject to deletion.</para>
		/// <para/>
		/// Use this endpoint to compile list of the purchase order, this preferably should be called once when the base query of the grid changes in terms of which asset statuses can be present.
		/// <para/>
		/// Then use the endpoint to actually extract the purchase order data, this second results set will contain the disabled column in the original results and can be extended via sorting etc.
		/// <para/>
		/// </summary>
		/// <param name="request">
		/// The request data. The ordinal position (ID of -1) cannot be disabled as this is the first column and is always enabled. If no widths are provided all filtered values will be equally shared according to available width.
		/// <para>Open Fields String must be specified for output of this endpoint as OrderId and ContextOrderId will be IN EVERY RESULTS SET</para></param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
		{
			// Grid request is posted with no date conversion; this class has no In overload for
			// GridRequestModel.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/listdynamic", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Provides order info as a grid structure, not subject to deletion.</para>
		/// <para/>
		/// Use this endpoint to compile list of the purchase order, this preferably should be called once when the base query of the grid changes in terms of which asset statuses can be present.
		/// <para/>
		/// Then use the endpoint to actually extract the purchase order data, this second results set will contain the disabled column in the original results and can be extended via sorting etc.
		/// <para/>
		/// </summary>
		/// <param name="request">
		/// The request data. The ordinal position (ID of -1) cannot be disabled as this is the first column and is always enabled. If no widths are provided all filtered values will be equally shared according to available width.
		/// <para>Open Fields String must be specified for output of this endpoint as OrderId and ContextOrderId will be IN EVERY RESULTS SET</para></param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> ListDynamicAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
		{
			// Blocks until the dynamic list request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => ListDynamicAsyncAs<TT>(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Provides order info as a grid structure, not subject to deletion.</para>
		/// <para/>
		/// Use this endpoint to compile list of the purchase order, this preferably should be called once when the base query of the grid changes in terms of which asset statuses can be present.
		/// <para/>
		/// Then use the endpoint to actually extract the purchase order data, this second results set will contain the disabled column in the original results and can be extended via sorting etc.
		/// <para/>
		/// </summary>
		/// <param name="request">
		/// The request data. The ordinal position (ID of -1) cannot be disabled as this is the first column and is always enabled. If no widths are provided all filtered values will be equally shared according to available width.
		/// <para>Open Fields String must be specified for output of this endpoint as OrderId and ContextOrderId will be IN EVERY RESULTS SET</para></param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> ListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
		{
			// Decoded as GridFilterResultModel.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ac/purchaseorder/listdynamic", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Provides order info as a grid structure, not subject to deletion.</para>
		/// <para/>
		/// Use this endpoint to compile list of the purchase order, this preferably should be called once when the base query of the grid changes in terms of which asset statuses can be present.
		/// <para/>
		/// Then use the endpoint to actually extract the purchase order data, this second results set will contain the disabled column in the original results and can be extended via sorting etc.
		/// <para/>
		/// </summary>
		/// <param name="request">
		/// The request data. The ordinal position (ID of -1) cannot be disabled as this is the first column and is always enabled. If no widths are provided all filtered values will be equally shared according to available width.
		/// <para>Open Fields String must be specified for output of this endpoint as OrderId and ContextOrderId will be IN EVERY RESULTS SET</para></param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
		{
			// Raw dynamic list request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/listdynamic", request);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Provides order info as a grid structure, not subject to deletion.</para>
		/// <para/>
		/// Use this endpoint to compile list of the purchase order, this preferably should be called once when the base query of the grid changes in terms of which asset statuses can be present.
		/// <para/>
		/// Then use the endpoint to actually extract the purchase order data, this second results set will contain the disabled column in the original results and can be extended via sorting etc.
		/// <para/>
		/// </summary>
		/// <param name="request">
		/// The request data. The ordinal position (ID of -1) cannot be disabled as this is the first column and is always enabled. If no widths are provided all filtered values will be equally shared according to available width.
		/// <para>Open Fields String must be specified for output of this endpoint as OrderId and ContextOrderId will be IN EVERY RESULTS SET</para></param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> ListDynamic(Pelmevia.MobileAsset.DTO.GridRequestModel request)
		{
			// Blocking wrapper over ListDynamicAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>>(() => ListDynamicAsync(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get supplier list</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetPoSupplierListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel
		{
			// Supplier list request is posted unconverted and read as a list of TT.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/listsupplier", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get supplier list</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetPoSupplierListAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel
		{
			// Blocks until the supplier list request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetPoSupplierListAsyncAs<TT>(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get supplier list</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel>>> GetPoSupplierListAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListRequestModel model)
		{
			// Decoded as a list of PoShipperListModel.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel>>(Client.PostAsync("api/ac/purchaseorder/listsupplier", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get supplier list</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetPoSupplierListAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListRequestModel model)
		{
			// Raw supplier list request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/listsupplier", model);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get supplier list</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel>> GetPoSupplierList(Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListRequestModel model)
		{
			// Blocking wrapper over GetPoSupplierListAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoShipperListModel>>>(() => GetPoSupplierListAsync(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get supplier item lists</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetSupplierItemListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel
		{
			// Supplier item request is posted unconverted to the supplier items path.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/listsupplieritems", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get supplier item lists</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetSupplierItemListAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel
		{
			// Blocks until the supplier item request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetSupplierItemListAsyncAs<TT>(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get supplier item lists</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel>>> GetSupplierItemListAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemRequestModel model)
		{
			// Decoded as a list of PoSupplierItemResponseModel.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel>>(Client.PostAsync("api/ac/purchaseorder/listsupplieritems", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get supplier item lists</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetSupplierItemListAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemRequestModel model)
		{
			// Raw supplier item request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/listsupplieritems", model);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get supplier item lists</para>
		/// <para>Returns available orders for the given supplier</para>
		/// <para/>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel>> GetSupplierItemList(Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemRequestModel model)
		{
			// Blocking wrapper over GetSupplierItemListAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PoSupplierItemResponseModel>>>(() => GetSupplierItemListAsync(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Receive purchase order data</para>
		/// <para>Returns receipting information as if the user was in the mobile application, complete with a version tag</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> ReceivePurchaseOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel
		{
			// Only ReceiptDate on the receipt request is shifted, and only when a time zone
			// difference is set.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				// The caller's request object is changed in place before sending.
				model = In(model);
			}
			// Posted to the receive path, distinct from the receive-public path used by
			// ReceiveTransaction.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/receive", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Receive purchase order data</para>
		/// <para>Returns receipting information as if the user was in the mobile application, complete with a version tag</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> ReceivePurchaseOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel model) where TT : Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel
		{
			// Blocks until ReceivePurchaseOrderAsyncAs completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => ReceivePurchaseOrderAsyncAs<TT>(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Receive purchase order data</para>
		/// <para>Returns receipting information as if the user was in the mobile application, complete with a version tag</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel>> ReceivePurchaseOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel model)
		{
			// Same skip rule for the receipt date as the generic form.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}
			// Decoded as PoReceiptResponseModel.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel>(Client.PostAsync("api/ac/purchaseorder/receive", model));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Receive purchase order data</para>
		/// <para>Returns receipting information as if the user was in the mobile application, complete with a version tag</para>
		/// </summary>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawReceivePurchaseOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel model)
		{
			// The raw receive shifts ReceiptDate just like the decoded form.
			if (!Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				model = In(model);
			}
			// Raw receive request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/receive", model);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Receive purchase order data</para>
		/// <para>Returns receipting information as if the user was in the mobile application, complete with a version tag</para>
		/// </summary>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel> ReceivePurchaseOrder(Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptRequestModel model)
		{
			// Blocking wrapper over ReceivePurchaseOrderAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PoReceiptResponseModel>>(() => ReceivePurchaseOrderAsync(model));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Group together orders of identical code.</para>
		/// <para>Group together orders of identical code by first given code.</para>
		/// </summary>
		/// <param name="group">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) where TT : Common.Class.WtResult
		{
			// Grouping request is posted unconverted; results come back as a list of
			// WtResult-derived entries.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/group", group));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Group together orders of identical code.</para>
		/// <para>Group together orders of identical code by first given code.</para>
		/// </summary>
		/// <param name="group">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group) where TT : Common.Class.WtResult
		{
			// Blocks until the group request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GroupOrdersAsyncAs<TT>(group));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Group together orders of identical code.</para>
		/// <para>Group together orders of identical code by first given code.</para>
		/// </summary>
		/// <param name="group">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>> GroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
		{
			// Decoded as a list of WtResult from the group path.
			Common.Class.PelmeviaResult<List<Common.Class.WtResult>> result = await DecodePelmeviaResult<List<Common.Class.WtResult>>(Client.PostAsync("api/ac/purchaseorder/group", group));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Group together orders of identical code.</para>
		/// <para>Group together orders of identical code by first given code.</para>
		/// </summary>
		/// <param name="group">
		/// Orders to modify
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
		{
			// Raw group request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/group", group);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Group together orders of identical code.</para>
		/// <para>Group together orders of identical code by first given code.</para>
		/// </summary>
		/// <param name="group">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.WtResult>> GroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
		{
			// Blocking wrapper over GroupOrdersAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>>(() => GroupOrdersAsync(group));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Ungroup orders of identical code.</para>
		/// <para>Ungroups orders of identical code by last given code.</para>
		/// </summary>
		/// <param name="ungroup">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) where TT : Common.Class.WtResult
		{
			// Ungroup uses the same OrderCodeGroupingRequestModel as group; only the path differs.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/ungroup", ungroup));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Ungroup orders of identical code.</para>
		/// <para>Ungroups orders of identical code by last given code.</para>
		/// </summary>
		/// <param name="ungroup">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup) where TT : Common.Class.WtResult
		{
			// Blocks until the ungroup request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => UngroupOrdersAsyncAs<TT>(ungroup));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Ungroup orders of identical code.</para>
		/// <para>Ungroups orders of identical code by last given code.</para>
		/// </summary>
		/// <param name="ungroup">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>> UngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
		{
			// Decoded as a list of WtResult from the ungroup path.
			Common.Class.PelmeviaResult<List<Common.Class.WtResult>> result = await DecodePelmeviaResult<List<Common.Class.WtResult>>(Client.PostAsync("api/ac/purchaseorder/ungroup", ungroup));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Ungroup orders of identical code.</para>
		/// <para>Ungroups orders of identical code by last given code.</para>
		/// </summary>
		/// <param name="ungroup">
		/// Orders to modify
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawUngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
		{
			// Raw ungroup request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/ungroup", ungroup);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Ungroup orders of identical code.</para>
		/// <para>Ungroups orders of identical code by last given code.</para>
		/// </summary>
		/// <param name="ungroup">
		/// Orders to modify
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Common.Class.WtResult>> UngroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
		{
			// Blocking wrapper over UngroupOrdersAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Common.Class.WtResult>>>(() => UngroupOrdersAsync(ungroup));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get site locations to use in new order dialog.</para>
		/// <para />
		/// </summary>
		/// <param name="request">
		/// The request to filter on
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(Pelmevia.MobileAsset.DTO.LocationSimpleDropDownRequest request) where TT : Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse
		{
			// Location drop-down request is posted unconverted and read as a list of TT.
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/purchaseorderreceivelocationfordropdownbysite", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get site locations to use in new order dialog.</para>
		/// <para />
		/// </summary>
		/// <param name="request">
		/// The request to filter on
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> PurchaseOrderReceiveLocationForDropDownBySiteAs<TT>(Pelmevia.MobileAsset.DTO.LocationSimpleDropDownRequest request) where TT : Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse
		{
			// Blocks until the location request completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => PurchaseOrderReceiveLocationForDropDownBySiteAsyncAs<TT>(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get site locations to use in new order dialog.</para>
		/// <para />
		/// </summary>
		/// <param name="request">
		/// The request to filter on
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse>>> PurchaseOrderReceiveLocationForDropDownBySiteAsync(Pelmevia.MobileAsset.DTO.LocationSimpleDropDownRequest request)
		{
			// Decoded as a list of LocationSimpleDropDownResponse.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse>>(Client.PostAsync("api/ac/purchaseorder/purchaseorderreceivelocationfordropdownbysite", request));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get site locations to use in new order dialog.</para>
		/// <para />
		/// </summary>
		/// <param name="request">
		/// The request to filter on
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawPurchaseOrderReceiveLocationForDropDownBySiteAsync(Pelmevia.MobileAsset.DTO.LocationSimpleDropDownRequest request)
		{
			// Raw location request; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/purchaseorderreceivelocationfordropdownbysite", request);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get site locations to use in new order dialog.</para>
		/// <para />
		/// </summary>
		/// <param name="request">
		/// The request to filter on
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse>> PurchaseOrderReceiveLocationForDropDownBySite(Pelmevia.MobileAsset.DTO.LocationSimpleDropDownRequest request)
		{
			// Blocking wrapper over PurchaseOrderReceiveLocationForDropDownBySiteAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.LocationSimpleDropDownResponse>>>(() => PurchaseOrderReceiveLocationForDropDownBySiteAsync(request));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get orders by asset ID</para>
		/// <para>Get orders by asset id</para>
		/// <para/>
		/// </summary>
		/// <param name="assetId">
		/// The asset id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetOrdersByAssetIdAsyncAs<TT>(int assetId) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderInfo
		{
			// POST with a null body; the id travels in the query string, for example 15 gives
			// "GetOrdersByAssetId?assetId=15".
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/GetOrdersByAssetId?assetId=" + assetId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get orders by asset ID</para>
		/// <para>Get orders by asset id</para>
		/// <para/>
		/// </summary>
		/// <param name="assetId">
		/// The asset id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetOrdersByAssetIdAs<TT>(int assetId) where TT : Pelmevia.MobileAsset.DTO.PurchaseOrderInfo
		{
			// Blocks until the lookup by asset id completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetOrdersByAssetIdAsyncAs<TT>(assetId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get orders by asset ID</para>
		/// <para>Get orders by asset id</para>
		/// <para/>
		/// </summary>
		/// <param name="assetId">
		/// The asset id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderInfo>>> GetOrdersByAssetIdAsync(int assetId)
		{
			// Same query-string form, decoded as a list of PurchaseOrderInfo.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderInfo>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderInfo>>(Client.PostAsync("api/ac/purchaseorder/GetOrdersByAssetId?assetId=" + assetId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get orders by asset ID</para>
		/// <para>Get orders by asset id</para>
		/// <para/>
		/// </summary>
		/// <param name="assetId">
		/// The asset id to search
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrdersByAssetIdAsync(int assetId)
		{
			// Raw POST with null body; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/GetOrdersByAssetId?assetId=" + assetId, null);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get orders by asset ID</para>
		/// <para>Get orders by asset id</para>
		/// <para/>
		/// </summary>
		/// <param name="assetId">
		/// The asset id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderInfo>> GetOrdersByAssetId(int assetId)
		{
			// Blocking wrapper over GetOrdersByAssetIdAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PurchaseOrderInfo>>>(() => GetOrdersByAssetIdAsync(assetId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get assets by order ID</para>
		/// <para>Get assets by order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<TT>>> GetAssetsByOrderIdAsyncAs<TT>(int orderId) where TT : Pelmevia.MobileAsset.DTO.AssetModel
		{
			// POST with a null body and the order id in the query string, for example 8 gives
			// "GetAssetsByOrderId?orderId=8".
			Common.Class.PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ac/purchaseorder/GetAssetsByOrderId?orderId=" + orderId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get assets by order ID</para>
		/// <para>Get assets by order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<TT>> GetAssetsByOrderIdAs<TT>(int orderId) where TT : Pelmevia.MobileAsset.DTO.AssetModel
		{
			// Blocks until the lookup by order id completes.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<TT>>>(() => GetAssetsByOrderIdAsyncAs<TT>(orderId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get assets by order ID</para>
		/// <para>Get assets by order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetModel>>> GetAssetsByOrderIdAsync(int orderId)
		{
			// Decoded as a list of AssetModel.
			Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetModel>>(Client.PostAsync("api/ac/purchaseorder/GetAssetsByOrderId?orderId=" + orderId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get assets by order ID</para>
		/// <para>Get assets by order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id to search
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAssetsByOrderIdAsync(int orderId)
		{
			// Raw POST with null body; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/GetAssetsByOrderId?orderId=" + orderId, null);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get assets by order ID</para>
		/// <para>Get assets by order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id to search
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetModel>> GetAssetsByOrderId(int orderId)
		{
			// Blocking wrapper over GetAssetsByOrderIdAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetModel>>>(() => GetAssetsByOrderIdAsync(orderId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get order by asset Id and order Id</para>
		/// <para>Get order by asset id and order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id
		/// </param>
		/// <param name="assetId">
		/// The asset id
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> GetOrderByAssetAndOrderIdAsyncAs<TT>(int orderId, int assetId) where TT : Pelmevia.MobileAsset.DTO.PurchaseDetailsModel
		{
			// Both ids go in the query string in this order, for example 8 and 15 give
			// "?orderId=8&assetId=15"; the body is null.
			Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ac/purchaseorder/GetOrderByAssetAndOrderId?orderId=" + orderId + "&assetId=" + assetId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get order by asset Id and order Id</para>
		/// <para>Get order by asset id and order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id
		/// </param>
		/// <param name="assetId">
		/// The asset id
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<TT> GetOrderByAssetAndOrderIdAs<TT>(int orderId, int assetId) where TT : Pelmevia.MobileAsset.DTO.PurchaseDetailsModel
		{
			// Blocks until the combined lookup completes; argument order matches the async form,
			// orderId first.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<TT>>(() => GetOrderByAssetAndOrderIdAsyncAs<TT>(orderId, assetId));
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for async calls
		/// <para>Get order by asset Id and order Id</para>
		/// <para>Get order by asset id and order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id
		/// </param>
		/// <param name="assetId">
		/// The asset id
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public async virtual System.Threading.Tasks.Task<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.PurchaseDetailsModel>> GetOrderByAssetAndOrderIdAsync(int orderId, int assetId)
		{
			// Decoded as a single PurchaseDetailsModel, not a list.
			Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.PurchaseDetailsModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.PurchaseDetailsModel>(Client.PostAsync("api/ac/purchaseorder/GetOrderByAssetAndOrderId?orderId=" + orderId + "&assetId=" + assetId, null));
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls for Raw api call result, used for async calls
		/// <para>Get order by asset Id and order Id</para>
		/// <para>Get order by asset id and order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id
		/// </param>
		/// <param name="assetId">
		/// The asset id
		/// </param>
		/// <returns>Raw HttpResponseMessage</returns>
		public async virtual System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOrderByAssetAndOrderIdAsync(int orderId, int assetId)
		{
			// Raw POST with both ids in the query string; the caller owns the response.
			System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/ac/purchaseorder/GetOrderByAssetAndOrderId?orderId=" + orderId + "&assetId=" + assetId, null);
			return result;
		}
		/// <summary>
		/// Wrapper around the actual api calls, used for sync calls.  Don't use this to call within an $(async, $(se)with await async$s ,  blocks, it will deadlock.
		/// <para>Get order by asset Id and order Id</para>
		/// <para>Get order by asset id and order id</para>
		/// <para/>
		/// </summary>
		/// <param name="orderId">
		/// The order id
		/// </param>
		/// <param name="assetId">
		/// The asset id
		/// </param>
		/// <returns>PelmeviaResult with items filled in</returns>
		public virtual Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.PurchaseDetailsModel> GetOrderByAssetAndOrderId(int orderId, int assetId)
		{
			// Blocking wrapper over GetOrderByAssetAndOrderIdAsync.
			return Microsoft.Threading.AsyncPump.Run<Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.PurchaseDetailsModel>>(() => GetOrderByAssetAndOrderIdAsync(orderId, assetId));
		}
		#region Properties	
		/// <summary>
		/// Client shortcut
		/// </summary>
		Common.Interface.IPelmeviaHttpClient Interfaces.IClientBase.Client
		{
			// Explicit IClientBase member that returns the inherited Client, so code holding the
			// interface uses the same connection as these calls.
			get { return Client; }
		}
		/// <summary>
		/// Logging shortcut
		/// </summary>
		Common.Interface.IPelmeviaLogging Interfaces.IClientBase.Log
		{
			// Exposes the inherited logger through IClientBase; the one-argument constructor
			// supplies a PelmeviaTraceLogging instance.
			get { return Log; }
		}
		/// <summary>
		/// Response shortcut
		/// </summary>
		System.Net.Http.HttpResponseMessage Interfaces.IClientBase.Response
		{
			// No method in this class assigns Response; the value seen through the interface is
			// whatever the base class holds.
			get { return Response; }
		}
		#endregion
		#region Function
		/// <summary>
		/// Forwards to the inherited ExtractMessages; null or empty message lists are handled by
		/// that base method.
		/// </summary>
		string Interfaces.IClientBase.ExtractMessages(List<Common.Class.WtResult> Messages) => ExtractMessages(Messages);
		#endregion

	}
}
