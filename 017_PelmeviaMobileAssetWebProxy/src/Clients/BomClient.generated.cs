/*
 * Wraps the bill-of-materials HTTP endpoints under api/ic/bom, building on the ClientExtensions
 * base, which supplies Client, Log, Response, TimeZoneDifference and DecodePelmeviaResult. Most
 * endpoints come in five forms: an async call decoded to the declared model list, a generic As<TT>
 * async call decoded to a derived type, a Raw call returning the HttpResponseMessage undecoded,
 * and blocking wrappers that run the async forms through AsyncPump. Only the add/update calls pass
 * their payload through the protected In overloads first, and only when a time zone difference is
 * set. Those overloads modify the caller's objects in place before they are posted.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using Common = global::Pelmevia.Common;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Net.Http;

    public class BomClient : ClientExtensions, Interfaces.IBomClient
    {

        /// <summary>
        /// Runs the three date fields through the base class's In and the nested sales tax code
        /// through the overload below. It returns the same instance it was given, or null when
        /// given null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel In(Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel dto)
        {
            if (dto != null)
            {
                dto.ItemBomCreatedDate = base.In(dto.ItemBomCreatedDate);
                dto.ItemBomLastUpdatedDate = base.In(dto.ItemBomLastUpdatedDate);
                dto.RevisionDate = base.In(dto.RevisionDate);
                // This resolves to this class's ItemSalesTaxCodeModel overload, not to base.In, so
                // the nested model's created date is handled as well; a null SalesTaxCode is
                // passed through unchanged.
                dto.SalesTaxCode = In(dto.SalesTaxCode);
            }

            return dto;
        }

        /// <summary>
        /// Handles only SalesTaxCodeCreatedDate; the other members of the model are left as they
        /// are.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.IC.ItemSalesTaxCodeModel In(Pelmevia.MobileAsset.DTO.IC.ItemSalesTaxCodeModel dto)
        {
            if (dto != null)
            {
                dto.SalesTaxCodeCreatedDate = base.In(dto.SalesTaxCodeCreatedDate);
            }
            return dto;
        }

        /// <summary>
        /// Adjusts every element of the list and returns the list instance it received, so callers
        /// see the changes through their own reference.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> In(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> list)
        {
            if (list != null)
            {
                // The effect comes from In changing each item in place; the new list that
                // ConvertAll builds is not kept, so null elements stay null and the order is
                // unchanged.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }

        /// <summary>
        /// Uses a trace logger created with a null string argument and passes no time zone, so
        /// TimeZoneDifference starts out null and the add/update calls skip the In step.
        /// </summary>
        public BomClient(Common.Interface.IPelmeviaHttpClient httpClient)
            : base(httpClient, new Common.Logging.PelmeviaTraceLogging((string)null), null)
        {

        }
        /// <summary>
        /// When timezoneInfoId is omitted it is null, which gives the same skip of the In step as
        /// the single-argument constructor.
        /// </summary>
        public BomClient(Common.Interface.IPelmeviaHttpClient httpClient, Common.Interface.IPelmeviaLogging log, Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {

        }

        /// <summary>
        /// Decodes the response into List&lt;TT&gt;, so callers can ask for a type derived from
        /// ItemBillOfMaterialsModel; the request body is still the base model list.
        /// </summary>
        public virtual async Task<Common.Class.PelmeviaResult<List<TT>>> AddUpdateItemBillOfMaterialsAsyncAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> itemBom) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            // Only when a time zone difference is set are the items rewritten by In, and that
            // rewrite changes the objects the caller still holds.
            if (!Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                itemBom = In(itemBom);
            }
            // The pending PostAsync task is handed to DecodePelmeviaResult unawaited, so awaiting
            // the request and decoding it both happen there.
            var _result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/bom/itemBomAdd", itemBom));
            return _result;
        }
      
        /// <summary>
        /// Blocks the calling thread until the async form finishes, then returns its decoded
        /// result.
        /// </summary>
        public virtual Common.Class.PelmeviaResult<List<TT>> AddUpdateItemBillOfMaterialsAs<TT>(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> itemBom) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => AddUpdateItemBillOfMaterialsAsyncAs<TT>(itemBom));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>> AddUpdateItemBillOfMaterialsAsync(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> itemBom)
        {
            if (!Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                itemBom = In(itemBom);
            }
            var _result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>(this.Client.PostAsync("api/ic/bom/itemBomAdd", itemBom));
            return _result;
        }
      
        /// <summary>
        /// Applies the same In step as the decoded forms but returns the response unread, so the
        /// caller must check the status and read the body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAddUpdateItemBillOfMaterialsAsync(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> itemBom)
        {
            if (!Common.Class.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                itemBom = In(itemBom);
            }
            var _result = await this.Client.PostAsync("api/ic/bom/itemBomAdd", itemBom);
            return _result;
        }

        public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>> AddUpdateItemBillOfMaterials(List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel> itemBom)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AddUpdateItemBillOfMaterialsAsync(itemBom));
        }
      
        /// <summary>
        /// The asset id list is posted as it is, with no In step, because it holds only ints.
        /// </summary>
        public virtual async Task<Common.Class.PelmeviaResult<List<TT>>> TrackbyTypeRequirementsForItemBillOfMaterialsAsyncAs<TT>(List<int> assetIdList) where TT : Pelmevia.MobileAsset.DTO.IC.TrackbyTypeRequirementsForItemBillOfMaterials
        {
            var _result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/bom/trackby", assetIdList));
            return _result;
        }
      
        public virtual Common.Class.PelmeviaResult<List<TT>> TrackbyTypeRequirementsForItemBillOfMaterialsAs<TT>(List<int> assetIdList) where TT : Pelmevia.MobileAsset.DTO.IC.TrackbyTypeRequirementsForItemBillOfMaterials
        {
            return Microsoft.Threading.AsyncPump.Run(() => TrackbyTypeRequirementsForItemBillOfMaterialsAsyncAs<TT>(assetIdList));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.TrackbyTypeRequirementsForItemBillOfMaterials>>> TrackbyTypeRequirementsForItemBillOfMaterialsAsync(List<int> assetIdList)
        {
            var _result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.TrackbyTypeRequirementsForItemBillOfMaterials>>(this.Client.PostAsync("api/ic/bom/trackby", assetIdList));
            return _result;
        }
      
        /// <summary>
        /// Returns the trackby response without decoding it.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawTrackbyTypeRequirementsForItemBillOfMaterialsAsync(List<int> assetIdList)
        {
            var _result = await this.Client.PostAsync("api/ic/bom/trackby", assetIdList);
            return _result;
        }

        public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.TrackbyTypeRequirementsForItemBillOfMaterials>> TrackbyTypeRequirementsForItemBillOfMaterials(List<int> assetIdList)
        {
            return Microsoft.Threading.AsyncPump.Run(() => TrackbyTypeRequirementsForItemBillOfMaterialsAsync(assetIdList));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<TT>>> GetItemBillOfMaterialsByItemIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            // The id is appended to the path as text, so id 42 requests api/ic/bom/42 and id -5
            // requests api/ic/bom/-5.
            var _result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/ic/bom/" + id));
            return _result;
        }
      
        public virtual Common.Class.PelmeviaResult<List<TT>> GetItemBillOfMaterialsByItemIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemBillOfMaterialsByItemIdAsyncAs<TT>(id));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>> GetItemBillOfMaterialsByItemIdAsync(int id)
        {
            var _result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>(this.Client.GetAsync("api/ic/bom/" + id));
            return _result;
        }
      
        public virtual async Task<HttpResponseMessage> RawGetItemBillOfMaterialsByItemIdAsync(int id)
        {
            var _result = await this.Client.GetAsync("api/ic/bom/" + id);
            return _result;
        }

        public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>> GetItemBillOfMaterialsByItemId(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemBillOfMaterialsByItemIdAsync(id));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<TT>>> GetItemBillOfMaterialsByItemIdAndVersionAsyncAs<TT>(int id, int versionId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            // Both numbers are joined with a slash, so id 42 and versionId 3 request
            // api/ic/bom/42/3.
            var _result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/ic/bom/" + id + "/" + versionId));
            return _result;
        }
      
        public virtual Common.Class.PelmeviaResult<List<TT>> GetItemBillOfMaterialsByItemIdAndVersionAs<TT>(int id, int versionId) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemBillOfMaterialsByItemIdAndVersionAsyncAs<TT>(id, versionId));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>> GetItemBillOfMaterialsByItemIdAndVersionAsync(int id, int versionId)
        {
            var _result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>>(this.Client.GetAsync("api/ic/bom/" + id + "/" + versionId));
            return _result;
        }
      
        public virtual async Task<HttpResponseMessage> RawGetItemBillOfMaterialsByItemIdAndVersionAsync(int id, int versionId)
        {
            var _result = await this.Client.GetAsync("api/ic/bom/" + id + "/" + versionId);
            return _result;
        }

        public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsModel>> GetItemBillOfMaterialsByItemIdAndVersion(int id, int versionId)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemBillOfMaterialsByItemIdAndVersionAsync(id, versionId));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<TT>>> GetVersionsForItemAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsVersionInfoModel
        {
            // The versions route puts a literal versions segment before the id, so id 42 requests
            // api/ic/bom/versions/42 rather than the item route.
            var _result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/ic/bom/versions/" + id));
            return _result;
        }
      
        public virtual Common.Class.PelmeviaResult<List<TT>> GetVersionsForItemAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsVersionInfoModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetVersionsForItemAsyncAs<TT>(id));
        }
      
        public virtual async Task<Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsVersionInfoModel>>> GetVersionsForItemAsync(int id)
        {
            var _result = await this.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsVersionInfoModel>>(this.Client.GetAsync("api/ic/bom/versions/" + id));
            return _result;
        }
      
        public virtual async Task<HttpResponseMessage> RawGetVersionsForItemAsync(int id)
        {
            var _result = await this.Client.GetAsync("api/ic/bom/versions/" + id);
            return _result;
        }

        public virtual Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.IC.ItemBillOfMaterialsVersionInfoModel>> GetVersionsForItem(int id)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetVersionsForItemAsync(id));
        }


        /// <summary>
        /// The explicit IClientBase members forward to the inherited Client, Log and Response, so
        /// code that holds this object through that interface sees the same state.
        /// </summary>
        Common.Interface.IPelmeviaHttpClient Interfaces.IClientBase.Client { get { return Client; } }
        Common.Interface.IPelmeviaLogging Interfaces.IClientBase.Log { get { return Log; } }
        HttpResponseMessage Interfaces.IClientBase.Response { get { return Response; } }

        /// <summary>
        /// Forwards to the base class's ExtractMessages, so the interface call and the inherited
        /// call give the same text.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(List<Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
