/*
 * Wraps the item-zone HTTP endpoints under api/ic/zone (list all, get by id, search,
 * create-or-update, delete) as typed client calls. Every endpoint comes in five forms: a generic
 * async method that decodes into a caller-chosen subtype, a blocking wrapper around it, an async
 * method fixed to the base DTO, a raw async method returning the undecoded HttpResponseMessage,
 * and a blocking wrapper around the fixed-type one. Decoding goes through the inherited
 * DecodePelmeviaResult, which receives the still-pending request task together with a label naming
 * the calling method. The explicit IClientBase members at the end re-expose the inherited Client,
 * Log, Response and ExtractMessages through that interface.
 */
using System.Linq;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients 
{
    using Common = global::Pelmevia.Common;
    
    /// <summary>
    /// Client, Log, Response, DecodePelmeviaResult and ExtractMessages are not declared here; they
    /// come from ClientExtensions, which both constructors feed.
    /// </summary>
    public  class ItemZoneClient : ClientExtensions, Interfaces.IItemZoneClient 
    {
        
        /// <summary>
        /// Uses PelmeviaTraceLogging for logging and leaves the time zone to the base default.
        /// </summary>
        public ItemZoneClient(Common.Interface.IPelmeviaHttpClient httpClient)
            : base(httpClient, new Common.Logging.PelmeviaTraceLogging())
        {}
        
        /// <summary>
        /// A null timezoneInfoId, which is also the default, is passed on to the base unchanged.
        /// </summary>
        public ItemZoneClient(Common.Interface.IPelmeviaHttpClient httpClient, Common.Interface.IPelmeviaLogging log, Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {}
        
        
        /// <summary>
        /// TT lets the caller have the JSON decoded into a subtype of ItemZoneModel instead of the
        /// base model. GetAsync is called first, and its task is then handed to the decoder, which
        /// awaits it.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllItemZonesAsyncAs<TT>() where TT : DTO.IC.ItemZoneModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync(@"api/ic/zone/getallitemzones"), "GetAllItemZonesAsyncAs");

            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllItemZonesAs<TT>() where TT : DTO.IC.ItemZoneModel
        {
			// Blocks the calling thread until the async version finishes, then returns its decoded
			// result.
			return Microsoft.Threading.AsyncPump.Run(() => this.GetAllItemZonesAsyncAs<TT>());
        }
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>>> GetAllItemZonesAsync()
        {

            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>>(this.Client.GetAsync(@"api/ic/zone/getallitemzones"), "GetAllItemZonesAsync");
            
            return result;
        }

        /// <summary>
        /// No decoding and no status check happen here, so the caller gets whatever the server
        /// returned, failures included.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllItemZonesAsync()
        {
            var result = await this.Client.GetAsync(@"api/ic/zone/getallitemzones");
            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>> GetAllItemZones()
        {
			// Same blocking pattern as the generic wrapper, but fixed to the base ItemZoneModel
			// type.
			return Microsoft.Threading.AsyncPump.Run(() => GetAllItemZonesAsync());
        }
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> GetItemZonesByIdAsyncAs<TT>(int id) where TT : DTO.IC.ItemZoneModel
        {
            // The id becomes the final path segment. For example, id 42 requests api/ic/zone/42.
            var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync(@"api/ic/zone/" + id.ToString()), "GetItemZonesByIdAsyncAs");

            return result;
        }

        public virtual Common.Class.PelmeviaResult<TT> GetItemZonesByIdAs<TT>(int id) where TT : DTO.IC.ItemZoneModel
        {
			return Microsoft.Threading.AsyncPump.Run(() => this.GetItemZonesByIdAsyncAs<TT>(id));
        }
        
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<DTO.IC.ItemZoneModel>> GetItemZonesByIdAsync(int id)
        {

            var result = await this.DecodePelmeviaResult<DTO.IC.ItemZoneModel>(this.Client.GetAsync(@"api/ic/zone/" + id.ToString()), "GetItemZonesByIdAsync");
            
            return result;
        }

        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemZonesByIdAsync(int id)
        {
            var result = await this.Client.GetAsync(@"api/ic/zone/" + id.ToString());
            return result;
        }

        public virtual Common.Class.PelmeviaResult<DTO.IC.ItemZoneModel> GetItemZonesById(int id)
        {
			return Microsoft.Threading.AsyncPump.Run(() => GetItemZonesByIdAsync(id));
        }
        
        /// <summary>
        /// The search string is not sent raw. It first goes through Client.In with the name "val",
        /// and whatever that returns is appended after "search/".
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemZonesSearchAsyncAs<TT>(string val) where TT : DTO.IC.ItemZoneModel
        {
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.GetAsync(@"api/ic/zone/search/" + this.Client.In("val", val)), "GetItemZonesSearchAsyncAs");

            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemZonesSearchAs<TT>(string val) where TT : DTO.IC.ItemZoneModel
        {
			return Microsoft.Threading.AsyncPump.Run(() => this.GetItemZonesSearchAsyncAs<TT>(val));
        }
        
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>>> GetItemZonesSearchAsync(string val)
        {

            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>>(this.Client.GetAsync(@"api/ic/zone/search/" + this.Client.In("val", val)), "GetItemZonesSearchAsync");
            
            return result;
        }

        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemZonesSearchAsync(string val)
        {
            // Builds the same URL as the decoded search variants, so raw and decoded calls hit an
            // identical endpoint for the same val.
            var result = await this.Client.GetAsync(@"api/ic/zone/search/" + this.Client.In("val", val));
            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<DTO.IC.ItemZoneModel>> GetItemZonesSearch(string val)
        {
			return Microsoft.Threading.AsyncPump.Run(() => GetItemZonesSearchAsync(val));
        }
        
        /// <summary>
        /// One endpoint serves both create and update. The zone is sent as the POST body, and the
        /// reply is decoded as a single zone of type TT.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<TT>> CreateUpdateItemZonesAsyncAs<TT>(DTO.IC.ItemZoneModel zone) where TT : DTO.IC.ItemZoneModel
        {
            var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync(@"api/ic/zone/createupdatezones", zone), "CreateUpdateItemZonesAsyncAs");

            return result;
        }

        public virtual Common.Class.PelmeviaResult<TT> CreateUpdateItemZonesAs<TT>(DTO.IC.ItemZoneModel zone) where TT : DTO.IC.ItemZoneModel
        {
			return Microsoft.Threading.AsyncPump.Run(() => this.CreateUpdateItemZonesAsyncAs<TT>(zone));
        }
        
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<DTO.IC.ItemZoneModel>> CreateUpdateItemZonesAsync(DTO.IC.ItemZoneModel zone)
        {

            var result = await this.DecodePelmeviaResult<DTO.IC.ItemZoneModel>(this.Client.PostAsync(@"api/ic/zone/createupdatezones", zone), "CreateUpdateItemZonesAsync");
            
            return result;
        }

        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawCreateUpdateItemZonesAsync(DTO.IC.ItemZoneModel zone)
        {
            // The request body is the caller's zone object as given. Nothing here checks or fills
            // its fields first.
            var result = await this.Client.PostAsync(@"api/ic/zone/createupdatezones", zone);
            return result;
        }

        public virtual Common.Class.PelmeviaResult<DTO.IC.ItemZoneModel> CreateUpdateItemZones(DTO.IC.ItemZoneModel zone)
        {
			return Microsoft.Threading.AsyncPump.Run(() => CreateUpdateItemZonesAsync(zone));
        }
        
        /// <summary>
        /// TT must derive from WtResult, not ItemZoneModel, because this endpoint answers with a
        /// list of result entries rather than zones.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> DeleteItemZoneAsyncAs<TT>(int[] zoneIds) where TT : Common.Class.WtResult
        {
            // The ids travel as a repeated query parameter, not as a body, which is why the POST
            // content is null. For example, {3, 7} becomes
            // api/ic/zone/deleteZone?zoneIds=3&zoneIds=7. An empty array leaves only the trailing
            // "?", and a null array throws inside Select before any request is sent.
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>(this.Client.PostAsync(@"api/ic/zone/deleteZone?" + string.Join("&", zoneIds.Select(id => string.Format("zoneIds={0}", id)).ToArray()), null), "DeleteItemZoneAsyncAs");

            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> DeleteItemZoneAs<TT>(int[] zoneIds) where TT : Common.Class.WtResult
        {
			return Microsoft.Threading.AsyncPump.Run(() => this.DeleteItemZoneAsyncAs<TT>(zoneIds));
        }
        
        
        public virtual async System.Threading.Tasks.Task<Common.Class.PelmeviaResult<System.Collections.Generic.List<Common.Class.WtResult>>> DeleteItemZoneAsync(int[] zoneIds)
        {

            // Same query-string construction as the generic delete; the result type is fixed to
            // plain WtResult entries.
            var result = await this.DecodePelmeviaResult<System.Collections.Generic.List<Common.Class.WtResult>>(this.Client.PostAsync(@"api/ic/zone/deleteZone?" + string.Join("&", zoneIds.Select(id => string.Format("zoneIds={0}", id)).ToArray()), null), "DeleteItemZoneAsync");
            
            return result;
        }

        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawDeleteItemZoneAsync(int[] zoneIds)
        {
            // Builds the same repeated zoneIds query string but returns the raw response
            // undecoded.
            var result = await this.Client.PostAsync(@"api/ic/zone/deleteZone?" + string.Join("&", zoneIds.Select(id => string.Format("zoneIds={0}", id)).ToArray()), null);
            return result;
        }

        public virtual Common.Class.PelmeviaResult<System.Collections.Generic.List<Common.Class.WtResult>> DeleteItemZone(int[] zoneIds)
        {
			return Microsoft.Threading.AsyncPump.Run(() => DeleteItemZoneAsync(zoneIds));
        }
        
        /// <summary>
        /// Explicit implementations are reachable only through an IClientBase reference. Each one
        /// forwards to the inherited member of the same name.
        /// </summary>
        Common.Interface.IPelmeviaHttpClient Interfaces.IClientBase.Client
        {
			get { return Client; }
			}
        
        Common.Interface.IPelmeviaLogging Interfaces.IClientBase.Log
        {
			get { return Log; }
			}
        
        /// <summary>
        /// Returns whatever the base currently holds in Response; nothing in this class sets it.
        /// </summary>
        System.Net.Http.HttpResponseMessage Interfaces.IClientBase.Response
        {
			get { return Response; }
		}
        
        /// <summary>
        /// Delegates unchanged to the inherited ExtractMessages, passing the caller's list straight
        /// through.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Common.Class.WtResult> Messages)
		{
			return ExtractMessages(Messages);
		}
        
    }
}
