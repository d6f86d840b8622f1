/*
 * Wraps the assets web API as a typed HTTP client. Each endpoint has several forms: an async
 * method that posts a model and decodes the response into a PelmeviaResult, a generic "As" form
 * that decodes into a caller-chosen subtype, a "Raw" form that returns the undecoded
 * HttpResponseMessage, and a blocking form that runs the async one through AsyncPump. Bulk
 * operation and quick maintenance requests first pass through the protected In overloads, but only
 * when the inherited TimeZoneDifference is not null. Those overloads walk the request object
 * graph, reassign its members in place through further In overloads, and return the same instance.
 * The HTTP client, logger and decoding helper come from the ClientExtensions base that the
 * constructors set up.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class AssetsClient : ClientExtensions, IAssetsClient
    {
        /// <summary>
        /// Sends the request's Data member through the In overload that matches its type and stores
        /// the result back, so the caller's object is modified in place. A null request comes back
        /// as null and nothing is touched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.BulkOperationRequestModel In(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel dto)
        {
            if (dto != null)
            {
                dto.Data = In(dto.Data);
            }
            return dto;
        }
        /// <summary>
        /// Reassigns the schedule, due, start and completion values, both custom-field collections
        /// and the Scheduling member, each through the In overload that matches its type. Nested
        /// models are therefore handled by their own overloads rather than here.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel In(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel dto)
        {
            if (dto != null)
            {
                dto.UpdateScheduleSetScheduleToSampleDateUtc = In(dto.UpdateScheduleSetScheduleToSampleDateUtc);
                dto.AssetCustomFieldValues = In(dto.AssetCustomFieldValues);
                dto.TaskCustomFieldValues = In(dto.TaskCustomFieldValues);
                dto.Scheduling = In(dto.Scheduling);
                dto.DueDate = In(dto.DueDate);
                dto.DateStartedUtc = In(dto.DateStartedUtc);
                dto.OrderCompletionDate = In(dto.OrderCompletionDate);
            }
            // In returns the instance it received, so a caller that writes the result back into
            // its variable still holds the object it passed in.
            return dto;
        }
        /// <summary>
        /// Only the date value of a custom-field entry is reassigned. Every other member of the
        /// entry is left as it was.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// Runs each of the six schedule members through In and writes the result back. None of
        /// these assignments reads another member, so their order does not affect the outcome.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.OrderScheduleModel In(Pelmevia.MobileAsset.DTO.OrderScheduleModel dto)
        {
            if (dto != null)
            {
                dto.OrderScheduleTimeRun = In(dto.OrderScheduleTimeRun);
                dto.OrderScheduleStartDate = In(dto.OrderScheduleStartDate);
                dto.OrderScheduleNextOccurance = In(dto.OrderScheduleNextOccurance);
                dto.OrderScheduleTimeLastOccurs = In(dto.OrderScheduleTimeLastOccurs);
                dto.OrderScheduleCreatedDate = In(dto.OrderScheduleCreatedDate);
                dto.OrderScheduleLastUpdatedDate = In(dto.OrderScheduleLastUpdatedDate);
            }
            return dto;
        }
        /// <summary>
        /// Each end of the range is passed through In on its own. Nothing here checks that the
        /// start comes before the end.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel In(Pelmevia.MobileAsset.DTO.ChangeLogQueryRequestModel dto)
        {
            if (dto != null)
            {
                dto.StartDateTimeUtc = In(dto.StartDateTimeUtc);
                dto.EndDateTimeUtc = In(dto.EndDateTimeUtc);
            }
            return dto;
        }
        /// <summary>
        /// Reassigns the AssetInfo date members and its CustomFields through whichever In overloads
        /// match their types.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetInfo In(Pelmevia.MobileAsset.DTO.AssetInfo dto)
        {
            if (dto != null)
            {
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.WarrantyBeginDate = In(dto.WarrantyBeginDate);
                dto.WarrantyEndDate = In(dto.WarrantyEndDate);
                dto.AssetPdPurchaseDate = In(dto.AssetPdPurchaseDate);
                dto.TimeUTC = In(dto.TimeUTC);
                dto.CustomFields = In(dto.CustomFields);
                dto.AssetDueDate = In(dto.AssetDueDate);
                dto.AssetCreatedDate = In(dto.AssetCreatedDate);
                dto.AssetLastUpdatedDate = In(dto.AssetLastUpdatedDate);
            }
            return dto;
        }
        /// <summary>
        /// Mirrors the DcfValueModel overload for the DcfValueInfo type: only DcfDateValue is
        /// reassigned.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueInfo In(Pelmevia.MobileAsset.DTO.DcfValueInfo dto)
        {
            if (dto != null)
            {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// Besides the depreciation and warranty dates, AssetModel forwards AttachmentData,
        /// CustomFields and GeoLocation to the overloads that match their types. One call can
        /// therefore reach nested upload dates and a location's TimeUTC when those members use the
        /// types handled in this class.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetModel In(Pelmevia.MobileAsset.DTO.AssetModel dto)
        {
            if (dto != null)
            {
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate = In(dto.AssetWarrantyEndDate);
                dto.AttachmentData = In(dto.AttachmentData);
                dto.CustomFields = In(dto.CustomFields);
                dto.GeoLocation = In(dto.GeoLocation);
            }
            return dto;
        }
        /// <summary>
        /// Only the upload date is reassigned.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if (dto != null)
            {
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        /// <summary>
        /// Only TimeUTC is reassigned. A null location is returned unchanged, which lets parent
        /// overloads pass a missing location through without their own check.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.GeoLocation In(Pelmevia.MobileAsset.DTO.GeoLocation dto)
        {
            if (dto != null)
            {
                dto.TimeUTC = In(dto.TimeUTC);
            }
            return dto;
        }
        /// <summary>
        /// A recovery edit nests a whole Asset, so this call first descends into the overload for
        /// that member's type and replaces Asset with what it returns. It then handles the
        /// transaction date and the location.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetRecoverEditModel In(Pelmevia.MobileAsset.DTO.AssetRecoverEditModel dto)
        {
            if (dto != null)
            {
                dto.Asset = In(dto.Asset);
                dto.TransDate = In(dto.TransDate);
                dto.GeoLocation = In(dto.GeoLocation);
            }
            return dto;
        }
        /// <summary>
        /// Same as the edit overload without the nested Asset: only TransDate and GeoLocation are
        /// reassigned.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetRecoverModel In(Pelmevia.MobileAsset.DTO.AssetRecoverModel dto)
        {
            if (dto != null)
            {
                dto.TransDate = In(dto.TransDate);
                dto.GeoLocation = In(dto.GeoLocation);
            }
            return dto;
        }
        /// <summary>
        /// A mass update carries purchase, depreciation and warranty dates plus CustomFields, and
        /// each is reassigned through its matching overload.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetMassUpdateModel In(Pelmevia.MobileAsset.DTO.AssetMassUpdateModel dto)
        {
            if (dto != null)
            {
                dto.AssetPdPurchaseDate = In(dto.AssetPdPurchaseDate);
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.WarrantyBeginDate = In(dto.WarrantyBeginDate);
                dto.WarrantyEndDate = In(dto.WarrantyEndDate);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// Only GridDataSource is reassigned. The other members of the history request are left
        /// untouched.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel In(Pelmevia.MobileAsset.DTO.ACEVTransactionHistoryRequestModel dto)
        {
            if (dto != null)
            {
                dto.GridDataSource = In(dto.GridDataSource);
            }
            return dto;
        }
        /// <summary>
        /// Only NewFixedAssetAssignment is reassigned, through the overload matching its type.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AssetConversionRequestModel In(Pelmevia.MobileAsset.DTO.AssetConversionRequestModel dto)
        {
            if (dto != null)
            {
                dto.NewFixedAssetAssignment = In(dto.NewFixedAssetAssignment);
            }
            return dto;
        }
        /// <summary>
        /// All the list overloads share one shape. A null list is returned as null; otherwise each
        /// item is handed to the per-item In overload as the list is walked, and the same list
        /// instance is returned. Here each entry goes to the In overload for
        /// InvariantCultureIgnoreCaseDictionary.
        /// </summary>
        protected List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> In(List<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        /// <summary>
        /// The DcfValueModel overload reassigns each entry's DcfDateValue on the existing object,
        /// so the entries in the returned list, which is the list passed in, carry the updated
        /// values. For example, a three-entry list leads to three per-item calls.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        /// <summary>
        /// Each AssetInfo goes through the AssetInfo overload, which reassigns that entry's members
        /// on the existing object.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.AssetInfo> In(List<Pelmevia.MobileAsset.DTO.AssetInfo> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AssetInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        /// <summary>
        /// Each DcfValueInfo entry has its DcfDateValue reassigned by the per-item overload, and
        /// the same list is returned.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.DcfValueInfo> In(List<Pelmevia.MobileAsset.DTO.DcfValueInfo> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.DcfValueInfo>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        /// <summary>
        /// Attachments are updated one item at a time. An empty list produces no calls and comes
        /// back as it is.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AttachmentModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }
        /// <summary>
        /// Each AssetModel goes through the AssetModel overload, so one list call can reach the
        /// attachments, custom fields and locations nested inside every asset.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.AssetModel> In(List<Pelmevia.MobileAsset.DTO.AssetModel> list)
        {
            if (list != null)
            {
                list.ConvertAll<Pelmevia.MobileAsset.DTO.AssetModel>(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary>
        /// With only an HTTP client, logging goes to PelmeviaTraceLogging and no time zone id is
        /// passed to the base.
        /// </summary>
        public AssetsClient(IPelmeviaHttpClient httpClient)
            : this(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {

        }
        /// <summary>
        /// Passes the HTTP client, the logger and the optional time zone id straight to
        /// ClientExtensions. Leaving timezoneInfoId at its null default is allowed.
        /// </summary>
        public AssetsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        /// <summary>
        /// Posts the grid request without any In step and decodes the body as TT, so a caller can
        /// ask for a subclass of GridFilterResultModel. The method name and the two trailing
        /// arguments are only handed on to DecodePelmeviaResult.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetUsingGridFilterAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/getusinggridfilter", (object)model), "GetUsingGridFilterAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20761);
            return result;
        }
        /// <summary>
        /// Blocks the calling thread in AsyncPump.Run until the async form completes, then returns
        /// its result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetUsingGridFilterAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingGridFilterAsyncAs<TT>(model));

        }
        /// <summary>
        /// Uses the same endpoint and request as the generic form, but decodes into the base
        /// GridFilterResultModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetUsingGridFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync($"api/assets/getusinggridfilter", (object)model), "GetUsingGridFilterAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20779);
            return result;
        }
        /// <summary>
        /// Returns the grid filter response undecoded, leaving status checks and reading the body
        /// to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingGridFilterAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            var result = await Client.PostAsync($"api/assets/getusinggridfilter", (object)model);
            return result;
        }
        /// <summary>
        /// Blocking wrapper that runs GetUsingGridFilterAsync through AsyncPump.Run.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetUsingGridFilter(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingGridFilterAsync(model));
        }
        /// <summary>
        /// When TimeZoneDifference is not null, the model goes through In before posting, which
        /// changes the caller's object in place. Reusing that object for a second call sends its
        /// already-changed values through In again.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> ExecuteBulkOperationAsyncAs<TT>(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel model) where TT : Pelmevia.MobileAsset.DTO.BulkOperationResponseModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // In returns the instance it received, so this assignment keeps model pointing at
                // the caller's object.
                model = In(model);
            }
            // Client.PostAsync is called before DecodePelmeviaResult, so the request has been sent
            // by the time decoding begins.
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/executebulkoperation", (object)model), "ExecuteBulkOperationAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20812);
            return result;
        }
        /// <summary>
        /// The In step happens inside the async form, so blocking callers get the same adjustment.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> ExecuteBulkOperationAs<TT>(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel model) where TT : Pelmevia.MobileAsset.DTO.BulkOperationResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => ExecuteBulkOperationAsyncAs<TT>(model));

        }
        /// <summary>
        /// Non-generic twin of ExecuteBulkOperationAsyncAs: same In step and endpoint, decoded as
        /// BulkOperationResponseModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.BulkOperationResponseModel>> ExecuteBulkOperationAsync(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel model)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.BulkOperationResponseModel>(Client.PostAsync($"api/assets/executebulkoperation", (object)model), "ExecuteBulkOperationAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20834);
            return result;
        }
        /// <summary>
        /// The raw form also applies the In step, so the undecoded response answers the adjusted
        /// request. The raw grid calls, by contrast, send the model as given.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawExecuteBulkOperationAsync(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel model)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }
            var result = await Client.PostAsync($"api/assets/executebulkoperation", (object)model);
            return result;
        }
        /// <summary>
        /// Blocking wrapper over ExecuteBulkOperationAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.BulkOperationResponseModel> ExecuteBulkOperation(Pelmevia.MobileAsset.DTO.BulkOperationRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ExecuteBulkOperationAsync(model));
        }
        /// <summary>
        /// Targets the getusinggridfilterunique endpoint. Like the plain grid filter calls, it
        /// posts the request with no In step.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetUsingGridFilterUniqueAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/getusinggridfilterunique", (object)model), "GetUsingGridFilterUniqueAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20867);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetUsingGridFilterUniqueAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model) where TT : Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingGridFilterUniqueAsyncAs<TT>(model));

        }
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetUsingGridFilterUniqueAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>(Client.PostAsync($"api/assets/getusinggridfilterunique", (object)model), "GetUsingGridFilterUniqueAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20885);
            return result;
        }
        /// <summary>
        /// Returns the unique-filter response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetUsingGridFilterUniqueAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            var result = await Client.PostAsync($"api/assets/getusinggridfilterunique", (object)model);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetUsingGridFilterUnique(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetUsingGridFilterUniqueAsync(model));
        }
        /// <summary>
        /// Posts the list of asset ids as the body and decodes a list of TT. An empty id list is
        /// still posted.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> DefaultAttachmentBinaryDataForAssetsAsyncAs<TT>(List<int> assetIdList) where TT : Pelmevia.MobileAsset.DTO.AttachmentDefaultImageData
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/defaultattachmentbinarydataforassets", (object)assetIdList), "DefaultAttachmentBinaryDataForAssetsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20914);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> DefaultAttachmentBinaryDataForAssetsAs<TT>(List<int> assetIdList) where TT : Pelmevia.MobileAsset.DTO.AttachmentDefaultImageData
        {
            return Microsoft.Threading.AsyncPump.Run(() => DefaultAttachmentBinaryDataForAssetsAsyncAs<TT>(assetIdList));

        }
        /// <summary>
        /// Same call as the generic form, decoded as a list of AttachmentDefaultImageData.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentDefaultImageData>>> DefaultAttachmentBinaryDataForAssetsAsync(List<int> assetIdList)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentDefaultImageData>>(Client.PostAsync($"api/assets/defaultattachmentbinarydataforassets", (object)assetIdList), "DefaultAttachmentBinaryDataForAssetsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20932);
            return result;
        }
        /// <summary>
        /// Raw form for default attachment data. No In step applies here, and the body is a plain
        /// list of ints.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDefaultAttachmentBinaryDataForAssetsAsync(List<int> assetIdList)
        {
            var result = await Client.PostAsync($"api/assets/defaultattachmentbinarydataforassets", (object)assetIdList);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AttachmentDefaultImageData>> DefaultAttachmentBinaryDataForAssets(List<int> assetIdList)
        {
            return Microsoft.Threading.AsyncPump.Run(() => DefaultAttachmentBinaryDataForAssetsAsync(assetIdList));
        }
        /// <summary>
        /// Quick maintenance is the other request type that passes through In when
        /// TimeZoneDifference is set. Before the post, its dates, custom-field collections and
        /// Scheduling member are reassigned on the caller's object.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<TT>> AssetQuickMaintenanceAsyncAs<TT>(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderResponseModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                requestModel = In(requestModel);
            }
            var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/assets/quickmaintenance", (object)requestModel), "AssetQuickMaintenanceAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20968);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> AssetQuickMaintenanceAs<TT>(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetQuickMaintenanceAsyncAs<TT>(requestModel));

        }
        /// <summary>
        /// Non-generic twin of the generic form, decoded as QuickMaintenanceOrderResponseModel.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderResponseModel>> AssetQuickMaintenanceAsync(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel requestModel)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                requestModel = In(requestModel);
            }
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderResponseModel>(Client.PostAsync($"api/assets/quickmaintenance", (object)requestModel), "AssetQuickMaintenanceAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 20996);
            return result;
        }
        /// <summary>
        /// Like the raw bulk call, applies In before posting so the raw response answers the
        /// adjusted request.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetQuickMaintenanceAsync(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel requestModel)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                requestModel = In(requestModel);
            }
            var result = await Client.PostAsync($"api/assets/quickmaintenance", (object)requestModel);
            return result;
        }
        /// <summary>
        /// Blocking wrapper over AssetQuickMaintenanceAsync.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderResponseModel> AssetQuickMaintenance(Pelmevia.MobileAsset.DTO.QuickMaintenanceOrderRequestModel requestModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetQuickMaintenanceAsync(requestModel));
        }
        /// <summary>
        /// Posts a GridRequestModel to the maintenance history route and decodes a list of TT. No
        /// In step is applied.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> AssetMaintenanceHistoryAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult
        {
            var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync($"api/assets/maintenance/history", (object)requestModel), "AssetMaintenanceHistoryAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21035);
            return result;
        }
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> AssetMaintenanceHistoryAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel) where TT : Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetMaintenanceHistoryAsyncAs<TT>(requestModel));

        }
        /// <summary>
        /// Non-generic form, decoded as a list of AssetMaintenanceHistoryQueryResult.
        /// </summary>
        public virtual async Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>>> AssetMaintenanceHistoryAsync(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel)
        {
            var result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.AssetMaintenanceHistoryQueryResult>>(Client.PostAsync($"api/assets/maintenance/history", (object)requestModel), "AssetMaintenanceHistoryAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 21053);
            return result;
        }
        /// <summary>
        /// Returns the maintenance history response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetMaintenanceHistoryAsync(Pelmevia.MobileAsset.DTO.GridRequestModel requestModel)
        {
            var result = await Client.PostAsync($"api/assets/maintenance/history", (object)requestModel);
            return result;
        }
    }
}
