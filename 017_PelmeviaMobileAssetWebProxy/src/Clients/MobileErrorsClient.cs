/*
 * Wraps the mobile-errors HTTP API: it lists failed mobile records, transactions and orders,
 * fetches the entity tied to one failed record, posts corrected models back, and deletes or
 * relinks records. Every endpoint except delete and update comes in five forms: an async call
 * decoded into PelmeviaResult, a generic variant decoded into a caller-chosen subtype, a raw
 * variant returning the HttpResponseMessage, and blocking wrappers for the two decoded calls that
 * run them through AsyncPump. Before most correction posts, when TimeZoneInfoId.IsNull reports the
 * inherited TimeZoneDifference as set, the model goes through the protected In overloads, which
 * rewrite its date fields and nested objects in place. Reads, the supplier and manufacturer
 * corrections, delete and update skip that step, and no response is converted.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client for the mobile-errors endpoints. It declares no fields of its own: Client, Log,
    /// Response, TimeZoneDifference, DecodePelmeviaResult, ExtractMessages and the single-value In
    /// overloads used on dates are members inherited from ClientExtensions or its ancestors, and
    /// every method here reads them from there.
    /// </summary>
    public class MobileErrorsClient : ClientExtensions
        , IMobileErrorsClient
    {
        /// <summary>
        /// Rewrites a customer correction in place. The added date goes through the inherited In
        /// overload for its type, while the notes, custom fields and attachment names go through
        /// whichever In overload matches each declared type. The same instance comes back, so the
        /// caller's object is changed as well. A null model returns null with nothing touched.
        /// </summary>
        protected MobileErrorCustomerModel In(MobileErrorCustomerModel dto)
        {
            if (dto != null)
            {
                dto.CustomerDateAdded = In(dto.CustomerDateAdded);

                // Each nested value is reassigned from its In call, so whatever that overload
                // returns is stored. For the overloads in this class that is always the object
                // that was passed in.
                dto.CustomerNotes = In(dto.CustomerNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
            }

            return dto;
        }

        /// <summary>
        /// Converts only NoteDate. The List&lt;NoteModel&gt; overload calls this once for every
        /// element, so any note list handed to In is adjusted entry by entry.
        /// </summary>
        protected NoteModel In(NoteModel dto)
        {
            if (dto != null)
            {
                dto.NoteDate = In(dto.NoteDate);
            }

            return dto;
        }

        /// <summary>
        /// Only DcfDateValue is converted. This runs once per element when a
        /// List&lt;DcfValueModel&gt; is passed to In.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue =  In(dto.DcfDateValue);
            }

            return dto;
        }

        /// <summary>
        /// Only AttachmentUploadedDate is converted. This is reached element by element through the
        /// List&lt;AttachmentModel&gt; overload.
        /// </summary>
        protected AttachmentModel In(AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }

            return dto;
        }

        /// <summary>
        /// Same shape as the customer overload, except that the employee model has no date of its
        /// own here. Instead its GeoLocation is handed to the In overload for that type, then its
        /// notes, custom fields and attachment names are converted.
        /// </summary>
        protected MobileErrorEmployeeModel In(MobileErrorEmployeeModel dto)
        {
            if (dto != null)
            {
                dto.GeoLocation = In(dto.GeoLocation);

                dto.EmployeeNotes = In(dto.EmployeeNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
            }

            return dto;
        }

        /// <summary>
        /// Converts the location fix time TimeUTC. It runs wherever a GeoLocation value is passed
        /// to In. A null location is returned as null, so models without a fix pass through
        /// unchanged.
        /// </summary>
        protected GeoLocation In(GeoLocation dto)
        {
            if (dto != null)
            {
                dto.TimeUTC = In(dto.TimeUTC);
            }

            return dto;
        }

        /// <summary>
        /// A department correction carries no dates of its own in this conversion, so only its
        /// custom fields are passed on.
        /// </summary>
        protected MobileErrorDepartmentModel In(MobileErrorDepartmentModel dto)
        {
            if (dto != null)
            {
                dto.CustomFields = In(dto.CustomFields);
            }

            return dto;
        }

        /// <summary>
        /// Location corrections convert their notes and custom fields only.
        /// </summary>
        protected MobileErrorLocationModel In(MobileErrorLocationModel dto)
        {
            if (dto != null)
            {
                dto.LocationNotes = In(dto.LocationNotes);
                dto.CustomFields = In(dto.CustomFields);
            }

            return dto;
        }

        /// <summary>
        /// Asset-type corrections convert their attachment names and custom fields only. The order
        /// of the two calls does not matter, because each touches a separate property.
        /// </summary>
        protected MobileErrorAssetTypeModel In(MobileErrorAssetTypeModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }

            return dto;
        }

        /// <summary>
        /// Task corrections convert their notes and custom fields only.
        /// </summary>
        protected MobileErrorTaskModel In(MobileErrorTaskModel dto)
        {
            if (dto != null)
            {
                dto.Notes = In(dto.Notes);
                dto.CustomFields = In(dto.CustomFields);
            }

            return dto;
        }

        /// <summary>
        /// Converts the two depreciation dates and the two warranty dates, then the attachment
        /// data, the custom fields and the geo location. Its body matches the AssetModel overload
        /// line for line, so editing one leaves the other unchanged.
        /// </summary>
        protected MobileErrorAssetModel In(MobileErrorAssetModel dto)
        {
            if (dto != null)
            {
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate =  In(dto.AssetWarrantyEndDate);

                // AttachmentData is handed to the In overload matching its declared type, so the
                // element conversion depends on that type.
                dto.AttachmentData = In(dto.AttachmentData);
                dto.CustomFields = In(dto.CustomFields);

                dto.GeoLocation = In(dto.GeoLocation);
            }

            return dto;
        }

        /// <summary>
        /// Transaction corrections convert their transaction and due dates, the nested poModel
        /// through its own In overload, and the GeoLocation. A null poModel or GeoLocation is left
        /// null, because each of those overloads returns null unchanged.
        /// </summary>
        protected MobileTranxModel In(MobileTranxModel dto)
        {
            if (dto != null)
            {
                dto.TransDate = In(dto.TransDate);
                dto.DueDate = In(dto.DueDate);
                dto.poModel = In(dto.poModel);
                dto.GeoLocation = In(dto.GeoLocation);
            }

            return dto;
        }

        /// <summary>
        /// Only the purchase date is converted. This runs wherever an AssetPurchaseDetailModel
        /// value is passed to In.
        /// </summary>
        protected AssetPurchaseDetailModel In(AssetPurchaseDetailModel dto)
        {
            if (dto != null)
            {
                dto.AssetPdPurchaseDate = In(dto.AssetPdPurchaseDate);
            }

            return dto;
        }

        /// <summary>
        /// An asset conversion converts nothing but NewFixedAssetAssignment, handing it to the In
        /// overload for that property's type.
        /// </summary>
        protected MobileErrorAssetConversionModel In(MobileErrorAssetConversionModel dto)
        {
            if (dto != null)
            {
                dto.NewFixedAssetAssignment = In(dto.NewFixedAssetAssignment);
            }

            return dto;
        }

        /// <summary>
        /// Same field list as the MobileErrorAssetModel overload: four depreciation and warranty
        /// dates, attachment data, custom fields and geo location. It also handles each element of
        /// a List&lt;AssetModel&gt;.
        /// </summary>
        protected AssetModel In(AssetModel dto)
        {
            if (dto != null)
            {
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate =  In(dto.AssetWarrantyEndDate);

                dto.AttachmentData = In(dto.AttachmentData);
                dto.CustomFields = In(dto.CustomFields);

                dto.GeoLocation = In(dto.GeoLocation);
            }

            return dto;
        }

        /// <summary>
        /// Order corrections convert the due date, the completion date and the start time, then the
        /// asset and task custom-field value collections through their matching overloads.
        /// </summary>
        protected MobileOrderModel In(MobileOrderModel dto)
        {
            if (dto != null)
            {
                dto.DueDate = In(dto.DueDate);
                dto.CompletionDate = In(dto.CompletionDate);
                dto.TimeStartedUtc = In(dto.TimeStartedUtc);

                dto.AssetCustomFieldValues = In(dto.AssetCustomFieldValues);
                dto.TaskCustomFieldValues = In(dto.TaskCustomFieldValues);
            }

            return dto;
        }

        /// <summary>
        /// ConvertAll builds a second list that is not kept. The work is done by the side effect:
        /// each In(NoteModel) call rewrites its element in place. The list that comes back is the
        /// instance passed in, with the same count and order. Null elements stay null, because the
        /// element overload returns null untouched. Example: a two-note list has both NoteDate
        /// values rewritten and is returned as the same two-element list. A null list returns null.
        /// </summary>
        protected List<NoteModel> In(List<NoteModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }

            return list;
        }

        /// <summary>
        /// Same in-place pattern as the note list. Each DcfValueModel element has its date value
        /// converted, and the original list instance is returned.
        /// </summary>
        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }

            return list;
        }

        /// <summary>
        /// Same in-place pattern. Every attachment element has its upload date converted, and the
        /// original list is returned unchanged in membership and order.
        /// </summary>
        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }

            return list;
        }

        /// <summary>
        /// Same in-place pattern. Each AssetModel element gets the full asset conversion, including
        /// its own nested attachments, custom fields and geo location.
        /// </summary>
        protected List<AssetModel> In(List<AssetModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem => In(iItem));
            }

            return list;
        }

        /// <summary>
        /// Convenience constructor: logging defaults to a new PelmeviaTraceLogging instance, and
        /// null is passed as the time-zone id.
        /// </summary>
        public MobileErrorsClient(
        IPelmeviaHttpClient httpClient
        ) : this(httpClient, new PelmeviaTraceLogging(), null)
        { }

        /// <summary>
        /// Hands the HTTP client, the logger and the optional time-zone id straight to the base
        /// constructor. With the id omitted it is null.
        /// </summary>
        public MobileErrorsClient(
            IPelmeviaHttpClient httpClient
			, IPelmeviaLogging log
			, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {}

        /// <summary>
        /// TT must derive from MobileErrorRecordModel. The body is decoded as List&lt;TT&gt;, so a
        /// caller can name a subtype as the element type without a second request.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMobileErrorRecordsAsyncAs<TT>() where TT : MobileErrorRecordModel
        {
            // DecodePelmeviaResult is given the task unawaited, along with the method name through
            // nameof, so the name stays correct after a rename.
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/mobile-errors/records"), nameof(GetMobileErrorRecordsAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocks the calling thread through AsyncPump.Run until the generic async read completes,
        /// then returns its PelmeviaResult.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetMobileErrorRecordsAs<TT>() where TT : MobileErrorRecordModel
        {
            return AsyncPump.Run(() => GetMobileErrorRecordsAsyncAs<TT>());
        }

        /// <summary>
        /// Same GET as the generic variant, but the body is decoded into base
        /// MobileErrorRecordModel elements and reported under this method's own name.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<MobileErrorRecordModel>>> GetMobileErrorRecordsAsync()
        {
            var result = await DecodePelmeviaResult<List<MobileErrorRecordModel>>(Client.GetAsync("api/mobile-errors/records"), nameof(GetMobileErrorRecordsAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetMobileErrorRecordsAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetMobileErrorRecordsAsync()
        {
            // Returns the response with no decoding and no PelmeviaResult wrapping. The caller reads
            // the status and body and disposes the message.
            var result = await Client.GetAsync("api/mobile-errors/records");
            // The message is returned as received. A non-success status is not turned into an
            // exception or a PelmeviaResult here.
            return result;
        }

        /// <summary>
        /// Blocking form of GetMobileErrorRecordsAsync. It waits on the calling thread through
        /// AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<MobileErrorRecordModel>> GetMobileErrorRecords()
        {
            return AsyncPump.Run(() => GetMobileErrorRecordsAsync());
        }

        /// <summary>
        /// Reads the failed-transaction list from api/mobile-errors/transactions. TT must derive
        /// from MobileErrorTransactionModel, and the body is decoded as List&lt;TT&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMobileErrorTransactionsAsyncAs<TT>() where TT : MobileErrorTransactionModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/mobile-errors/transactions"), nameof(GetMobileErrorTransactionsAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper that runs the generic transaction read through AsyncPump.Run and
        /// returns its result.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetMobileErrorTransactionsAs<TT>() where TT : MobileErrorTransactionModel
        {
            return AsyncPump.Run(() => GetMobileErrorTransactionsAsyncAs<TT>());
        }

        /// <summary>
        /// Non-generic transaction read, decoded as a list of MobileErrorTransactionModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<MobileErrorTransactionModel>>> GetMobileErrorTransactionsAsync()
        {
            var result = await DecodePelmeviaResult<List<MobileErrorTransactionModel>>(Client.GetAsync("api/mobile-errors/transactions"), nameof(GetMobileErrorTransactionsAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetMobileErrorTransactionsAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetMobileErrorTransactionsAsync()
        {
            // Raw form of the transaction read. It applies no decoding, and the
            // HttpResponseMessage goes back to the caller as is.
            var result = await Client.GetAsync("api/mobile-errors/transactions");
            return result;
        }

        /// <summary>
        /// Blocking form of the transaction read, run through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<MobileErrorTransactionModel>> GetMobileErrorTransactions()
        {
            return AsyncPump.Run(() => GetMobileErrorTransactionsAsync());
        }

        /// <summary>
        /// Reads the failed-order list from api/mobile-errors/orders, decoded as List&lt;TT&gt;
        /// where TT derives from MobileErrorOrderModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetMobileErrorOrdersAsyncAs<TT>() where TT : MobileErrorOrderModel
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/mobile-errors/orders"), nameof(GetMobileErrorOrdersAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper around the generic order read.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetMobileErrorOrdersAs<TT>() where TT : MobileErrorOrderModel
        {
            return AsyncPump.Run(() => GetMobileErrorOrdersAsyncAs<TT>());
        }

        /// <summary>
        /// Non-generic order read, decoded into MobileErrorOrderModel elements.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<MobileErrorOrderModel>>> GetMobileErrorOrdersAsync()
        {
            var result = await DecodePelmeviaResult<List<MobileErrorOrderModel>>(Client.GetAsync("api/mobile-errors/orders"), nameof(GetMobileErrorOrdersAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetMobileErrorOrdersAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetMobileErrorOrdersAsync()
        {
            // Raw form of the order read. The HttpResponseMessage is returned undecoded.
            var result = await Client.GetAsync("api/mobile-errors/orders");
            return result;
        }

        /// <summary>
        /// Blocking form of the order read, run through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<MobileErrorOrderModel>> GetMobileErrorOrders()
        {
            return AsyncPump.Run(() => GetMobileErrorOrdersAsync());
        }

        /// <summary>
        /// The record id is appended with plain string concatenation and checked nowhere here. For
        /// example, 42 gives api/mobile-errors/records/assets/42 and -1 gives
        /// api/mobile-errors/records/assets/-1. The body is decoded as a single TT derived from
        /// AssetDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAssetInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : AssetDetailsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/assets/" + nMobileDataRecordId), nameof(GetAssetInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the id-based generic asset read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAssetInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : AssetDetailsModel
        {
            return AsyncPump.Run(() => GetAssetInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Id-based asset read, decoded as AssetDetailsModel and reported under this method's name.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetDetailsModel>> GetAssetInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<AssetDetailsModel>(Client.GetAsync("api/mobile-errors/records/assets/" + nMobileDataRecordId), nameof(GetAssetInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetAssetInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw id-based asset read, using the same concatenated path as the decoded forms.
            var result = await Client.GetAsync("api/mobile-errors/records/assets/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the id-based asset read.
        /// </summary>
        public virtual PelmeviaResult<AssetDetailsModel> GetAssetInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetAssetInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// This overload POSTs the lookup object as the request body to the path without an id
        /// segment, instead of issuing a GET. Because nameof yields only the method name, both
        /// overloads report under the same text.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAssetInMobileErrorAsyncAs<TT>(LookupById lookup) where TT : AssetDetailsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/records/assets", lookup), nameof(GetAssetInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the lookup-based generic asset read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAssetInMobileErrorAs<TT>(LookupById lookup) where TT : AssetDetailsModel
        {
            return AsyncPump.Run(() => GetAssetInMobileErrorAsyncAs<TT>(lookup));
        }

        /// <summary>
        /// Lookup-based asset read, decoded as AssetDetailsModel. The lookup is passed to PostAsync
        /// exactly as given, with no null check here.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetDetailsModel>> GetAssetInMobileErrorAsync(LookupById lookup)
        {
            var result = await DecodePelmeviaResult<AssetDetailsModel>(Client.PostAsync("api/mobile-errors/records/assets", lookup), nameof(GetAssetInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetAssetInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetInMobileErrorAsync(LookupById lookup)
        {
            // Raw lookup-based asset read. The lookup is posted and the response returned
            // undecoded.
            var result = await Client.PostAsync("api/mobile-errors/records/assets", lookup);
            return result;
        }

        /// <summary>
        /// Blocking form of the lookup-based asset read, run through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<AssetDetailsModel> GetAssetInMobileError(LookupById lookup)
        {
            return AsyncPump.Run(() => GetAssetInMobileErrorAsync(lookup));
        }

        /// <summary>
        /// Reads the inventory item tied to a failed record from
        /// api/mobile-errors/records/items/{id}. TT is bound to the ItemModel of the IC
        /// sub-namespace, which each signature names in full.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetItemInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/items/" + nMobileDataRecordId), nameof(GetItemInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic item read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetItemInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemModel
        {
            return AsyncPump.Run(() => GetItemInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Item read decoded as the IC ItemModel itself.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemModel>> GetItemInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemModel>(Client.GetAsync("api/mobile-errors/records/items/" + nMobileDataRecordId), nameof(GetItemInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetItemInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetItemInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw item read with the same concatenated path.
            var result = await Client.GetAsync("api/mobile-errors/records/items/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the item read.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.IC.ItemModel> GetItemInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetItemInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Here the id sits in the middle of the path and under transactions rather than records.
        /// For example, 17 gives api/mobile-errors/transactions/17/asset-conversion. The body is
        /// decoded as TT derived from MobileErrorAssetConversionInfoModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetInfoForAssetConversionErrorAsyncAs<TT>(int nConversionMobileDataRecordId) where TT : MobileErrorAssetConversionInfoModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/transactions/" + nConversionMobileDataRecordId + "/asset-conversion"), nameof(GetInfoForAssetConversionErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic asset-conversion info read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetInfoForAssetConversionErrorAs<TT>(int nConversionMobileDataRecordId) where TT : MobileErrorAssetConversionInfoModel
        {
            return AsyncPump.Run(() => GetInfoForAssetConversionErrorAsyncAs<TT>(nConversionMobileDataRecordId));
        }

        /// <summary>
        /// Asset-conversion info read, decoded as the base MobileErrorAssetConversionInfoModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorAssetConversionInfoModel>> GetInfoForAssetConversionErrorAsync(int nConversionMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<MobileErrorAssetConversionInfoModel>(Client.GetAsync("api/mobile-errors/transactions/" + nConversionMobileDataRecordId + "/asset-conversion"), nameof(GetInfoForAssetConversionErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetInfoForAssetConversionErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetInfoForAssetConversionErrorAsync(int nConversionMobileDataRecordId)
        {
            // Raw asset-conversion info read, built on the same mid-path id.
            var result = await Client.GetAsync("api/mobile-errors/transactions/" + nConversionMobileDataRecordId + "/asset-conversion");
            return result;
        }

        /// <summary>
        /// Blocking form of the asset-conversion info read.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorAssetConversionInfoModel> GetInfoForAssetConversionError(int nConversionMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetInfoForAssetConversionErrorAsync(nConversionMobileDataRecordId));
        }

        /// <summary>
        /// Reads the location tied to a failed record from
        /// api/mobile-errors/records/locations/{id}, decoded as TT derived from
        /// LocationDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetLocationInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : LocationDetailsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/locations/" + nMobileDataRecordId), nameof(GetLocationInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic location read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetLocationInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : LocationDetailsModel
        {
            return AsyncPump.Run(() => GetLocationInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Location read decoded as LocationDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<LocationDetailsModel>> GetLocationInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<LocationDetailsModel>(Client.GetAsync("api/mobile-errors/records/locations/" + nMobileDataRecordId), nameof(GetLocationInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetLocationInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetLocationInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw location read. No decoding is applied.
            var result = await Client.GetAsync("api/mobile-errors/records/locations/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the location read.
        /// </summary>
        public virtual PelmeviaResult<LocationDetailsModel> GetLocationInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetLocationInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the department tied to a failed record from
        /// api/mobile-errors/records/departments/{id}, decoded as TT derived from DepartmentModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetDepartmentInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : DepartmentModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/departments/" + nMobileDataRecordId), nameof(GetDepartmentInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic department read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetDepartmentInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : DepartmentModel
        {
            return AsyncPump.Run(() => GetDepartmentInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Department read decoded as DepartmentModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<DepartmentModel>> GetDepartmentInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<DepartmentModel>(Client.GetAsync("api/mobile-errors/records/departments/" + nMobileDataRecordId), nameof(GetDepartmentInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetDepartmentInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetDepartmentInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw department read.
            var result = await Client.GetAsync("api/mobile-errors/records/departments/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the department read.
        /// </summary>
        public virtual PelmeviaResult<DepartmentModel> GetDepartmentInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetDepartmentInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the supplier tied to a failed record from
        /// api/mobile-errors/records/suppliers/{id}, decoded as TT derived from SupplierModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetSupplierInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : SupplierModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/suppliers/" + nMobileDataRecordId), nameof(GetSupplierInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic supplier read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetSupplierInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : SupplierModel
        {
            return AsyncPump.Run(() => GetSupplierInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Supplier read decoded as SupplierModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<SupplierModel>> GetSupplierInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<SupplierModel>(Client.GetAsync("api/mobile-errors/records/suppliers/" + nMobileDataRecordId), nameof(GetSupplierInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetSupplierInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetSupplierInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw supplier read.
            var result = await Client.GetAsync("api/mobile-errors/records/suppliers/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the supplier read.
        /// </summary>
        public virtual PelmeviaResult<SupplierModel> GetSupplierInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetSupplierInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the manufacturer tied to a failed record from
        /// api/mobile-errors/records/manufacturers/{id}, decoded as TT derived from
        /// ManufacturerModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetManufacturerInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : ManufacturerModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/manufacturers/" + nMobileDataRecordId), nameof(GetManufacturerInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic manufacturer read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetManufacturerInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : ManufacturerModel
        {
            return AsyncPump.Run(() => GetManufacturerInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Manufacturer read decoded as ManufacturerModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<ManufacturerModel>> GetManufacturerInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<ManufacturerModel>(Client.GetAsync("api/mobile-errors/records/manufacturers/" + nMobileDataRecordId), nameof(GetManufacturerInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetManufacturerInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetManufacturerInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw manufacturer read.
            var result = await Client.GetAsync("api/mobile-errors/records/manufacturers/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the manufacturer read.
        /// </summary>
        public virtual PelmeviaResult<ManufacturerModel> GetManufacturerInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetManufacturerInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the customer tied to a failed record from
        /// api/mobile-errors/records/customers/{id}, decoded as TT derived from CustomerModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetCustomerInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : CustomerModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/customers/" + nMobileDataRecordId), nameof(GetCustomerInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic customer read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetCustomerInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : CustomerModel
        {
            return AsyncPump.Run(() => GetCustomerInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Customer read decoded as CustomerModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<CustomerModel>> GetCustomerInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<CustomerModel>(Client.GetAsync("api/mobile-errors/records/customers/" + nMobileDataRecordId), nameof(GetCustomerInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetCustomerInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetCustomerInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw customer read.
            var result = await Client.GetAsync("api/mobile-errors/records/customers/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the customer read.
        /// </summary>
        public virtual PelmeviaResult<CustomerModel> GetCustomerInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetCustomerInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the employee tied to a failed record from
        /// api/mobile-errors/records/employees/{id}, decoded as TT derived from EmployeeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetEmployeeInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : EmployeeModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/employees/" + nMobileDataRecordId), nameof(GetEmployeeInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic employee read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetEmployeeInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : EmployeeModel
        {
            return AsyncPump.Run(() => GetEmployeeInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Employee read decoded as EmployeeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<EmployeeModel>> GetEmployeeInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<EmployeeModel>(Client.GetAsync("api/mobile-errors/records/employees/" + nMobileDataRecordId), nameof(GetEmployeeInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetEmployeeInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetEmployeeInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw employee read.
            var result = await Client.GetAsync("api/mobile-errors/records/employees/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the employee read.
        /// </summary>
        public virtual PelmeviaResult<EmployeeModel> GetEmployeeInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetEmployeeInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads the asset type tied to a failed record from
        /// api/mobile-errors/records/asset-types/{id}, decoded as TT derived from
        /// AssetTypeDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAssetTypeInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : AssetTypeDetailsModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/asset-types/" + nMobileDataRecordId), nameof(GetAssetTypeInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic asset-type read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAssetTypeInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : AssetTypeDetailsModel
        {
            return AsyncPump.Run(() => GetAssetTypeInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Asset-type read decoded as AssetTypeDetailsModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<AssetTypeDetailsModel>> GetAssetTypeInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<AssetTypeDetailsModel>(Client.GetAsync("api/mobile-errors/records/asset-types/" + nMobileDataRecordId), nameof(GetAssetTypeInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetAssetTypeInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAssetTypeInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw asset-type read.
            var result = await Client.GetAsync("api/mobile-errors/records/asset-types/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the asset-type read.
        /// </summary>
        public virtual PelmeviaResult<AssetTypeDetailsModel> GetAssetTypeInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetAssetTypeInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Reads from api/mobile-errors/records/tasks/{id}, and the body is decoded as one TT
        /// derived from TaskModel, not as a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetTasksInMobileErrorAsyncAs<TT>(int nMobileDataRecordId) where TT : TaskModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/mobile-errors/records/tasks/" + nMobileDataRecordId), nameof(GetTasksInMobileErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic task read.
        /// </summary>
        public virtual PelmeviaResult<TT> GetTasksInMobileErrorAs<TT>(int nMobileDataRecordId) where TT : TaskModel
        {
            return AsyncPump.Run(() => GetTasksInMobileErrorAsyncAs<TT>(nMobileDataRecordId));
        }

        /// <summary>
        /// Task read decoded as a single TaskModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TaskModel>> GetTasksInMobileErrorAsync(int nMobileDataRecordId)
        {
            var result = await DecodePelmeviaResult<TaskModel>(Client.GetAsync("api/mobile-errors/records/tasks/" + nMobileDataRecordId), nameof(GetTasksInMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for GetTasksInMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTasksInMobileErrorAsync(int nMobileDataRecordId)
        {
            // Raw task read.
            var result = await Client.GetAsync("api/mobile-errors/records/tasks/" + nMobileDataRecordId);
            return result;
        }

        /// <summary>
        /// Blocking form of the task read.
        /// </summary>
        public virtual PelmeviaResult<TaskModel> GetTasksInMobileError(int nMobileDataRecordId)
        {
            return AsyncPump.Run(() => GetTasksInMobileErrorAsync(nMobileDataRecordId));
        }

        /// <summary>
        /// Posts a corrected customer to api/mobile-errors/correct/customer. In mutates the object
        /// the caller passed, so the caller sees the converted dates afterwards. Passing the same
        /// object to a second call runs the conversion on it again.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileCustomerErrorAsyncAs<TT>(MobileErrorCustomerModel model) where TT : MobileErrorCustomerModel
        {
            // Conversion runs only when TimeZoneInfoId.IsNull reports TimeZoneDifference as set.
            // Otherwise the model is posted exactly as received.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            // A null model stays null through In and is still handed to PostAsync. Nothing here
            // rejects it.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/customer", model), nameof(ProcessMobileCustomerErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper. The conversion inside the async method still happens before the post.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileCustomerErrorAs<TT>(MobileErrorCustomerModel model) where TT : MobileErrorCustomerModel
        {
            return AsyncPump.Run(() => ProcessMobileCustomerErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic customer correction, with the same gated conversion, decoded as
        /// MobileErrorCustomerModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorCustomerModel>> ProcessMobileCustomerErrorAsync(MobileErrorCustomerModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorCustomerModel>(Client.PostAsync("api/mobile-errors/correct/customer", model), nameof(ProcessMobileCustomerErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileCustomerErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileCustomerErrorAsync(MobileErrorCustomerModel model)
        {
            // The raw variant converts too, so raw and decoded calls send identical bodies for the
            // same input.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/customer", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the customer correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorCustomerModel> ProcessMobileCustomerError(MobileErrorCustomerModel model)
        {
            return AsyncPump.Run(() => ProcessMobileCustomerErrorAsync(model));
        }

        /// <summary>
        /// No time-zone step: the supplier correction is posted to
        /// api/mobile-errors/correct/supplier exactly as given, and no In overload exists for its
        /// type.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileSupplierErrorAsyncAs<TT>(MobileErrorSupplierModel model) where TT : MobileErrorSupplierModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/supplier", model), nameof(ProcessMobileSupplierErrorAsyncAs));
            return result;
        }

        public virtual PelmeviaResult<TT> ProcessMobileSupplierErrorAs<TT>(MobileErrorSupplierModel model) where TT : MobileErrorSupplierModel
        {
            // Blocking wrapper for the generic supplier correction.
            return AsyncPump.Run(() => ProcessMobileSupplierErrorAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<MobileErrorSupplierModel>> ProcessMobileSupplierErrorAsync(MobileErrorSupplierModel model)
        {
            // Non-generic supplier correction. It likewise posts the model unconverted.
            var result = await DecodePelmeviaResult<MobileErrorSupplierModel>(Client.PostAsync("api/mobile-errors/correct/supplier", model), nameof(ProcessMobileSupplierErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileSupplierErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileSupplierErrorAsync(MobileErrorSupplierModel model)
        {
            // Raw supplier correction, sent unconverted.
            var result = await Client.PostAsync("api/mobile-errors/correct/supplier", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the supplier correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorSupplierModel> ProcessMobileSupplierError(MobileErrorSupplierModel model)
        {
            return AsyncPump.Run(() => ProcessMobileSupplierErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected employee to api/mobile-errors/correct/employee, after the gated
        /// conversion, which reaches the employee's GeoLocation, notes, custom fields and
        /// attachment names.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileEmployeeErrorAsyncAs<TT>(MobileErrorEmployeeModel model) where TT : MobileErrorEmployeeModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Mutates the caller's employee model in place when the time-zone gate is open.
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/employee", model), nameof(ProcessMobileEmployeeErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic employee correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileEmployeeErrorAs<TT>(MobileErrorEmployeeModel model) where TT : MobileErrorEmployeeModel
        {
            return AsyncPump.Run(() => ProcessMobileEmployeeErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic employee correction, decoded as MobileErrorEmployeeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorEmployeeModel>> ProcessMobileEmployeeErrorAsync(MobileErrorEmployeeModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorEmployeeModel>(Client.PostAsync("api/mobile-errors/correct/employee", model), nameof(ProcessMobileEmployeeErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileEmployeeErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileEmployeeErrorAsync(MobileErrorEmployeeModel model)
        {
            // The raw employee correction applies the same gated conversion before posting.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/employee", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the employee correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorEmployeeModel> ProcessMobileEmployeeError(MobileErrorEmployeeModel model)
        {
            return AsyncPump.Run(() => ProcessMobileEmployeeErrorAsync(model));
        }

        /// <summary>
        /// Manufacturer corrections skip the time-zone step and post the model to
        /// api/mobile-errors/correct/manufacturer unchanged.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileManufacturerErrorAsyncAs<TT>(MobileErrorManufacturerModel model) where TT : MobileErrorManufacturerModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/manufacturer", model), nameof(ProcessMobileManufacturerErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic manufacturer correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileManufacturerErrorAs<TT>(MobileErrorManufacturerModel model) where TT : MobileErrorManufacturerModel
        {
            return AsyncPump.Run(() => ProcessMobileManufacturerErrorAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<MobileErrorManufacturerModel>> ProcessMobileManufacturerErrorAsync(MobileErrorManufacturerModel model)
        {
            // Non-generic manufacturer correction, posted unconverted.
            var result = await DecodePelmeviaResult<MobileErrorManufacturerModel>(Client.PostAsync("api/mobile-errors/correct/manufacturer", model), nameof(ProcessMobileManufacturerErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileManufacturerErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileManufacturerErrorAsync(MobileErrorManufacturerModel model)
        {
            // Raw manufacturer correction, posted unconverted.
            var result = await Client.PostAsync("api/mobile-errors/correct/manufacturer", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the manufacturer correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorManufacturerModel> ProcessMobileManufacturerError(MobileErrorManufacturerModel model)
        {
            return AsyncPump.Run(() => ProcessMobileManufacturerErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected department to api/mobile-errors/correct/department. When the gate is
        /// open only its custom fields are converted, because the department overload touches
        /// nothing else.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileDepartmentErrorAsyncAs<TT>(MobileErrorDepartmentModel model) where TT : MobileErrorDepartmentModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/department", model), nameof(ProcessMobileDepartmentErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic department correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileDepartmentErrorAs<TT>(MobileErrorDepartmentModel model) where TT : MobileErrorDepartmentModel
        {
            return AsyncPump.Run(() => ProcessMobileDepartmentErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic department correction with the same gated conversion.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorDepartmentModel>> ProcessMobileDepartmentErrorAsync(MobileErrorDepartmentModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorDepartmentModel>(Client.PostAsync("api/mobile-errors/correct/department", model), nameof(ProcessMobileDepartmentErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileDepartmentErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileDepartmentErrorAsync(MobileErrorDepartmentModel model)
        {
            // The raw department correction converts before posting, like the decoded forms.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/department", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the department correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorDepartmentModel> ProcessMobileDepartmentError(MobileErrorDepartmentModel model)
        {
            return AsyncPump.Run(() => ProcessMobileDepartmentErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected location to api/mobile-errors/correct/location, converting notes and
        /// custom fields first when the gate is open.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileLocationErrorAsyncAs<TT>(MobileErrorLocationModel model) where TT : MobileErrorLocationModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/location", model), nameof(ProcessMobileLocationErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic location correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileLocationErrorAs<TT>(MobileErrorLocationModel model) where TT : MobileErrorLocationModel
        {
            return AsyncPump.Run(() => ProcessMobileLocationErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic location correction, decoded as MobileErrorLocationModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorLocationModel>> ProcessMobileLocationErrorAsync(MobileErrorLocationModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorLocationModel>(Client.PostAsync("api/mobile-errors/correct/location", model), nameof(ProcessMobileLocationErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileLocationErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileLocationErrorAsync(MobileErrorLocationModel model)
        {
            // The raw location correction applies the same gated conversion.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/location", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the location correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorLocationModel> ProcessMobileLocationError(MobileErrorLocationModel model)
        {
            return AsyncPump.Run(() => ProcessMobileLocationErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected asset type to api/mobile-errors/correct/asset-type, converting
        /// attachment names and custom fields first when the gate is open.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileAssetTypeErrorAsyncAs<TT>(MobileErrorAssetTypeModel model) where TT : MobileErrorAssetTypeModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/asset-type", model), nameof(ProcessMobileAssetTypeErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic asset-type correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileAssetTypeErrorAs<TT>(MobileErrorAssetTypeModel model) where TT : MobileErrorAssetTypeModel
        {
            return AsyncPump.Run(() => ProcessMobileAssetTypeErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic asset-type correction with the same gated conversion.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorAssetTypeModel>> ProcessMobileAssetTypeErrorAsync(MobileErrorAssetTypeModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorAssetTypeModel>(Client.PostAsync("api/mobile-errors/correct/asset-type", model), nameof(ProcessMobileAssetTypeErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileAssetTypeErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileAssetTypeErrorAsync(MobileErrorAssetTypeModel model)
        {
            // The raw asset-type correction converts before posting.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/asset-type", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the asset-type correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorAssetTypeModel> ProcessMobileAssetTypeError(MobileErrorAssetTypeModel model)
        {
            return AsyncPump.Run(() => ProcessMobileAssetTypeErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected task to api/mobile-errors/correct/task, converting notes and custom
        /// fields first when the gate is open.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileTaskErrorAsyncAs<TT>(MobileErrorTaskModel model) where TT : MobileErrorTaskModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/task", model), nameof(ProcessMobileTaskErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic task correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileTaskErrorAs<TT>(MobileErrorTaskModel model) where TT : MobileErrorTaskModel
        {
            return AsyncPump.Run(() => ProcessMobileTaskErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic task correction, decoded as MobileErrorTaskModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorTaskModel>> ProcessMobileTaskErrorAsync(MobileErrorTaskModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorTaskModel>(Client.PostAsync("api/mobile-errors/correct/task", model), nameof(ProcessMobileTaskErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileTaskErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileTaskErrorAsync(MobileErrorTaskModel model)
        {
            // The raw task correction applies the same gated conversion.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/task", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the task correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorTaskModel> ProcessMobileTaskError(MobileErrorTaskModel model)
        {
            return AsyncPump.Run(() => ProcessMobileTaskErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected asset to api/mobile-errors/correct/asset. When the gate is open the
        /// four depreciation and warranty dates, attachment data, custom fields and geo location
        /// are converted first.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileAssetErrorAsyncAs<TT>(MobileErrorAssetModel model) where TT : MobileErrorAssetModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/asset", model), nameof(ProcessMobileAssetErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic asset correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileAssetErrorAs<TT>(MobileErrorAssetModel model) where TT : MobileErrorAssetModel
        {
            return AsyncPump.Run(() => ProcessMobileAssetErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic asset correction with the same gated conversion.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorAssetModel>> ProcessMobileAssetErrorAsync(MobileErrorAssetModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorAssetModel>(Client.PostAsync("api/mobile-errors/correct/asset", model), nameof(ProcessMobileAssetErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileAssetErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileAssetErrorAsync(MobileErrorAssetModel model)
        {
            // The raw asset correction converts before posting as well.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/asset", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the asset correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorAssetModel> ProcessMobileAssetError(MobileErrorAssetModel model)
        {
            return AsyncPump.Run(() => ProcessMobileAssetErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected transaction to api/mobile-errors/correct/transaction. The conversion
        /// covers the transaction and due dates, the nested poModel and the geo location.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileTranxErrorAsyncAs<TT>(MobileTranxModel model) where TT : MobileTranxModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/transaction", model), nameof(ProcessMobileTranxErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic transaction correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileTranxErrorAs<TT>(MobileTranxModel model) where TT : MobileTranxModel
        {
            return AsyncPump.Run(() => ProcessMobileTranxErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic transaction correction, decoded as MobileTranxModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileTranxModel>> ProcessMobileTranxErrorAsync(MobileTranxModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileTranxModel>(Client.PostAsync("api/mobile-errors/correct/transaction", model), nameof(ProcessMobileTranxErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileTranxErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileTranxErrorAsync(MobileTranxModel model)
        {
            // The raw transaction correction applies the same gated conversion.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/transaction", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the transaction correction.
        /// </summary>
        public virtual PelmeviaResult<MobileTranxModel> ProcessMobileTranxError(MobileTranxModel model)
        {
            return AsyncPump.Run(() => ProcessMobileTranxErrorAsync(model));
        }

        /// <summary>
        /// Posts an asset conversion correction to api/mobile-errors/correct/conversion. When the
        /// gate is open only NewFixedAssetAssignment is passed through In.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileAssetConversionErrorAsyncAs<TT>(MobileErrorAssetConversionModel model) where TT : MobileErrorAssetConversionModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/conversion", model), nameof(ProcessMobileAssetConversionErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic conversion correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileAssetConversionErrorAs<TT>(MobileErrorAssetConversionModel model) where TT : MobileErrorAssetConversionModel
        {
            return AsyncPump.Run(() => ProcessMobileAssetConversionErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic conversion correction with the same gated step.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileErrorAssetConversionModel>> ProcessMobileAssetConversionErrorAsync(MobileErrorAssetConversionModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileErrorAssetConversionModel>(Client.PostAsync("api/mobile-errors/correct/conversion", model), nameof(ProcessMobileAssetConversionErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileAssetConversionErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileAssetConversionErrorAsync(MobileErrorAssetConversionModel model)
        {
            // The raw conversion correction converts before posting too.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/conversion", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the conversion correction.
        /// </summary>
        public virtual PelmeviaResult<MobileErrorAssetConversionModel> ProcessMobileAssetConversionError(MobileErrorAssetConversionModel model)
        {
            return AsyncPump.Run(() => ProcessMobileAssetConversionErrorAsync(model));
        }

        /// <summary>
        /// Posts a corrected order to api/mobile-errors/correct/order, converting the due,
        /// completion and start times and both custom-field value collections first when the gate
        /// is open.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ProcessMobileOrderErrorAsyncAs<TT>(MobileOrderModel model) where TT : MobileOrderModel
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-errors/correct/order", model), nameof(ProcessMobileOrderErrorAsyncAs));
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic order correction.
        /// </summary>
        public virtual PelmeviaResult<TT> ProcessMobileOrderErrorAs<TT>(MobileOrderModel model) where TT : MobileOrderModel
        {
            return AsyncPump.Run(() => ProcessMobileOrderErrorAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic order correction, decoded as MobileOrderModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<MobileOrderModel>> ProcessMobileOrderErrorAsync(MobileOrderModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await DecodePelmeviaResult<MobileOrderModel>(Client.PostAsync("api/mobile-errors/correct/order", model), nameof(ProcessMobileOrderErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for ProcessMobileOrderErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProcessMobileOrderErrorAsync(MobileOrderModel model)
        {
            // The raw order correction applies the same gated conversion.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/mobile-errors/correct/order", model);
            return result;
        }

        /// <summary>
        /// Blocking form of the order correction.
        /// </summary>
        public virtual PelmeviaResult<MobileOrderModel> ProcessMobileOrderError(MobileOrderModel model)
        {
            return AsyncPump.Run(() => ProcessMobileOrderErrorAsync(model));
        }

        /// <summary>
        /// Sends the id list as the POST body to api/mobile-errors/delete and decodes an int from
        /// the reply. An empty or null list is passed along as given, with no check here, and
        /// duplicates are not removed.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> DeleteMobileErrorsAsync(List<int> RecordIds)
        {
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/mobile-errors/delete", RecordIds), nameof(DeleteMobileErrorsAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for DeleteMobileErrorsAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteMobileErrorsAsync(List<int> RecordIds)
        {
            // Raw delete. The id list is posted and the response returned undecoded.
            var result = await Client.PostAsync("api/mobile-errors/delete", RecordIds);
            return result;
        }

        /// <summary>
        /// Blocking form of the delete, run through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<int> DeleteMobileErrors(List<int> RecordIds)
        {
            return AsyncPump.Run(() => DeleteMobileErrorsAsync(RecordIds));
        }

        /// <summary>
        /// Both ids go into the path by concatenation, so 10 and 20 give
        /// api/mobile-errors/update/10/20. The POST carries a null body, and the reply is decoded
        /// as an int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> UpdateMobileErrorAsync(int mobileDataRecordId, int newTableRecordId)
        {
            var result = await DecodePelmeviaResult<int>(Client.PostAsync("api/mobile-errors/update/" + mobileDataRecordId + "/" + newTableRecordId, null), nameof(UpdateMobileErrorAsync));
            return result;
        }

        /// <summary>
        /// Raw Http Response for UpdateMobileErrorAsync
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateMobileErrorAsync(int mobileDataRecordId, int newTableRecordId)
        {
            // Raw update, using the same two-id path and null body.
            var result = await Client.PostAsync("api/mobile-errors/update/" + mobileDataRecordId + "/" + newTableRecordId, null);
            return result;
        }

        /// <summary>
        /// Blocking form of the update.
        /// </summary>
        public virtual PelmeviaResult<int> UpdateMobileError(int mobileDataRecordId, int newTableRecordId)
        {
            return AsyncPump.Run(() => UpdateMobileErrorAsync(mobileDataRecordId, newTableRecordId));
        }

        /// <summary>
        /// Explicit IClientBase implementation that forwards to the inherited Client. These
        /// forwarding members are used only when the object is reached through an IClientBase
        /// reference.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return Client; }
        }

        /// <summary>
        /// Forwards the inherited Log through IClientBase.
        /// </summary>
        IPelmeviaLogging IClientBase.Log
        {
            get { return Log; }
        }

        /// <summary>
        /// Forwards the inherited Response through IClientBase without touching or copying it here.
        /// </summary>
        HttpResponseMessage IClientBase.Response
        {
            get { return Response; }
        }

        /// <summary>
        /// Passes the message list straight to the inherited ExtractMessages and returns its
        /// string. Null and empty inputs are handled, or not, by that method alone.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }
        
    }
}
