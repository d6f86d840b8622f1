/*
 * Prepares transaction request models and exposes one endpoint of the transactions HTTP client. A
 * family of protected In overloads walks a request model and reassigns each date-like field,
 * geolocation and nested model through the In overload for that member's type. The list and
 * grid-item overloads apply the same pass element by element. Every overload accepts null, changes
 * its argument in place and returns the same reference, so callers may use either the return value
 * or the original object. The constructors forward an HTTP client, a logger and an optional time
 * zone id to ClientExtensions, and the check-in scan employee search is offered as an async POST
 * plus a blocking wrapper.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.IC;
    using Pelmevia.MobileAsset.DTO.Transactions;
    using Pelmevia.MobileAsset.DTO.ValueMap;
    using Pelmevia.MobileAsset.DTO.WorkOrder;
    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Pelmevia.WebApi.Clients;

    public partial class TransactionsClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.ITransactionsClient
    {
        /// <summary>
        /// Null passes straight through; otherwise CustomDueDate is replaced by whatever the base
        /// In overload for its type returns, and the same instance is handed back.
        /// </summary>
        protected ExtendDueDateRequestModel In(ExtendDueDateRequestModel dto)
        {
            if(dto != null)
            {
                dto.CustomDueDate = this.In(dto.CustomDueDate);
            }
            return dto;
        }

        /// <summary>
        /// Requests goes to the In overload for its list type, so every request in the batch is
        /// processed before the batch itself is returned.
        /// </summary>
        protected TransactionBatchRequestModel In(TransactionBatchRequestModel dto)
        {
            if(dto != null)
            {
                dto.Requests = this.In(dto.Requests);
            }
            return dto;
        }

        /// <summary>
        /// Only TransDateUtc is touched; every other field keeps its value.
        /// </summary>
        protected QuantifiedRequestModel In(QuantifiedRequestModel dto)
        {
            if(dto != null)
            {
                dto.TransDateUtc = this.In(dto.TransDateUtc);
            }
            return dto;
        }

        protected AssetDisposeModel In(AssetDisposeModel dto)
        {
            if(dto != null)
            {
                dto.TransactionDate = this.In(dto.TransactionDate);
            }
            return dto;
        }

        /// <summary>
        /// Three members are reassigned. GeoLocation goes through the GeoLocation overload below,
        /// which also processes its TimeUTC, so a removal request has its nested location time
        /// handled along with its own dates.
        /// </summary>
        protected RemoveTransactionRequestModel In(RemoveTransactionRequestModel dto)
        {
            if(dto != null)
            {
                dto.UserRemovalDateUtc = this.In(dto.UserRemovalDateUtc);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        /// <summary>
        /// Called from most request overloads. A null location stays null rather than being
        /// created, so callers never gain a location they did not send.
        /// </summary>
        protected GeoLocation In(GeoLocation dto)
        {
            if(dto != null)
            {
                dto.TimeUTC = this.In(dto.TimeUTC);
            }
            return dto;
        }

        /// <summary>
        /// Same pattern as the removal request, but with the acquired date in place of the removal
        /// date.
        /// </summary>
        protected AddTransactionRequestModel In(AddTransactionRequestModel dto)
        {
            if(dto != null)
            {
                dto.AssetTransDateAcquired = this.In(dto.AssetTransDateAcquired);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        protected ItemContainerConversionRequestModel In(ItemContainerConversionRequestModel dto)
        {
            if(dto != null)
            {
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        protected AdjustmentRequestModel In(AdjustmentRequestModel dto)
        {
            if(dto != null)
            {
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        /// <summary>
        /// Unlike the other move models, this one reassigns GeoCaptureUtc as well as the nested
        /// GeoLocation. Both the capture timestamp field and the location's own TimeUTC therefore
        /// pass through In.
        /// </summary>
        protected MoveEnMasseBidirectionalModel In(MoveEnMasseBidirectionalModel dto)
        {
            if(dto != null)
            {
                dto.TransactionDate = this.In(dto.TransactionDate);
                dto.AcquiredDateDueDate = this.In(dto.AcquiredDateDueDate);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.GeoCaptureUtc = this.In(dto.GeoCaptureUtc);
            }
            return dto;
        }

        /// <summary>
        /// Same three members as RemoveTransactionRequestModel. The removal date and the nested
        /// location are both handled here too.
        /// </summary>
        protected MoveTransactionRequestModel In(MoveTransactionRequestModel dto)
        {
            if(dto != null)
            {
                dto.UserRemovalDateUtc = this.In(dto.UserRemovalDateUtc);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        protected CheckInTransactionRequestModel In(CheckInTransactionRequestModel dto)
        {
            if(dto != null)
            {
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        /// <summary>
        /// The checkout due date is processed together with the location and the transaction date.
        /// </summary>
        protected CheckOutTransactionRequestModel In(CheckOutTransactionRequestModel dto)
        {
            if(dto != null)
            {
                dto.DueDateOfCheckout = this.In(dto.DueDateOfCheckout);
                dto.GeoLocation = this.In(dto.GeoLocation);
                dto.AssetTransDate = this.In(dto.AssetTransDate);
            }
            return dto;
        }

        /// <summary>
        /// Has no geolocation member, so only the two top-level dates are reassigned.
        /// </summary>
        protected CheckOutTransactionAssetCloudRequestModel In(CheckOutTransactionAssetCloudRequestModel dto)
        {
            if(dto != null)
            {
                dto.DueDateUtc = this.In(dto.DueDateUtc);
                dto.CheckOutDateUtc = this.In(dto.CheckOutDateUtc);
            }
            return dto;
        }

        /// <summary>
        /// Both DateAcquired and DateCode are dispatched by their own types. This assumes the base
        /// class has overloads for them.
        /// </summary>
        protected ItemAddTransactionModel In(ItemAddTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DateAcquired = this.In(dto.DateAcquired);
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        protected ItemRemoveTransactionModel In(ItemRemoveTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DateRemoved = this.In(dto.DateRemoved);
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        protected ItemAdjustTransactionModel In(ItemAdjustTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DateRemoved = this.In(dto.DateRemoved);
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        /// <summary>
        /// Only DateCode is present for item moves, so this is the smallest of the item overloads.
        /// </summary>
        protected ItemMoveTransactionModel In(ItemMoveTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        protected AssetCheckOutModel In(AssetCheckOutModel dto)
        {
            if(dto != null)
            {
                dto.DueDate = this.In(dto.DueDate);
                dto.CheckOutDate = this.In(dto.CheckOutDate);
            }
            return dto;
        }

        protected AssetCheckInModel In(AssetCheckInModel dto)
        {
            if(dto != null)
            {
                dto.CheckInDate = this.In(dto.CheckInDate);
            }
            return dto;
        }

        protected ItemCheckOutTransactionModel In(ItemCheckOutTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DueDate = this.In(dto.DueDate);
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        protected ItemCheckInTransactionModel In(ItemCheckInTransactionModel dto)
        {
            if(dto != null)
            {
                dto.DateCode = this.In(dto.DateCode);
            }
            return dto;
        }

        /// <summary>
        /// AssetPurchaseDetail and AttachmentNames are routed to the overloads for their own types.
        /// The pass therefore reaches the purchase detail's date and the attachments' upload dates
        /// before GeoLocation is handled.
        /// </summary>
        protected AssetAddTransModel In(AssetAddTransModel dto)
        {
            if(dto != null)
            {
                dto.TransDate = this.In(dto.TransDate);
                dto.AssetPurchaseDetail = this.In(dto.AssetPurchaseDetail);
                dto.AttachmentNames = this.In(dto.AttachmentNames);
                dto.GeoLocation = this.In(dto.GeoLocation);
            }
            return dto;
        }

        protected AssetPurchaseDetailModel In(AssetPurchaseDetailModel dto)
        {
            if(dto != null)
            {
                dto.AssetPdPurchaseDate = this.In(dto.AssetPdPurchaseDate);
            }
            return dto;
        }

        protected AttachmentModel In(AttachmentModel dto)
        {
            if(dto != null)
            {
                dto.AttachmentUploadedDate = this.In(dto.AttachmentUploadedDate);
            }
            return dto;
        }

        protected AssetDisposeTransModel In(AssetDisposeTransModel dto)
        {
            if(dto != null)
            {
                dto.TransDate = this.In(dto.TransDate);
                dto.GeoLocation = this.In(dto.GeoLocation);
            }
            return dto;
        }

        /// <summary>
        /// Seven members are reassigned. The custom field value collections and Scheduling are
        /// dispatched by their declared types, so any whose type has an overload in this class is
        /// processed field by field as well.
        /// </summary>
        protected QuickMaintenanceOrderRequestModel In(QuickMaintenanceOrderRequestModel dto)
        {
            if(dto != null)
            {
                dto.UpdateScheduleSetScheduleToSampleDateUtc = this.In(dto.UpdateScheduleSetScheduleToSampleDateUtc);
                dto.AssetCustomFieldValues = this.In(dto.AssetCustomFieldValues);
                dto.TaskCustomFieldValues = this.In(dto.TaskCustomFieldValues);
                dto.Scheduling = this.In(dto.Scheduling);
                dto.DueDate = this.In(dto.DueDate);
                dto.DateStartedUtc = this.In(dto.DateStartedUtc);
                dto.OrderCompletionDate = this.In(dto.OrderCompletionDate);
            }
            return dto;
        }

        /// <summary>
        /// Only DcfDateValue is touched; other value kinds on the model are left as they are.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if(dto != null)
            {
                dto.DcfDateValue = this.In(dto.DcfDateValue);
            }
            return dto;
        }

        /// <summary>
        /// Six schedule timestamps are each passed through In and assigned back to the same
        /// property.
        /// </summary>
        protected OrderScheduleModel In(OrderScheduleModel dto)
        {
            if(dto != null)
            {
                dto.OrderScheduleTimeRun = this.In(dto.OrderScheduleTimeRun);
                dto.OrderScheduleStartDate = this.In(dto.OrderScheduleStartDate);
                dto.OrderScheduleNextOccurance = this.In(dto.OrderScheduleNextOccurance);
                dto.OrderScheduleTimeLastOccurs = this.In(dto.OrderScheduleTimeLastOccurs);
                dto.OrderScheduleCreatedDate = this.In(dto.OrderScheduleCreatedDate);
                dto.OrderScheduleLastUpdatedDate = this.In(dto.OrderScheduleLastUpdatedDate);
            }
            return dto;
        }

        /// <summary>
        /// ConvertAll builds a new list, and that list is not kept. The elements still change
        /// because each per-element In mutates and returns the same object, and the original list
        /// instance is what comes back. For example, a list of two models returns as the same list,
        /// holding the same two objects, each with TransDateUtc reassigned.
        /// </summary>
        protected List<QuantifiedRequestModel> In(List<QuantifiedRequestModel> list)
        {
            if(list != null) list.ConvertAll<QuantifiedRequestModel>(iItem => In(iItem));
            return list;
        }

        /// <summary>
        /// An empty list makes no element calls and is returned unchanged.
        /// </summary>
        protected List<AddTransactionRequestModel> In(List<AddTransactionRequestModel> list)
        {
            if(list != null) list.ConvertAll<AddTransactionRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<AdjustmentRequestModel> In(List<AdjustmentRequestModel> list)
        {
            if(list != null) list.ConvertAll<AdjustmentRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<MoveEnMasseBidirectionalModel> In(List<MoveEnMasseBidirectionalModel> list)
        {
            if(list != null) list.ConvertAll<MoveEnMasseBidirectionalModel>(iItem => In(iItem));
            return list;
        }

        protected List<RemoveTransactionRequestModel> In(List<RemoveTransactionRequestModel> list)
        {
            if(list != null) list.ConvertAll<RemoveTransactionRequestModel>(iItem => In(iItem));
            return list;
        }

        /// <summary>
        /// Both the item and its Data must be non-null before Data is replaced. A null Data is left
        /// as is, which matches what the model overload would return for null anyway.
        /// </summary>
        protected WtGridItem<MoveTransactionRequestModel> In(WtGridItem<MoveTransactionRequestModel> item)
        {
            if(item != null && item.Data!=null)
                item.Data =this.In(item.Data);
            return item;
        }

        /// <summary>
        /// Each grid item goes through the overload above, which reaches the move request it wraps.
        /// </summary>
        protected List<WtGridItem<MoveTransactionRequestModel>> In(List<WtGridItem<MoveTransactionRequestModel>> list)
        {
            if(list != null) list.ConvertAll<WtGridItem<MoveTransactionRequestModel>>(iItem => In(iItem));
            return list;
        }

        /// <summary>
        /// Follows the same in-place pattern as the other list overloads; the list reference itself
        /// never changes.
        /// </summary>
        protected List<MoveTransactionRequestModel> In(List<MoveTransactionRequestModel> list)
        {
            if(list != null) list.ConvertAll<MoveTransactionRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<CheckInTransactionRequestModel> In(List<CheckInTransactionRequestModel> list)
        {
            if(list != null) list.ConvertAll<CheckInTransactionRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<CheckOutTransactionRequestModel> In(List<CheckOutTransactionRequestModel> list)
        {
            if(list != null) list.ConvertAll<CheckOutTransactionRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<CheckOutTransactionAssetCloudRequestModel> In(List<CheckOutTransactionAssetCloudRequestModel> list)
        {
            if(list != null) list.ConvertAll<CheckOutTransactionAssetCloudRequestModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemAddTransactionModel> In(List<ItemAddTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemAddTransactionModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemRemoveTransactionModel> In(List<ItemRemoveTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemRemoveTransactionModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemAdjustTransactionModel> In(List<ItemAdjustTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemAdjustTransactionModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemMoveTransactionModel> In(List<ItemMoveTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemMoveTransactionModel>(iItem => In(iItem));
            return list;
        }

        protected List<AssetCheckOutModel> In(List<AssetCheckOutModel> list)
        {
            if(list != null) list.ConvertAll<AssetCheckOutModel>(iItem => In(iItem));
            return list;
        }

        protected List<AssetCheckInModel> In(List<AssetCheckInModel> list)
        {
            if(list != null) list.ConvertAll<AssetCheckInModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemCheckOutTransactionModel> In(List<ItemCheckOutTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemCheckOutTransactionModel>(iItem => In(iItem));
            return list;
        }

        protected List<ItemCheckInTransactionModel> In(List<ItemCheckInTransactionModel> list)
        {
            if(list != null) list.ConvertAll<ItemCheckInTransactionModel>(iItem => In(iItem));
            return list;
        }

        /// <summary>
        /// Null entries inside the list are allowed, because the element overload returns them
        /// unchanged.
        /// </summary>
        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if(list != null) list.ConvertAll<AttachmentModel>(iItem => In(iItem));
            return list;
        }

        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if(list != null) list.ConvertAll<DcfValueModel>(iItem => In(iItem));
            // Each DcfValueModel has only its DcfDateValue reassigned; the list's order and length
            // stay the same.
            return list;
        }

        /// <summary>
        /// Convenience constructor. It supplies a trace logger built from a null string and no time
        /// zone id; the casts fix which overloads the null arguments bind to.
        /// </summary>
        public TransactionsClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging((string)null), (TimeZoneInfoId)null)
        {
        }

        /// <summary>
        /// Time zone id is optional and defaults to null. All three values are handed to
        /// ClientExtensions unchanged.
        /// </summary>
        public TransactionsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// TT lets the caller pick the AssetCheckinSearchModel subtype that the response list is
        /// decoded into.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetTransactionCheckinScanEmployeeSearchListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model) where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            // The POST task is passed to DecodePelmeviaResult rather than awaited here. The route
            // is relative, so it depends on the base address of the base class's Client. The
            // request model is sent as given, without going through any In overload.
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync("api/transactions/getcheckinscanemployeesearchlist", model));
            return result;
        }

        /// <summary>
        /// Synchronous counterpart of the method above, for callers that cannot await. It has the
        /// same route, payload and result type.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetTransactionCheckinScanEmployeeSearchListAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel model) where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            // AsyncPump.Run blocks the calling thread until the async call finishes, then returns
            // its PelmeviaResult unchanged.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>>(() => this.GetTransactionCheckinScanEmployeeSearchListAsyncAs<TT>(model));
        }
    }
}
