using System;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    // PickPackShipOrder
    public class ItemPickPackShipOrderClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IItemPickPackShipOrderClient
    {
        /// <summary>
        /// Adjusts every date on a pick order, including the dates inside its notes and custom
        /// field values. The object is changed in place and the same reference is returned, so it
        /// makes no difference whether the caller keeps the argument or the return value. A null
        /// order comes back as null and nothing is touched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.PickOrderInfo In(Pelmevia.MobileAsset.DTO.PickOrderInfo dto)
        {
            if (dto != null)
            {
                // Each scalar date goes through the base class overload, which applies the
                // client's time zone difference to that one value.
                dto.OrderDate = base.In(dto.OrderDate);
                dto.DueDate = base.In(dto.DueDate);
                // Nested lists go through the list overloads below, which check for null
                // themselves, so no null check is needed here.
                dto.PickOrderNotes = In(dto.PickOrderNotes);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// Only the note's date is adjusted; every other note field is sent as the caller set it.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteInfo In(Pelmevia.MobileAsset.DTO.NoteInfo dto)
        {
            if (dto != null)
            {
                dto.NoteDate = base.In(dto.NoteDate);
            }
            return dto;
        }
        /// <summary>
        /// A custom field value holds one date slot among its typed values. Only that slot is
        /// adjusted, and the other values are left as they are.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueInfo In(Pelmevia.MobileAsset.DTO.DcfValueInfo dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// A pick transaction carries its own receipt date and a list of pick lines. Both levels
        /// must be adjusted, or the line dates would go out in a different frame from the header
        /// date.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.PickTransactionModel In(Pelmevia.MobileAsset.DTO.PickTransactionModel dto)
        {
            if (dto != null)
            {
                dto.ReceiptDate = base.In(dto.ReceiptDate);
                // The list overload handles a null or empty PickLines list, so a transaction with
                // no lines is still sent.
                dto.PickLines = In(dto.PickLines);
            }
            return dto;
        }
        /// <summary>
        /// DateCode is passed through the date adjustment here, so it is treated as a date value
        /// when this client sends it.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.PickLineItemModel In(Pelmevia.MobileAsset.DTO.PickLineItemModel dto)
        {
            if (dto != null)
            {
                dto.DateCode = base.In(dto.DateCode);
            }
            return dto;
        }
        /// <summary>
        /// Adjusts the full order tree: the customer, the tracking entries, the order header dates,
        /// the notes, the lines, the attachments and the custom fields. The model is changed in
        /// place, so the same instance reaches the server and stays adjusted in the caller's hands
        /// afterwards.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel In(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel dto)
        {
            if (dto != null)
            {
                // The customer is a nested object with its own dates and lists, so it goes through
                // its own overload rather than being skipped.
                dto.Customer = In(dto.Customer);
                dto.TrackingNumberInfoList = In(dto.TrackingNumberInfoList);
                // The header dates, notes and lines are read and written through
                // OrderModelBase<PickPackShipOrderLineModel>. The same object is still being
                // modified; only the static type used for member access changes.
                var orderBase = (Pelmevia.MobileAsset.DTO.IC.Order.OrderModelBase<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel>)dto;
                // DateStarted, DateDue and DateComplete are all adjusted, whichever of them the
                // caller has set.
                orderBase.DateStarted = base.In(orderBase.DateStarted);
                orderBase.DateDue = base.In(orderBase.DateDue);
                orderBase.DateComplete = base.In(orderBase.DateComplete);
                orderBase.OrderNotes = In(orderBase.OrderNotes);
                // Lines go through the PickPackShipOrderLineModel list overload, which adjusts
                // each line's create and update stamps.
                orderBase.OrderLines = In(orderBase.OrderLines);
                // CreateDate and UpdateDate are adjusted like any other date, even though the
                // server may set them itself.
                orderBase.CreateDate = base.In(orderBase.CreateDate);
                orderBase.UpdateDate = base.In(orderBase.UpdateDate);
                orderBase.AttachmentNames = In(orderBase.AttachmentNames);
                orderBase.CustomFields = In(orderBase.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// Adjusts the customer's added date, then its notes, custom fields and attachments through
        /// their own overloads. A null customer is left null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.CustomerModel In(Pelmevia.MobileAsset.DTO.CustomerModel dto)
        {
            if (dto != null)
            {
                dto.CustomerDateAdded = base.In(dto.CustomerDateAdded);
                dto.CustomerNotes = In(dto.CustomerNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
            }
            return dto;
        }
        /// <summary>
        /// Same rule as the NoteInfo overload, applied to the NoteModel type that hangs off orders
        /// and customers.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = base.In(dto.NoteDate);
            }
            return dto;
        }
        /// <summary>
        /// Same rule as the DcfValueInfo overload, applied to the model type used on orders and
        /// customers.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = base.In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// Only the upload date of an attachment is adjusted; names and other fields are sent
        /// unchanged.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = base.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        /// <summary>
        /// Tracking entries carry one date, and it goes through the same adjustment as every other
        /// date in the order tree.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel dto)
        {
            if (dto != null)
            {
                dto.OrderShipmentTrackCreateUtc = base.In(dto.OrderShipmentTrackCreateUtc);
            }
            return dto;
        }
        /// <summary>
        /// Order lines carry only the create and update stamps that this client adjusts. Other line
        /// fields are sent as given.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel In(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel dto)
        {
            if (dto != null)
            {
                // The stamps are reached through OrderLineModelBase; the line object itself is
                // what gets modified.
                var lineBase = (Pelmevia.MobileAsset.DTO.IC.Order.OrderLineModelBase)dto;
                lineBase.CreateDate = base.In(lineBase.CreateDate);
                lineBase.UpdateDate = base.In(lineBase.UpdateDate);
            }
            return dto;
        }
        /// <summary>
        /// The due and order date filters of a search go through the same adjustment as the dates
        /// on orders this client sends. Without this step, a filter could be compared against
        /// stored dates in a different frame.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel In(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel dto)
        {
            if (dto != null)
            {
                dto.DueDate = base.In(dto.DueDate);
                dto.OrderDate = base.In(dto.OrderDate);
            }
            return dto;
        }
        /// <summary>
        /// Only ReceiptDate is adjusted on a pick, ship or unpick request. Other fields pass
        /// through untouched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel In(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel dto)
        {
            if (dto != null)
            {
                dto.ReceiptDate = base.In(dto.ReceiptDate);
            }
            return dto;
        }
        /// <summary>
        /// ConvertAll runs In on every element, and its new list is not kept. That is enough here
        /// because each element overload changes its argument in place and returns the same
        /// reference, so the input list already holds the adjusted items and is returned as is. A
        /// null list is returned as null. An empty list is returned unchanged.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.PickOrderInfo> In(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> list)
        {
            if (list != null)
            {
                // A null element inside the list is handed to the element overload, which returns
                // it unchanged.
                list.ConvertAll<Pelmevia.MobileAsset.DTO.PickOrderInfo>(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Same in-place pattern as above; the list returned is the list passed in.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.NoteInfo> In(List<Pelmevia.MobileAsset.DTO.NoteInfo> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteInfo>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.DcfValueInfo> In(List<Pelmevia.MobileAsset.DTO.DcfValueInfo> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueInfo>(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Pick transactions are adjusted one by one, and each one adjusts its own pick lines in
        /// turn.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.PickTransactionModel> In(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.PickTransactionModel>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.PickLineItemModel> In(List<Pelmevia.MobileAsset.DTO.PickLineItemModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.PickLineItemModel>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.NoteModel>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueModel>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AttachmentModel>(iItem => In(iItem));
            }
            return list;
        }
        protected List<Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.Order.OrderListModel.ShippingProviderShippingModel>(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Used for order lines from the order overload; the same list instance is returned to be
        /// stored back on the order.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderLineModel>(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Used by the batch pick, ship and unpick calls, so every request in the batch gets its
        /// receipt date adjusted before the post.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> In(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel>(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Convenience constructor: it logs through PelmeviaTraceLogging and passes no time zone id.
        /// </summary>
        public ItemPickPackShipOrderClient(IPelmeviaHttpClient httpClient)
            : this(httpClient, new PelmeviaTraceLogging())
        { }

        /// <summary>
        /// timezoneInfoId defaults to null and is handed to the base as is. Every call below checks
        /// TimeZoneDifference before adjusting dates, so the adjustment depends on what the base
        /// derives from this value.
        /// </summary>
        public ItemPickPackShipOrderClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        { }

        /// <summary>
        /// Create a single record with a specific dto, HTTP POST: api/ic/pickpackshiporder/create
        /// Creates a new pick order in the system with pick lines per item
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // The date adjustment runs only when TimeZoneDifference is set. When it is null, the
            // DTOs go out exactly as the caller built them.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // This changes the caller's objects in place; they are not copied. If the same
                // instance is passed to a second call, it goes through In again. The step must
                // come before PostAsync, because that call is handed these objects.
                listPickOrders = In(listPickOrders);
            }
            // The pending request task is handed to DecodePelmeviaResult unawaited, and the decoded
            // result of type TT is awaited here. TT decides the type the body is decoded into and
            // must derive from Results.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/create", listPickOrders));
            return response;
        }

        /// <summary>
        /// Create a single record with a specific dto, HTTP POST: api/ic/pickpackshiporder/create
        /// Creates a new pick order in the system with pick lines per item
        /// </summary>
        public virtual PelmeviaResult<TT> CreateAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks the calling thread until CreateAsyncAs finishes, running it through
            // AsyncPump. This wrapper calls the virtual async method, so an override of
            // CreateAsyncAs also changes this one.
            return Microsoft.Threading.AsyncPump.Run(() => CreateAsyncAs<TT>(listPickOrders));
        }

        /// <summary>
        /// Create a single record, HTTP POST: api/ic/pickpackshiporder/create
        /// Creates a new pick order in the system with pick lines per item
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> CreateAsync(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            // Same conditional adjustment as the typed form. The only difference is that the
            // result is decoded as Results instead of a caller-chosen TT.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listPickOrders = In(listPickOrders);
            }
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/create", listPickOrders));
            return response;
        }

        /// <summary>
        /// Create a single record WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/create
        /// Creates a new pick order in the system with pick lines per item
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawCreateAsync(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            // The raw form still adjusts dates before sending. Only the decoding of the response
            // is skipped.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listPickOrders = In(listPickOrders);
            }
            // The HttpResponseMessage is returned undecoded, and the caller owns it, including
            // disposing of it and checking its status code.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/create", listPickOrders);
            return response;
        }

        /// <summary>
        /// Create a single record, HTTP POST: api/ic/pickpackshiporder/create
        /// Creates a new pick order in the system with pick lines per item
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> Create(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            // Synchronous form of CreateAsync; it blocks until that task completes and returns its
            // decoded result.
            return Microsoft.Threading.AsyncPump.Run(() => CreateAsync(listPickOrders));
        }

        /// <summary>
        /// Update a single record, HTTP POST: api/ic/pickpackshiporder/update
        /// Updates the specified pick order by order number in the system with optional
        /// custom fields, pick lines, order status, notes, and attachments
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Update sends the same PickOrderInfo shape as create, so the same date adjustment
            // applies before posting.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listPickOrders = In(listPickOrders);
            }
            // The only difference from the create call is the route.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/update", listPickOrders));
            return response;
        }

        /// <summary>
        /// Update a single record with a specific dto, HTTP POST: api/ic/pickpackshiporder/update
        /// Updates the specified pick order by order number in the system with optional
        /// custom fields, pick lines, order status, notes, and attachments
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until UpdateAsyncAs completes; overriding that async method changes this
            // wrapper too.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateAsyncAs<TT>(listPickOrders));
        }

        /// <summary>
        /// Update a single record, HTTP POST: api/ic/pickpackshiporder/update
        /// Updates the specified pick order by order number in the system with optional
        /// custom fields, pick lines, order status, notes, and attachments
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdateAsync(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                listPickOrders = In(listPickOrders);
            }
            // The decoded Results value is returned; a failure reported by the server is carried
            // inside the PelmeviaResult rather than thrown here.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/update", listPickOrders));
            return response;
        }

        /// <summary>
        /// Update a single record WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/update
        /// Updates the specified pick order by order number in the system with optional
        /// custom fields, pick lines, order status, notes, and attachments
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUpdateAsync(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Dates are adjusted even on the raw path, so raw and decoded calls send identical
                // bodies.
                listPickOrders = In(listPickOrders);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/update", listPickOrders);
            return response;
        }

        /// <summary>
        /// Update a single record, HTTP POST: api/ic/pickpackshiporder/update
        /// Updates the specified pick order by order number in the system with optional
        /// custom fields, pick lines, order status, notes, and attachments
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> Update(List<Pelmevia.MobileAsset.DTO.PickOrderInfo> listPickOrders)
        {
            // Synchronous form of UpdateAsync; it blocks the calling thread until the task
            // finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateAsync(listPickOrders));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/advancedinfosearch
        /// This will page the data at the database level, you must always call ReturnTotalCount = true using this endpoint.
        /// Every ShouldSerializeVariablename must set ItemFilters = true. In each section of the filter ConditionType must be
        /// set to 1,2,3,4,5,6. ConditionIsCaseSensitive must be set to true if doing case sensitive comparision.
        /// In each ItemFilter you must set AndOr tio 1 = AND, 2 = OR
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> ItemInfoAdvancedSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
            where TT : Pelmevia.MobileAsset.DTO.PickOrderInfo
        {
            // AdvancedSearchParameters has no In overload in this class, so any dates it holds are
            // sent without time zone adjustment, whatever TimeZoneDifference is.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/advancedinfosearch", model));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/advancedinfosearch
        /// This will page the data at the database level, you must always call ReturnTotalCount = true using this endpoint.
        /// Every ShouldSerializeVariablename must set ItemFilters = true. In each section of the filter ConditionType must be
        /// set to 1,2,3,4,5,6. ConditionIsCaseSensitive must be set to true if doing case sensitive comparision.
        /// In each ItemFilter you must set AndOr tio 1 = AND, 2 = OR
        /// </summary>
        public virtual PelmeviaResult<List<TT>> ItemInfoAdvancedSearchAs<TT>(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
            where TT : Pelmevia.MobileAsset.DTO.PickOrderInfo
        {
            // Blocks until the advanced search finishes and returns the decoded page.
            return Microsoft.Threading.AsyncPump.Run(() => ItemInfoAdvancedSearchAsyncAs<TT>(model));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/advancedinfosearch
        /// This will page the data at the database level, you must always call ReturnTotalCount = true using this endpoint.
        /// Every ShouldSerializeVariablename must set ItemFilters = true. In each section of the filter ConditionType must be
        /// set to 1,2,3,4,5,6. ConditionIsCaseSensitive must be set to true if doing case sensitive comparision.
        /// In each ItemFilter you must set AndOr tio 1 = AND, 2 = OR
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PickOrderInfo>>> ItemInfoAdvancedSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
        {
            // The response list is decoded as PickOrderInfo and is not passed back through In.
            // Returned dates are as DecodePelmeviaResult leaves them.
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.PickOrderInfo>>(Client.PostAsync("api/ic/pickpackshiporder/advancedinfosearch", model));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/advancedinfosearch
        /// This will page the data at the database level, you must always call ReturnTotalCount = true using this endpoint.
        /// Every ShouldSerializeVariablename must set ItemFilters = true. In each section of the filter ConditionType must be
        /// set to 1,2,3,4,5,6. ConditionIsCaseSensitive must be set to true if doing case sensitive comparision.
        /// In each ItemFilter you must set AndOr tio 1 = AND, 2 = OR
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawItemInfoAdvancedSearchAsync(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
        {
            // The raw search returns the undecoded response. Paging fields such as a total count
            // then have to be read from the body by the caller.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/advancedinfosearch", model);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/advancedinfosearch
        /// This will page the data at the database level, you must always call ReturnTotalCount = true using this endpoint.
        /// Every ShouldSerializeVariablename must set ItemFilters = true. In each section of the filter ConditionType must be
        /// set to 1,2,3,4,5,6. ConditionIsCaseSensitive must be set to true if doing case sensitive comparision.
        /// In each ItemFilter you must set AndOr tio 1 = AND, 2 = OR
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.PickOrderInfo>> ItemInfoAdvancedSearch(Pelmevia.MobileAsset.DTO.AdvancedSearchParameters model)
        {
            // Synchronous form of ItemInfoAdvancedSearchAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ItemInfoAdvancedSearchAsync(model));
        }

        /// <summary>
        /// Retrieve multiple records, HTTP POST: api/ic/pickpackshiporder/getordersbynumber
        /// Returns a pickpackshiporder dataset array based on a list of order numbers
        /// Formatted: POST /api/ic/pickpackshiporder/getordersbynumber
        /// List&lt;string&gt; listOrderNumbers
        /// </summary>
        public async virtual Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetOrdersByNumberAsyncAs<TT>(List<string> listOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.PickOrderInfo
        {
            // The outer PelmeviaResult covers the whole call, and each element of the list is its own
            // PelmeviaResult. A caller must check both levels, because one element can fail while the
            // call as a whole is decoded.
            var response = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/ic/pickpackshiporder/getordersbynumber", listOrderNumbers));
            return response;
        }

        /// <summary>
        /// Retrieve multiple records, HTTP POST: api/ic/pickpackshiporder/getordersbynumber
        /// Returns a pickpackshiporder dataset array based on a list of order numbers
        /// Formatted: POST /api/ic/pickpackshiporder/getordersbynumber
        /// List&lt;string&gt; listOrderNumbers
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetOrdersByNumberAs<TT>(List<string> listOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.PickOrderInfo
        {
            // Blocks until GetOrdersByNumberAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrdersByNumberAsyncAs<TT>(listOrderNumbers));
        }

        /// <summary>
        /// Retrieve multiple records, HTTP POST: api/ic/pickpackshiporder/getordersbynumber
        /// Returns a pickpackshiporder dataset array based on a list of order numbers
        /// Formatted: POST /api/ic/pickpackshiporder/getordersbynumber
        /// List&lt;string&gt; listOrderNumbers
        /// </summary>
        public async virtual Task<PelmeviaResult<List<PelmeviaResult<Pelmevia.MobileAsset.DTO.PickOrderInfo>>>> GetOrdersByNumberAsync(List<string> listOrderNumbers)
        {
            // The order numbers are posted as the request body rather than the query string, so
            // the list length is not limited by the URL.
            var response = await DecodePelmeviaResult<List<PelmeviaResult<Pelmevia.MobileAsset.DTO.PickOrderInfo>>>(Client.PostAsync("api/ic/pickpackshiporder/getordersbynumber", listOrderNumbers));
            return response;
        }

        /// <summary>
        /// Retrieve multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/getordersbynumber
        /// Returns a pickpackshiporder dataset array based on a list of order numbers
        /// Formatted: POST /api/ic/pickpackshiporder/getordersbynumber
        /// List&lt;string&gt; listOrderNumbers
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetOrdersByNumberAsync(List<string> listOrderNumbers)
        {
            // Raw form: the numbers are posted and the response is returned undecoded.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/getordersbynumber", listOrderNumbers);
            return response;
        }

        /// <summary>
        /// Retrieve multiple records, HTTP POST: api/ic/pickpackshiporder/getordersbynumber
        /// Returns a pickpackshiporder dataset array based on a list of order numbers
        /// Formatted: POST /api/ic/pickpackshiporder/getordersbynumber
        /// List&lt;string&gt; listOrderNumbers
        /// </summary>
        public virtual PelmeviaResult<List<PelmeviaResult<Pelmevia.MobileAsset.DTO.PickOrderInfo>>> GetOrdersByNumber(List<string> listOrderNumbers)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOrdersByNumberAsync(listOrderNumbers));
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> DeleteOrdersByNumberAsyncAs<TT>(List<string> listPickOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Order numbers carry no dates, so no adjustment step is needed before the post.
            // Numbers that cannot be found are skipped by the server rather than failing the call,
            // so the result has to be inspected to see what was deleted.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber", listPickOrderNumbers));
            return response;
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public virtual PelmeviaResult<TT> DeleteOrdersByNumberAs<TT>(List<string> listPickOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until DeleteOrdersByNumberAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteOrdersByNumberAsyncAs<TT>(listPickOrderNumbers));
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> DeleteOrdersByNumberAsync(List<string> listPickOrderNumbers)
        {
            // Results is decoded from the response. Skipped numbers are reported in that result,
            // not by an exception.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber", listPickOrderNumbers));
            return response;
        }

        /// <summary>
        /// Deletes multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawDeleteOrdersByNumberAsync(List<string> listPickOrderNumbers)
        {
            // Raw form: it returns the response to the caller undecoded.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber", listPickOrderNumbers);
            return response;
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> DeleteOrdersByNumber(List<string> listPickOrderNumbers)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeleteOrdersByNumberAsync(listPickOrderNumbers));
        }

        /// <summary>
        /// Update status to orders, HTTP POST: api/ic/pickpackshiporder/updateorderstatusbynumber
        /// Updates multiple orders&apos; statuses by their number to the changed status in the system.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> UpdatePickOrderStatusByNumberAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderStatusParameters> listOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // PickOrderStatusParameters has no In overload here, so status changes are sent
            // without any date adjustment.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/updateorderstatusbynumber", listOrders));
            return response;
        }

        /// <summary>
        /// Update status to orders, HTTP POST: api/ic/pickpackshiporder/updateorderstatusbynumber
        /// Updates multiple orders&apos; statuses by their number to the changed status in the system.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdatePickOrderStatusByNumberAs<TT>(List<Pelmevia.MobileAsset.DTO.PickOrderStatusParameters> listOrders)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until the status update finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UpdatePickOrderStatusByNumberAsyncAs<TT>(listOrders));
        }

        /// <summary>
        /// Update status to orders, HTTP POST: api/ic/pickpackshiporder/updateorderstatusbynumber
        /// Updates multiple orders&apos; statuses by their number to the changed status in the system.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> UpdatePickOrderStatusByNumberAsync(List<Pelmevia.MobileAsset.DTO.PickOrderStatusParameters> listOrders)
        {
            // Several orders can change status in one post; the single Results value reports on
            // the whole batch.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/updateorderstatusbynumber", listOrders));
            return response;
        }

        /// <summary>
        /// Update status to orders, HTTP POST: api/ic/pickpackshiporder/updateorderstatusbynumber
        /// Updates multiple orders&apos; statuses by their number to the changed status in the system.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUpdatePickOrderStatusByNumberAsync(List<Pelmevia.MobileAsset.DTO.PickOrderStatusParameters> listOrders)
        {
            // Raw form of the status update; the caller reads and disposes of the response.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/updateorderstatusbynumber", listOrders);
            return response;
        }

        /// <summary>
        /// Update status to orders, HTTP POST: api/ic/pickpackshiporder/updateorderstatusbynumber
        /// Updates multiple orders&apos; statuses by their number to the changed status in the system.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> UpdatePickOrderStatusByNumber(List<Pelmevia.MobileAsset.DTO.PickOrderStatusParameters> listOrders)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdatePickOrderStatusByNumberAsync(listOrders));
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber_obsolete
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> DeletePurchaseOrdersByNumberAsyncAs<TT>(List<string> listPickOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // This family posts to the deleteordersbynumber_obsolete route, not to
            // deleteordersbynumber. Any change to one route must be made to the matching family on
            // purpose.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber_obsolete", listPickOrderNumbers));
            return response;
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber_obsolete
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public virtual PelmeviaResult<TT> DeletePurchaseOrdersByNumberAs<TT>(List<string> listPickOrderNumbers)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until DeletePurchaseOrdersByNumberAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => DeletePurchaseOrdersByNumberAsyncAs<TT>(listPickOrderNumbers));
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber_obsolete
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> DeletePurchaseOrdersByNumberAsync(List<string> listPickOrderNumbers)
        {
            // Same body shape as DeleteOrdersByNumberAsync; only the route differs.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber_obsolete", listPickOrderNumbers));
            return response;
        }

        /// <summary>
        /// Deletes multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber_obsolete
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawDeletePurchaseOrdersByNumberAsync(List<string> listPickOrderNumbers)
        {
            // Raw form for the _obsolete route.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/deleteordersbynumber_obsolete", listPickOrderNumbers);
            return response;
        }

        /// <summary>
        /// Deletes multiple records, HTTP POST: api/ic/pickpackshiporder/deleteordersbynumber_obsolete
        /// Delete pickpackshiporder rows. If some orders or pick lines cannot be found or are already processed,
        /// they will be skipped.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> DeletePurchaseOrdersByNumber(List<string> listPickOrderNumbers)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DeletePurchaseOrdersByNumberAsync(listPickOrderNumbers));
        }

        /// <summary>
        /// Perform pick transaction, HTTP POST: api/ic/pickpackshiporder/pick
        /// With the passed pick transactions, the call marks the order as picked or pack if enough item line picks are passed
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> PickTransactionAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> pickTransactions)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Each transaction's receipt date and each pick line's date code are adjusted before
            // the post, when a time zone difference is set.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                pickTransactions = In(pickTransactions);
            }
            // Whether the order moves to picked or packed is decided on the server from the lines
            // sent. This client only posts the transactions.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/pick", pickTransactions));
            return response;
        }

        /// <summary>
        /// Perform pick transaction, HTTP POST: api/ic/pickpackshiporder/pick
        /// With the passed pick transactions, the call marks the order as picked or pack if enough item line picks are passed
        /// </summary>
        public virtual PelmeviaResult<TT> PickTransactionAs<TT>(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> pickTransactions)
            where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until PickTransactionAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => PickTransactionAsyncAs<TT>(pickTransactions));
        }

        /// <summary>
        /// Perform pick transaction, HTTP POST: api/ic/pickpackshiporder/pick
        /// With the passed pick transactions, the call marks the order as picked or pack if enough item line picks are passed
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> PickTransactionAsync(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> pickTransactions)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                pickTransactions = In(pickTransactions);
            }
            // The decoded Results value is returned; any per-line problems come back inside it.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/ic/pickpackshiporder/pick", pickTransactions));
            return response;
        }

        /// <summary>
        /// Perform pick transaction WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/pick
        /// With the passed pick transactions, the call marks the order as picked or pack if enough item line picks are passed
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawPickTransactionAsync(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> pickTransactions)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The raw path adjusts dates too, so a caller switching between the raw and
                // decoded forms sends the same body.
                pickTransactions = In(pickTransactions);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/pick", pickTransactions);
            return response;
        }

        /// <summary>
        /// Perform pick transaction, HTTP POST: api/ic/pickpackshiporder/pick
        /// With the passed pick transactions, the call marks the order as picked or pack if enough item line picks are passed
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> PickTransaction(List<Pelmevia.MobileAsset.DTO.PickTransactionModel> pickTransactions)
        {
            // Synchronous form of PickTransactionAsync.
            return Microsoft.Threading.AsyncPump.Run(() => PickTransactionAsync(pickTransactions));
        }

        /// <summary>
        /// Perform pick pack ship order create, HTTP POST: api/ic/pickpackshiporder
        /// With the passed ItemOrderModel request model object and optionally nested lines or recipient for the order
        /// and attachments the call does a create for the item order in the system.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> CreateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // The whole order tree is adjusted before the create: customer, tracking entries,
            // header dates, notes, lines, attachments and custom fields.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                data = In(data);
            }
            // The create posts to the base route with no suffix. Update uses PUT on the same
            // route, so the HTTP method is what tells the two apart.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder", data));
            return response;
        }

        /// <summary>
        /// Perform pick pack ship order create, HTTP POST: api/ic/pickpackshiporder
        /// With the passed ItemOrderModel request model object and optionally nested lines or recipient for the order
        /// and attachments the call does a create for the item order in the system.
        /// </summary>
        public virtual PelmeviaResult<TT> CreateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until CreateOrderAsyncAs finishes and returns the created order as TT.
            return Microsoft.Threading.AsyncPump.Run(() => CreateOrderAsyncAs<TT>(data));
        }

        /// <summary>
        /// Perform pick pack ship order create, HTTP POST: api/ic/pickpackshiporder
        /// With the passed ItemOrderModel request model object and optionally nested lines or recipient for the order
        /// and attachments the call does a create for the item order in the system.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> CreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                data = In(data);
            }
            // The created order is decoded as PickPackShipOrderModel and is not passed back
            // through In.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.PostAsync("api/ic/pickpackshiporder", data));
            return response;
        }

        /// <summary>
        /// Perform pick pack ship order create WITHOUT processing, HTTP POST: api/ic/pickpackshiporder
        /// With the passed ItemOrderModel request model object and optionally nested lines or recipient for the order
        /// and attachments the call does a create for the item order in the system.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawCreateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Dates are adjusted before the raw create as well.
                data = In(data);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder", data);
            return response;
        }

        /// <summary>
        /// Perform pick pack ship order create, HTTP POST: api/ic/pickpackshiporder
        /// With the passed ItemOrderModel request model object and optionally nested lines or recipient for the order
        /// and attachments the call does a create for the item order in the system.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> CreateOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            // Synchronous form of CreateOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => CreateOrderAsync(data));
        }

        /// <summary>
        /// Get top duplicate order records, HTTP POST: api/ic/pickpackshiporder/GetDuplicateOrders
        /// Formatted (Example): POST: api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> GetDuplicateOrdersAsyncAs<TT>(int iTop)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.DuplicateOrderModel
        {
            // POST with a null body, and iTop goes in the query string. For example, iTop 5 gives
            // "api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5". The int is appended as is, so
            // zero and negative values reach the server unchanged.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/GetDuplicateOrders?iTop=" + iTop, null));
            return response;
        }

        /// <summary>
        /// Get top duplicate order records, HTTP POST: api/ic/pickpackshiporder/GetDuplicateOrders
        /// Formatted (Example): POST: api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5
        /// </summary>
        public virtual PelmeviaResult<TT> GetDuplicateOrdersAs<TT>(int iTop)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.DuplicateOrderModel
        {
            // Blocks until GetDuplicateOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetDuplicateOrdersAsyncAs<TT>(iTop));
        }

        /// <summary>
        /// Get top duplicate order records, HTTP POST: api/ic/pickpackshiporder/GetDuplicateOrders
        /// Formatted (Example): POST: api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.DuplicateOrderModel>> GetDuplicateOrdersAsync(int iTop)
        {
            // A single DuplicateOrderModel is decoded, not a list.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.DuplicateOrderModel>(Client.PostAsync("api/ic/pickpackshiporder/GetDuplicateOrders?iTop=" + iTop, null));
            return response;
        }

        /// <summary>
        /// Get top duplicate order records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/GetDuplicateOrders
        /// Formatted (Example): POST: api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetDuplicateOrdersAsync(int iTop)
        {
            // Raw form; the null body is sent the same way.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/GetDuplicateOrders?iTop=" + iTop, null);
            return response;
        }

        /// <summary>
        /// Get top duplicate order records, HTTP POST: api/ic/pickpackshiporder/GetDuplicateOrders
        /// Formatted (Example): POST: api/ic/pickpackshiporder/GetDuplicateOrders?iTop=5
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.DuplicateOrderModel> GetDuplicateOrders(int iTop)
        {
            // Synchronous form of GetDuplicateOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetDuplicateOrdersAsync(iTop));
        }

        /// <summary>
        /// Get order, HTTP GET: api/ic/pickpackshiporder/{id:int}
        /// Formatted (example): /api/ic/pickpackshiporder/1
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // The id goes into the path. For example, id 1 gives "api/ic/pickpackshiporder/1".
            var response = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/pickpackshiporder/" + id));
            return response;
        }

        /// <summary>
        /// Get order, HTTP GET: api/ic/pickpackshiporder/{id:int}
        /// Formatted (example): /api/ic/pickpackshiporder/1
        /// </summary>
        public virtual PelmeviaResult<TT> GetOrderAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until GetOrderAsyncAs(int) finishes. The overload taking a request model goes
            // to a different route.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsyncAs<TT>(id));
        }

        /// <summary>
        /// Get order, HTTP GET: api/ic/pickpackshiporder/{id:int}
        /// Formatted (example): /api/ic/pickpackshiporder/1
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> GetOrderAsync(int id)
        {
            // The fetched order is decoded without being passed back through In.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.GetAsync("api/ic/pickpackshiporder/" + id));
            return response;
        }

        /// <summary>
        /// Get order WITHOUT processing, HTTP GET: api/ic/pickpackshiporder/{id:int}
        /// Formatted (example): /api/ic/pickpackshiporder/1
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetOrderAsync(int id)
        {
            // Raw GET by id; the caller owns the response.
            var response = await Client.GetAsync("api/ic/pickpackshiporder/" + id);
            return response;
        }

        /// <summary>
        /// Get order, HTTP GET: api/ic/pickpackshiporder/{id:int}
        /// Formatted (example): /api/ic/pickpackshiporder/1
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> GetOrder(int id)
        {
            // Synchronous form of GetOrderAsync(int).
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsync(id));
        }

        /// <summary>
        /// Get order, HTTP POST: api/ic/pickpackshiporder/Get
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> GetOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // PickPackShipOrderRequestModel has no In overload here, so this request is sent
            // without date adjustment.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/Get", request));
            return response;
        }

        /// <summary>
        /// Get order, HTTP POST: api/ic/pickpackshiporder/Get
        /// </summary>
        public virtual PelmeviaResult<TT> GetOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until the POST form of GetOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsyncAs<TT>(request));
        }

        /// <summary>
        /// Get order, HTTP POST: api/ic/pickpackshiporder/Get
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> GetOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderRequestModel request)
        {
            // This overload posts to the Get route instead of using GET with an id in the path.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.PostAsync("api/ic/pickpackshiporder/Get", request));
            return response;
        }

        /// <summary>
        /// Get order WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/Get
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderRequestModel request)
        {
            // Raw form of the POST lookup.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/Get", request);
            return response;
        }

        /// <summary>
        /// Get order, HTTP POST: api/ic/pickpackshiporder/Get
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> GetOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderRequestModel request)
        {
            // Synchronous form of GetOrderAsync(request).
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderAsync(request));
        }

        /// <summary>
        /// Batch delete records with a specific dto, HTTP DELETE: api/ic/pickpackshiporder
        /// Delete a list of pickpackshiporders and the child item order lines
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> DeleteOrderAsyncAs<TT>(int[] orderIds)
            where TT : WtResult
        {
            // The ids become repeated query keys. For example, {3, 7} gives
            // "api/ic/pickpackshiporder?orderIds=3&orderIds=7". An empty array leaves nothing
            // after "?". A null array makes Select throw ArgumentNullException before any request
            // is sent.
            var response = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/pickpackshiporder?" + String.Join("&", orderIds.Select(id => String.Format("orderIds={0}", id)).ToArray())));
            return response;
        }

        /// <summary>
        /// Batch delete records with a specific dto, HTTP DELETE: api/ic/pickpackshiporder
        /// Delete a list of pickpackshiporders and the child item order lines
        /// </summary>
        public virtual PelmeviaResult<List<TT>> DeleteOrderAs<TT>(int[] orderIds)
            where TT : WtResult
        {
            // Blocks until DeleteOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteOrderAsyncAs<TT>(orderIds));
        }

        /// <summary>
        /// Batch delete records, HTTP DELETE: api/ic/pickpackshiporder
        /// Delete a list of pickpackshiporders and the child item order lines
        /// </summary>
        public async virtual Task<PelmeviaResult<List<WtResult>>> DeleteOrderAsync(int[] orderIds)
        {
            // A list of WtResult is decoded, so each id can report its own outcome.
            var response = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/ic/pickpackshiporder?" + String.Join("&", orderIds.Select(id => String.Format("orderIds={0}", id)).ToArray())));
            return response;
        }

        /// <summary>
        /// Batch delete records WITHOUT processing, HTTP DELETE: api/ic/pickpackshiporder
        /// Delete a list of pickpackshiporders and the child item order lines
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawDeleteOrderAsync(int[] orderIds)
        {
            // The raw form builds the same query string and has the same null and empty cases.
            var response = await Client.DeleteAsync("api/ic/pickpackshiporder?" + String.Join("&", orderIds.Select(id => String.Format("orderIds={0}", id)).ToArray()));
            return response;
        }

        /// <summary>
        /// Batch delete records, HTTP DELETE: api/ic/pickpackshiporder
        /// Delete a list of pickpackshiporders and the child item order lines
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteOrder(int[] orderIds)
        {
            // Synchronous form of DeleteOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteOrderAsync(orderIds));
        }

        /// <summary>
        /// Update a single record, HTTP PUT: api/ic/pickpackshiporder
        /// This performs an Update to a specific order from the passed in model. The order is defined
        /// by ItemOrderModel having an ID value. Order lines are added and other changes are made.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> UpdateOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // An update sends the same model as a create, so the whole tree is adjusted the same
            // way before the PUT.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                data = In(data);
            }
            // PUT on the base route. The server picks the order to change from the model's id, so
            // an unset id does not name an existing order.
            var response = await DecodePelmeviaResult<TT>(Client.PutAsync("api/ic/pickpackshiporder", data));
            return response;
        }

        /// <summary>
        /// Update a single record with a specific dto, HTTP PUT: api/ic/pickpackshiporder
        /// This performs an Update to a specific order from the passed in model. The order is defined
        /// by ItemOrderModel having an ID value. Order lines are added and other changes are made.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until UpdateOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateOrderAsyncAs<TT>(data));
        }

        /// <summary>
        /// Update a single record, HTTP PUT: api/ic/pickpackshiporder
        /// This performs an Update to a specific order from the passed in model. The order is defined
        /// by ItemOrderModel having an ID value. Order lines are added and other changes are made.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> UpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                data = In(data);
            }
            // The updated order returned by the server is decoded without being passed back
            // through In.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.PutAsync("api/ic/pickpackshiporder", data));
            return response;
        }

        /// <summary>
        /// Update a single record WITHOUT processing, HTTP PUT: api/ic/pickpackshiporder
        /// This performs an Update to a specific order from the passed in model. The order is defined
        /// by ItemOrderModel having an ID value. Order lines are added and other changes are made.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUpdateOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Dates are adjusted on the raw update as well.
                data = In(data);
            }
            var response = await Client.PutAsync("api/ic/pickpackshiporder", data);
            return response;
        }

        /// <summary>
        /// Update a single record, HTTP PUT: api/ic/pickpackshiporder
        /// This performs an Update to a specific order from the passed in model. The order is defined
        /// by ItemOrderModel having an ID value. Order lines are added and other changes are made.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> UpdateOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel data)
        {
            // Synchronous form of UpdateOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UpdateOrderAsync(data));
        }

        /// <summary>
        /// Delete a single record with a specific dto, HTTP DELETE: api/ic/pickpackshiporder/{itemId}
        /// This deletes the passed in id of an order and all of its order lines
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> DeleteSingleOrderAsyncAs<TT>(int itemId)
            where TT : WtResult
        {
            // Deleting one id still decodes a list of WtResult, the same shape as the batch
            // delete.
            var response = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/ic/pickpackshiporder/" + itemId));
            return response;
        }

        /// <summary>
        /// Delete a single record with a specific dto, HTTP DELETE: api/ic/pickpackshiporder/{itemId}
        /// This deletes the passed in id of an order and all of its order lines
        /// </summary>
        public virtual PelmeviaResult<List<TT>> DeleteSingleOrderAs<TT>(int itemId)
            where TT : WtResult
        {
            // Blocks until DeleteSingleOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteSingleOrderAsyncAs<TT>(itemId));
        }

        /// <summary>
        /// Delete a single record, HTTP DELETE: api/ic/pickpackshiporder/{itemId}
        /// This deletes the passed in id of an order and all of its order lines
        /// </summary>
        public async virtual Task<PelmeviaResult<List<WtResult>>> DeleteSingleOrderAsync(int itemId)
        {
            // The id goes in the path, as in "api/ic/pickpackshiporder/12", instead of the
            // orderIds query used by the batch delete.
            var response = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/ic/pickpackshiporder/" + itemId));
            return response;
        }

        /// <summary>
        /// Delete a single record WITHOUT processing, HTTP DELETE: api/ic/pickpackshiporder/{itemId}
        /// This deletes the passed in id of an order and all of its order lines
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawDeleteSingleOrderAsync(int itemId)
        {
            // Raw single delete; the caller owns the response.
            var response = await Client.DeleteAsync("api/ic/pickpackshiporder/" + itemId);
            return response;
        }

        /// <summary>
        /// Delete a single record, HTTP DELETE: api/ic/pickpackshiporder/{itemId}
        /// This deletes the passed in id of an order and all of its order lines
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> DeleteSingleOrder(int itemId)
        {
            // Synchronous form of DeleteSingleOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => DeleteSingleOrderAsync(itemId));
        }

        /// <summary>
        /// Duplicate pick order, HTTP GET: api/ic/pickpackshiporder/duplicate/{id:int}
        /// Duplicates a pickorder
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> DuplicateOrderAsyncAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Duplication is requested with GET and returns the new order as TT.
            var response = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/pickpackshiporder/duplicate/" + id));
            return response;
        }

        /// <summary>
        /// Duplicate pick order, HTTP GET: api/ic/pickpackshiporder/duplicate/{id:int}
        /// Duplicates a pickorder
        /// </summary>
        public virtual PelmeviaResult<TT> DuplicateOrderAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until DuplicateOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => DuplicateOrderAsyncAs<TT>(id));
        }

        /// <summary>
        /// Duplicate pick order, HTTP GET: api/ic/pickpackshiporder/duplicate/{id:int}
        /// Duplicates a pickorder
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> DuplicateOrderAsync(int id)
        {
            // The duplicate is decoded without being passed back through In.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.GetAsync("api/ic/pickpackshiporder/duplicate/" + id));
            return response;
        }

        /// <summary>
        /// Duplicate pick order WITHOUT processing, HTTP GET: api/ic/pickpackshiporder/duplicate/{id:int}
        /// Duplicates a pickorder
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawDuplicateOrderAsync(int id)
        {
            // Raw duplicate call.
            var response = await Client.GetAsync("api/ic/pickpackshiporder/duplicate/" + id);
            return response;
        }

        /// <summary>
        /// Duplicate pick order, HTTP GET: api/ic/pickpackshiporder/duplicate/{id:int}
        /// Duplicates a pickorder
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> DuplicateOrder(int id)
        {
            // Synchronous form of DuplicateOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => DuplicateOrderAsync(id));
        }

        /// <summary>
        /// Get order line statistics with a specific dto, HTTP POST: api/ic/pickpackshiporder/linestatistics
        /// Get statistics (counts) of pick orders and respective lines of the pick order
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetOrderLineStatisticsAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
        {
            // OrderStatisticsRequestModel has no In overload here, so it is sent without date
            // adjustment.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/linestatistics", data));
            return response;
        }

        /// <summary>
        /// Get order line statistics with a specific dto, HTTP POST: api/ic/pickpackshiporder/linestatistics
        /// Get statistics (counts) of pick orders and respective lines of the pick order
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetOrderLineStatisticsAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel
        {
            // Blocks until the statistics call finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderLineStatisticsAsyncAs<TT>(data));
        }

        /// <summary>
        /// Get order line statistics, HTTP POST: api/ic/pickpackshiporder/linestatistics
        /// Get statistics (counts) of pick orders and respective lines of the pick order
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>> GetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
        {
            // The result is a list of counts, one OrderStatisticsResultModel per element.
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>>(Client.PostAsync("api/ic/pickpackshiporder/linestatistics", data));
            return response;
        }

        /// <summary>
        /// Get order line statistics WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/linestatistics
        /// Get statistics (counts) of pick orders and respective lines of the pick order
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetOrderLineStatisticsAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
        {
            // Raw statistics call.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/linestatistics", data);
            return response;
        }

        /// <summary>
        /// Get order line statistics, HTTP POST: api/ic/pickpackshiporder/linestatistics
        /// Get statistics (counts) of pick orders and respective lines of the pick order
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsResultModel>> GetOrderLineStatistics(Pelmevia.MobileAsset.DTO.IC.Order.OrderStatisticsRequestModel data)
        {
            // Synchronous form of GetOrderLineStatisticsAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrderLineStatisticsAsync(data));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/search
        /// Advanced search pick pack ship orders
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The due and order date filters are adjusted before the search is posted.
                data = In(data);
            }
            // Matches are decoded as TT and are not passed back through In.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/search", data));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/search
        /// Advanced search pick pack ship orders
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until GetOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrdersAsyncAs<TT>(data));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/search
        /// Advanced search pick pack ship orders
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>>> GetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The same filter adjustment applies to the untyped search.
                data = In(data);
            }
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>>(Client.PostAsync("api/ic/pickpackshiporder/search", data));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/search
        /// Advanced search pick pack ship orders
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Filters are adjusted on the raw search too.
                data = In(data);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/search", data);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/search
        /// Advanced search pick pack ship orders
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> GetOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            // Synchronous form of GetOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetOrdersAsync(data));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/search/simple
        /// Simple search of shipping orders.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetSimpleOrderListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple
        {
            // The simple search takes the same request model, so its date filters are adjusted the
            // same way.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                data = In(data);
            }
            // Same request as the full search; only the route and the OrderModelSimple result type
            // differ.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/search/simple", data));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/search/simple
        /// Simple search of shipping orders.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetSimpleOrderListAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple
        {
            // Blocks until GetSimpleOrderListAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetSimpleOrderListAsyncAs<TT>(data));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/search/simple
        /// Simple search of shipping orders.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>>> GetSimpleOrderListAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Filters are adjusted before the simple search is posted.
                data = In(data);
            }
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>>(Client.PostAsync("api/ic/pickpackshiporder/search/simple", data));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/search/simple
        /// Simple search of shipping orders.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetSimpleOrderListAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Filters are adjusted on the raw simple search too.
                data = In(data);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/search/simple", data);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/search/simple
        /// Simple search of shipping orders.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.OrderModelSimple>> GetSimpleOrderList(Pelmevia.MobileAsset.DTO.IC.Order.OrderSearchRequestModel data)
        {
            // Synchronous form of GetSimpleOrderListAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetSimpleOrderListAsync(data));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/listdynamic
        /// This performs an advanced search based on orderlines across pages of a GridRequestModel
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // GridRequestModel has no In overload here, so grid filters are sent without date
            // adjustment.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/listdynamic", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/listdynamic
        /// This performs an advanced search based on orderlines across pages of a GridRequestModel
        /// </summary>
        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            // Blocks until ListDynamicAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => ListDynamicAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/listdynamic
        /// This performs an advanced search based on orderlines across pages of a GridRequestModel
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> ListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // A single GridFilterResultModel is decoded for the requested page.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync("api/ic/pickpackshiporder/listdynamic", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/listdynamic
        /// This performs an advanced search based on orderlines across pages of a GridRequestModel
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawListDynamicAsync(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Raw grid call.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/listdynamic", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/listdynamic
        /// This performs an advanced search based on orderlines across pages of a GridRequestModel
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> ListDynamic(Pelmevia.MobileAsset.DTO.GridRequestModel request)
        {
            // Synchronous form of ListDynamicAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ListDynamicAsync(request));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/pickorder
        /// This performs a pick transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> PickOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Only the request's ReceiptDate is adjusted before the pick.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                request = In(request);
            }
            // Validation errors from the server come back in the response model's Messages, so a
            // decoded result still has to be checked.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/pickorder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/pickorder
        /// This performs a pick transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public virtual PelmeviaResult<TT> PickOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until PickOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => PickOrderAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/pickorder
        /// This performs a pick transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> PickOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted before the untyped pick.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>(Client.PostAsync("api/ic/pickpackshiporder/pickorder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/pickorder
        /// This performs a pick transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawPickOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted on the raw pick too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/pickorder", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/pickorder
        /// This performs a pick transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel> PickOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            // Synchronous form of PickOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => PickOrderAsync(request));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/pickorders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> PickOrdersAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The list overload adjusts every request's ReceiptDate. A null list is posted as
                // null.
                request = In(request);
            }
            // One response model per request is decoded into the list.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/pickorders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/pickorders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public virtual PelmeviaResult<List<TT>> PickOrdersAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until PickOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => PickOrdersAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/pickorders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>> PickOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Each request in the batch is adjusted before the post.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>(Client.PostAsync("api/ic/pickpackshiporder/pickorders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/pickorders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawPickOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The batch is adjusted on the raw path too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/pickorders", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/pickorders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> PickOrders(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            // Synchronous form of PickOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => PickOrdersAsync(request));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/shiporder
        /// This performs a ship transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> ShipOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Ship uses the same request model as pick, so only ReceiptDate is adjusted.
                request = In(request);
            }
            // Stock and transaction effects happen on the server; the updated order and its
            // Messages come back decoded as TT.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/shiporder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/shiporder
        /// This performs a ship transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public virtual PelmeviaResult<TT> ShipOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until ShipOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => ShipOrderAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/shiporder
        /// This performs a ship transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> ShipOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted before the untyped ship.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>(Client.PostAsync("api/ic/pickpackshiporder/shiporder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/shiporder
        /// This performs a ship transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawShipOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted on the raw ship too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/shiporder", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/shiporder
        /// This performs a ship transactions to the order, updating the order status, stock onhand and creates
        /// item transactions for the inventory history and returns the updated order and also returns any
        /// errors and/or validation errors in the Messages in the response model.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel> ShipOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            // Synchronous form of ShipOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ShipOrderAsync(request));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/shiporders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> ShipOrdersAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Every request in the ship batch is adjusted through the list overload.
                request = In(request);
            }
            // The batch goes to the shiporders route, not shiporder; one response model per
            // request is decoded.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/shiporders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/shiporders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public virtual PelmeviaResult<List<TT>> ShipOrdersAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until ShipOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => ShipOrdersAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/shiporders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>> ShipOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The batch is adjusted before the untyped post.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>(Client.PostAsync("api/ic/pickpackshiporder/shiporders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/shiporders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawShipOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The batch is adjusted on the raw path too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/shiporders", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/shiporders
        /// This performs multiple pick transactions to the items, updating the order statuses,
        /// optionally updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the reponse model
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> ShipOrders(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            // Synchronous form of ShipOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => ShipOrdersAsync(request));
        }

        /// <summary>
        /// Group pick orders with a specific dto, HTTP POST: api/ic/pickpackshiporder/group
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
            where TT : WtResult
        {
            // OrderCodeGroupingRequestModel has no In overload here, so grouping is sent as built.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/group", group));
            return response;
        }

        /// <summary>
        /// Group pick orders with a specific dto, HTTP POST: api/ic/pickpackshiporder/group
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
            where TT : WtResult
        {
            // Blocks until GroupOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GroupOrdersAsyncAs<TT>(group));
        }

        /// <summary>
        /// Group pick orders, HTTP POST: api/ic/pickpackshiporder/group
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<WtResult>>> GroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
        {
            // Outcomes come back as a list of WtResult.
            var response = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/ic/pickpackshiporder/group", group));
            return response;
        }

        /// <summary>
        /// Group pick orders WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/group
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
        {
            // Raw group call.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/group", group);
            return response;
        }

        /// <summary>
        /// Group pick orders, HTTP POST: api/ic/pickpackshiporder/group
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> GroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel group)
        {
            // Synchronous form of GroupOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GroupOrdersAsync(group));
        }

        /// <summary>
        /// Group pick orders with a specific dto, HTTP POST: api/ic/pickpackshiporder/ungroup
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> UngroupOrdersAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
            where TT : WtResult
        {
            // Ungroup sends the same model type as group; only the route differs.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/ungroup", ungroup));
            return response;
        }

        /// <summary>
        /// Group pick orders with a specific dto, HTTP POST: api/ic/pickpackshiporder/ungroup
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> UngroupOrdersAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
            where TT : WtResult
        {
            // Blocks until UngroupOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UngroupOrdersAsyncAs<TT>(ungroup));
        }

        /// <summary>
        /// Group pick orders, HTTP POST: api/ic/pickpackshiporder/ungroup
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<WtResult>>> UngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
        {
            // Outcomes come back as a list of WtResult.
            var response = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/ic/pickpackshiporder/ungroup", ungroup));
            return response;
        }

        /// <summary>
        /// Group pick orders WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/ungroup
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUngroupOrdersAsync(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
        {
            // Raw ungroup call.
            var response = await Client.PostAsync("api/ic/pickpackshiporder/ungroup", ungroup);
            return response;
        }

        /// <summary>
        /// Group pick orders, HTTP POST: api/ic/pickpackshiporder/ungroup
        /// This performs a group operation to the orders, updating the order master on the orderCode, moving the details along
        /// to the new orderCode master.
        /// </summary>
        public virtual PelmeviaResult<List<WtResult>> UngroupOrders(Pelmevia.MobileAsset.DTO.IC.Order.OrderCodeGroupingRequestModel ungroup)
        {
            // Synchronous form of UngroupOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UngroupOrdersAsync(ungroup));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/unpickorder
        /// This performs a unpick transaction to the order, updating the order status, stock onhand and creates
        /// an item transaction for the existing item lines.
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> UnpickOrderAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted before the unpick, the same as for pick.
                request = In(request);
            }
            // The updated order and any validation Messages are decoded as TT.
            var response = await DecodePelmeviaResult<TT>(Client.PostAsync("api/ic/pickpackshiporder/unpickorder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/unpickorder
        /// This performs a unpick transaction to the order, updating the order status, stock onhand and creates
        /// an item transaction for the existing item lines.
        /// </summary>
        public virtual PelmeviaResult<TT> UnpickOrderAs<TT>(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until UnpickOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UnpickOrderAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/unpickorder
        /// This performs a unpick transaction to the order, updating the order status, stock onhand and creates
        /// an item transaction for the existing item lines.
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> UnpickOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted before the untyped unpick.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>(Client.PostAsync("api/ic/pickpackshiporder/unpickorder", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/unpickorder
        /// This performs a unpick transaction to the order, updating the order status, stock onhand and creates
        /// an item transaction for the existing item lines.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUnpickOrderAsync(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // ReceiptDate is adjusted on the raw unpick too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/unpickorder", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/unpickorder
        /// This performs a unpick transaction to the order, updating the order status, stock onhand and creates
        /// an item transaction for the existing item lines.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel> UnpickOrder(Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel request)
        {
            // Synchronous form of UnpickOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UnpickOrderAsync(request));
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/unpickorders
        /// This performs multiple unpick transactions to the orders, updating the order statuses,
        /// updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the
        /// reponse model.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> UnpickOrdersAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Every request in the unpick batch is adjusted through the list overload.
                request = In(request);
            }
            // One response model per request is decoded.
            var response = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/ic/pickpackshiporder/unpickorders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records with a specific dto, HTTP POST: api/ic/pickpackshiporder/unpickorders
        /// This performs multiple unpick transactions to the orders, updating the order statuses,
        /// updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the
        /// reponse model.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> UnpickOrdersAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel
        {
            // Blocks until UnpickOrdersAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => UnpickOrdersAsyncAs<TT>(request));
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/unpickorders
        /// This performs multiple unpick transactions to the orders, updating the order statuses,
        /// updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the
        /// reponse model.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>> UnpickOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The batch is adjusted before the untyped post.
                request = In(request);
            }
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>>(Client.PostAsync("api/ic/pickpackshiporder/unpickorders", request));
            return response;
        }

        /// <summary>
        /// Find multiple records WITHOUT processing, HTTP POST: api/ic/pickpackshiporder/unpickorders
        /// This performs multiple unpick transactions to the orders, updating the order statuses,
        /// updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the
        /// reponse model.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawUnpickOrdersAsync(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // The batch is adjusted on the raw path too.
                request = In(request);
            }
            var response = await Client.PostAsync("api/ic/pickpackshiporder/unpickorders", request);
            return response;
        }

        /// <summary>
        /// Find multiple records, HTTP POST: api/ic/pickpackshiporder/unpickorders
        /// This performs multiple unpick transactions to the orders, updating the order statuses,
        /// updating stock onhand and creates item transactions for the inventory history and
        /// returns the updated orders and also returns any errors and/or validation errors in the Messages in the
        /// reponse model.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipResponseModel>> UnpickOrders(List<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipRequestModel> request)
        {
            // Synchronous form of UnpickOrdersAsync.
            return Microsoft.Threading.AsyncPump.Run(() => UnpickOrdersAsync(request));
        }

        /// <summary>
        /// Get itemdetails, HTTP GET: api/ic/pickpackshiporder/itemdetails
        /// Gets the item details that were picked for an order.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetItemDetailsAsyncAs<TT>(int orderId)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckoutModel
        {
            // orderId goes in the query string. For example, 42 gives
            // "api/ic/pickpackshiporder/itemdetails?orderId=42".
            var response = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/ic/pickpackshiporder/itemdetails?orderId=" + orderId));
            return response;
        }

        /// <summary>
        /// Get itemdetails, HTTP GET: api/ic/pickpackshiporder/itemdetails
        /// Gets the item details that were picked for an order.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetItemDetailsAs<TT>(int orderId)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckoutModel
        {
            // Blocks until GetItemDetailsAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => GetItemDetailsAsyncAs<TT>(orderId));
        }

        /// <summary>
        /// Get itemdetails, HTTP GET: api/ic/pickpackshiporder/itemdetails
        /// Gets the item details that were picked for an order.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ItemCheckoutModel>>> GetItemDetailsAsync(int orderId)
        {
            // The picked item details are decoded as a list of ItemCheckoutModel, without being
            // passed back through In.
            var response = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.ItemCheckoutModel>>(Client.GetAsync("api/ic/pickpackshiporder/itemdetails?orderId=" + orderId));
            return response;
        }

        /// <summary>
        /// Get itemdetails WITHOUT processing, HTTP GET: api/ic/pickpackshiporder/itemdetails
        /// Gets the item details that were picked for an order.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetItemDetailsAsync(int orderId)
        {
            // Raw item details call.
            var response = await Client.GetAsync("api/ic/pickpackshiporder/itemdetails?orderId=" + orderId);
            return response;
        }

        /// <summary>
        /// Get itemdetails, HTTP GET: api/ic/pickpackshiporder/itemdetails
        /// Gets the item details that were picked for an order.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.ItemCheckoutModel>> GetItemDetails(int orderId)
        {
            // Synchronous form of GetItemDetailsAsync.
            return Microsoft.Threading.AsyncPump.Run(() => GetItemDetailsAsync(orderId));
        }

        /// <summary>
        /// Back order order, HTTP GET: api/ic/pickpackshiporder/backorder/{id:int}
        /// Back-orders an item order
        /// </summary>
        public async virtual Task<PelmeviaResult<TT>> BackOrderAsyncAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // The back-order is requested with GET and the id in the path, as in
            // "api/ic/pickpackshiporder/backorder/8". The affected order comes back as TT.
            var response = await DecodePelmeviaResult<TT>(Client.GetAsync("api/ic/pickpackshiporder/backorder/" + id));
            return response;
        }

        /// <summary>
        /// Back order order, HTTP GET: api/ic/pickpackshiporder/backorder/{id:int}
        /// Back-orders an item order
        /// </summary>
        public virtual PelmeviaResult<TT> BackOrderAs<TT>(int id)
            where TT : Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel
        {
            // Blocks until BackOrderAsyncAs finishes.
            return Microsoft.Threading.AsyncPump.Run(() => BackOrderAsyncAs<TT>(id));
        }

        /// <summary>
        /// Back order order, HTTP GET: api/ic/pickpackshiporder/backorder/{id:int}
        /// Back-orders an item order
        /// </summary>
        public async virtual Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>> BackOrderAsync(int id)
        {
            // The resulting order is decoded without being passed back through In.
            var response = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel>(Client.GetAsync("api/ic/pickpackshiporder/backorder/" + id));
            return response;
        }

        /// <summary>
        /// Back order order WITHOUT processing, HTTP GET: api/ic/pickpackshiporder/backorder/{id:int}
        /// Back-orders an item order
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawBackOrderAsync(int id)
        {
            // Raw back-order call.
            var response = await Client.GetAsync("api/ic/pickpackshiporder/backorder/" + id);
            return response;
        }

        /// <summary>
        /// Back order order, HTTP GET: api/ic/pickpackshiporder/backorder/{id:int}
        /// Back-orders an item order
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.Order.PickPackShipOrderModel> BackOrder(int id)
        {
            // Synchronous form of BackOrderAsync.
            return Microsoft.Threading.AsyncPump.Run(() => BackOrderAsync(id));

        }

        /// <summary>
        /// These explicit IClientBase members expose the base class's Client, Log and Response
        /// through the interface. They are reachable only through an interface reference, not
        /// through this class's own public surface.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient IClientBase.Client { get { return Client; } }

        Pelmevia.Common.Interface.IPelmeviaLogging IClientBase.Log { get { return Log; } }

        /// <summary>
        /// This returns whatever Response the base holds at the time of the call. With overlapping
        /// calls on one client, that value is not tied to any particular call.
        /// </summary>
        System.Net.Http.HttpResponseMessage IClientBase.Response { get { return Response; } }

        /// <summary>
        /// This forwards to the base ExtractMessages so that interface callers get the same message
        /// text as the base produces.
        /// </summary>
        string IClientBase.ExtractMessages(List<Pelmevia.Common.Class.WtResult> Messages) { return base.ExtractMessages(Messages); }
    }

}
