/*
 * Wraps the time-site HTTP endpoints under api/timesites in typed calls. Each endpoint has a
 * generic ...AsyncAs<TT> form and a plain async form. Each also has a Raw form that returns the
 * HttpResponseMessage undecoded, plus synchronous forms that block on the async ones through
 * AsyncPump.Run. The decoding forms pass the pending request task and their own method name to the
 * inherited DecodePelmeviaResult, which builds the PelmeviaResult the caller receives. Before a
 * site is posted or put, and only when the inherited TimeZoneDifference is not null, the protected
 * In overloads rewrite the date values in the site's geofence, notes and custom fields in place
 * through the base class's In. The remaining members expose the inherited Client, Log, Response
 * and ExtractMessages through explicit IClientBase implementations.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using Kendo.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using Microsoft.Threading;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Email;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.Common.Cache;
using Pelmevia.MobileAsset.Model;
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    #region TimeSites
    /// <summary>
    /// Declares no fields of its own, so all state used here (Client, Log, Response,
    /// TimeZoneDifference) lives in the ClientExtensions base and is shared by every call on one
    /// instance.
    /// </summary>
    public class TimeSitesClient : ClientExtensions, ITimeSitesClient
    {
        #region Extension functions
        /// <summary>
        /// Converts a whole site before it is sent: the geofence, the note list and the
        /// custom-field list each go to the matching overload. The same dto is returned, changed in
        /// place, so the caller's object is altered too. A null dto comes back as null, and null
        /// children stay null because each child overload returns null for null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeSiteModel In(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel dto)
        {
            if (dto != null)
            {
                // Each overload is picked by the property's declared type and returns the instance
                // it was given. The assignments therefore keep the same references, and the real
                // change is to the date fields inside them.
                dto.Geofence = In(dto.Geofence);
                dto.SiteNotes = In(dto.SiteNotes);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }

        /// <summary>
        /// Only TimeUtc is rewritten, through the base class's In; a null geofence is returned as
        /// null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.TimeSiteGeofenceModel In(Pelmevia.MobileAsset.DTO.WT.TimeSiteGeofenceModel dto)
        {
            if (dto != null)
            {
                dto.TimeUtc = base.In(dto.TimeUtc);
            }
            return dto;
        }

        /// <summary>
        /// Rewrites one note's NoteDate through the base In; a null note is returned unchanged.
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
        /// Rewrites one custom-field value's DcfDateValue through the base In; a null value is
        /// returned unchanged.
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
        /// Each note is updated in place by In(NoteModel) as ConvertAll visits it, and the same
        /// list instance is returned, so callers see the converted notes in their own list. A null
        /// list comes back null, and null entries are passed over by the item overload.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if (list != null)
            {
                // ConvertAll visits items in order. If base In throws partway through, the notes
                // already visited stay converted and the rest do not.
                list.ConvertAll(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        /// <summary>
        /// Same in-place walk for custom-field values: each DcfValueModel is changed where it sits,
        /// and the original list, or null, is returned.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if (list != null)
            {
                list.ConvertAll(iItem =>
                {
                    return In(iItem);
                });
            }
            return list;
        }

        #endregion
        /// <summary>
        /// Convenience constructor. Logging goes to a PelmeviaTraceLogging built with a null
        /// string, and the time-zone id is null. The casts give these null arguments a type for
        /// overload selection.
        /// </summary>
        public TimeSitesClient(IPelmeviaHttpClient httpClient) : base( httpClient, new PelmeviaTraceLogging((string)null), (Pelmevia.Common.Class.TimeZoneInfoId)null ){}

        /// <summary>
        /// The log and the optional timezoneInfoId (null when omitted) are forwarded unchanged to
        /// the base constructor.
        /// </summary>
        public TimeSitesClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) : base( httpClient, log, timezoneInfoId ){}

        /// <summary>
        /// TT only narrows the element type asked of DecodePelmeviaResult; the request is the same
        /// GET on api/timesites/search that GetTimeSiteAsync sends.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTimeSiteAsyncAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            // The GetAsync task is passed in unawaited, so the request is already under way when
            // DecodePelmeviaResult receives it. The string is this method's own name, passed along
            // with the task.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync($"api/timesites/search"), "GetTimeSiteAsyncAs");
            return result;

        }

        /// <summary>
        /// Blocks the calling thread through AsyncPump.Run until the async form completes, then
        /// returns its result.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetTimeSiteAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            return AsyncPump.Run(() => this.GetTimeSiteAsyncAs<TT>());
        }

        /// <summary>
        /// Same GET as the generic form, decoded as a list of the base TimeSiteListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>>> GetTimeSiteAsync()
        {
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>>( Client.GetAsync($"api/timesites/search"), "GetTimeSiteAsync");
            return result;

        }

        /// <summary>
        /// Returns the response without decoding, so checking the status and disposing of the
        /// message fall to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTimeSiteAsync()
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/search");
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> GetTimeSite()
        {
            return AsyncPump.Run(() => this.GetTimeSiteAsync());
        }

        /// <summary>
        /// Overload with a search value. It passes the same name string, GetTimeSiteAsyncAs, to
        /// DecodePelmeviaResult as the parameterless overload does.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTimeSiteAsyncAs<TT>(string val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            // The value is not put into the path directly: Client.In receives the parameter name
            // and value, and its return is appended after api/timesites/search/.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync($"api/timesites/search/" + Client.In( "val",val )), "GetTimeSiteAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> GetTimeSiteAs<TT>(string val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            return AsyncPump.Run(() => this.GetTimeSiteAsyncAs<TT>(val));
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>>> GetTimeSiteAsync(string val)
        {
            // Builds the same path as the generic overload, decoded as a list of
            // TimeSiteListModel.
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>>( Client.GetAsync($"api/timesites/search/" + Client.In( "val",val )), "GetTimeSiteAsync");
            return result;

        }

        /// <summary>
        /// Raw form of the value search; it builds the same path through Client.In but skips
        /// decoding.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTimeSiteAsync(string val)
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/search/" + Client.In( "val",val ));
            return result;

        }

        /// <summary>
        /// Synchronous wrapper over GetTimeSiteAsync(val), blocking through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> GetTimeSite(string val)
        {
            return AsyncPump.Run(() => this.GetTimeSiteAsync(val));
        }

        /// <summary>
        /// The exact search decodes a single TT rather than a List&lt;TT&gt;, unlike the plain
        /// search above.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetExactTimeSiteAsyncAs<TT>(string val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            // Path is api/timesites/search/exact/ followed by whatever Client.In returns for the
            // name "val" and the given value.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.GetAsync($"api/timesites/search/exact/" + Client.In( "val",val )), "GetExactTimeSiteAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetExactTimeSiteAs<TT>(string val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            return AsyncPump.Run(() => this.GetExactTimeSiteAsyncAs<TT>(val));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> GetExactTimeSiteAsync(string val)
        {
            // Non-generic exact search, decoded as one TimeSiteListModel.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>( Client.GetAsync($"api/timesites/search/exact/" + Client.In( "val",val )), "GetExactTimeSiteAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetExactTimeSiteAsync(string val)
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/search/exact/" + Client.In( "val",val ));
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> GetExactTimeSite(string val)
        {
            return AsyncPump.Run(() => this.GetExactTimeSiteAsync(val));
        }

        /// <summary>
        /// The mobile exact search sends its criteria as a SearchStringBaseModel in a POST body
        /// instead of in the path. It still decodes the same single-item shape as
        /// GetExactTimeSiteAsync.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetExactTimeSiteMobileAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            // val is handed to Client.PostAsync as-is; how it is serialized is left to Client.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync($"api/timesites/search/exact/mobile",val), "GetExactTimeSiteMobileAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetExactTimeSiteMobileAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            return AsyncPump.Run(() => this.GetExactTimeSiteMobileAsyncAs<TT>(val));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> GetExactTimeSiteMobileAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            // Same POST to api/timesites/search/exact/mobile, decoded as one TimeSiteListModel.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>( Client.PostAsync($"api/timesites/search/exact/mobile",val), "GetExactTimeSiteMobileAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetExactTimeSiteMobileAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/search/exact/mobile",val);
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> GetExactTimeSiteMobile(Pelmevia.MobileAsset.DTO.IC.SearchStringBaseModel val)
        {
            return AsyncPump.Run(() => this.GetExactTimeSiteMobileAsync(val));
        }

        /// <summary>
        /// Posts an APIQueryByIdModel to api/timesites/sitesbyid and decodes full TimeSiteModel
        /// entries, whereas the search calls decode TimeSiteListModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTimeSiteListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync($"api/timesites/sitesbyid",request), "GetTimeSiteListAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> GetTimeSiteListAs<TT>(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.GetTimeSiteListAsyncAs<TT>(request));
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>> GetTimeSiteListAsync(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request)
        {
            // The request model is posted as given; no date conversion is applied to it or to the
            // decoded sites.
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>( Client.PostAsync($"api/timesites/sitesbyid",request), "GetTimeSiteListAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetTimeSiteListAsync(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/sitesbyid",request);
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> GetTimeSiteList(Pelmevia.MobileAsset.DTO.APIQueryByIdModel request)
        {
            return AsyncPump.Run(() => this.GetTimeSiteListAsync(request));
        }

        /// <summary>
        /// Plain GET on api/timesites, decoded as a list of TimeSiteModel or the caller's subtype
        /// TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync($"api/timesites"), "GetAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> GetAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>> GetAsync()
        {
            // Same GET as GetAsyncAs, with the base TimeSiteModel as element type.
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>( Client.GetAsync($"api/timesites"), "GetAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites");
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> Get()
        {
            return AsyncPump.Run(() => this.GetAsync());
        }

        /// <summary>
        /// Posts a grid request to api/timesites/getall. TT is constrained to
        /// GridFilterResultModel, so the result is one grid-result object rather than a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetAllTimeSiteDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        where TT:Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync($"api/timesites/getall",model), "GetAllTimeSiteDynamicListAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetAllTimeSiteDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        where TT:Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.GetAllTimeSiteDynamicListAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetAllTimeSiteDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // The GridRequestModel is sent unchanged; any filtering or paging it describes is left
            // to the endpoint.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>( Client.PostAsync($"api/timesites/getall",model), "GetAllTimeSiteDynamicListAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetAllTimeSiteDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/getall",model);
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetAllTimeSiteDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.GetAllTimeSiteDynamicListAsync(model));
        }

        /// <summary>
        /// GET on api/timesites/all, decoded as a list of TimeSiteModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllForSecurityAsyncAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync($"api/timesites/all"), "GetAllForSecurityAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> GetAllForSecurityAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.GetAllForSecurityAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>> GetAllForSecurityAsync()
        {
            // Same request as GetAllForSecurityAsyncAs, decoded with the base element type.
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>>( Client.GetAsync($"api/timesites/all"), "GetAllForSecurityAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetAllForSecurityAsync()
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/all");
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> GetAllForSecurity()
        {
            return AsyncPump.Run(() => this.GetAllForSecurityAsync());
        }

        /// <summary>
        /// Takes the same GridRequestModel and result type as GetAllTimeSiteDynamicList but posts
        /// to api/timesites/getdynamiclist. On this side the two differ only by endpoint.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetDynamicListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        where TT:Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync($"api/timesites/getdynamiclist",model), "GetDynamicListAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetDynamicListAs<TT>(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        where TT:Pelmevia.MobileAsset.DTO.GridFilterResultModel
        {
            return AsyncPump.Run(() => this.GetDynamicListAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>> GetDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            // Decoded as one GridFilterResultModel, with the method name as the label string.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel>( Client.PostAsync($"api/timesites/getdynamiclist",model), "GetDynamicListAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/getdynamiclist",model);
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.GridFilterResultModel> GetDynamicList(Pelmevia.MobileAsset.DTO.GridRequestModel model)
        {
            return AsyncPump.Run(() => this.GetDynamicListAsync(model));
        }

        /// <summary>
        /// id is interpolated straight into the path: id 42 gives api/timesites/42. Zero or
        /// negative ids are sent as written; for example, -1 gives api/timesites/-1.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetTimeSiteByIdAsyncAs<TT>(int id)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.GetAsync($"api/timesites/{id}"), "GetTimeSiteByIdAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetTimeSiteByIdAs<TT>(int id)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.GetTimeSiteByIdAsyncAs<TT>( id ));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> GetTimeSiteByIdAsync(int id)
        {
            // Single-site fetch by id, decoded as one TimeSiteModel with no date conversion on the
            // way back.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>( Client.GetAsync($"api/timesites/{id}"), "GetTimeSiteByIdAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetTimeSiteByIdAsync(int id)
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/{id}");
            return result;

        }

        /// <summary>
        /// Synchronous wrapper over GetTimeSiteByIdAsync, blocking through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> GetTimeSiteById(int id)
        {
            return AsyncPump.Run(() => this.GetTimeSiteByIdAsync( id ));
        }

        /// <summary>
        /// Converts site dates before posting, but only when TimeZoneInfoId.IsNull reports that the
        /// inherited TimeZoneDifference is set; otherwise the site is sent untouched.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
                // In returns the same object after changing it, so the caller's site keeps the
                // converted dates after this call. Posting one object twice passes its dates
                // through base In twice.
                site = In(site);
            }
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync($"api/timesites",site), "PostAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> PostAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.PostAsyncAs<TT>(site));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> PostAsync(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
                site = In(site);
            }
            // Same conditional conversion as PostAsyncAs, then a POST to api/timesites, decoded as
            // one TimeSiteModel.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>( Client.PostAsync($"api/timesites",site), "PostAsync");
            return result;

        }

        /// <summary>
        /// Unlike the other Raw methods, this one still applies the date conversion, so it sends
        /// the same body as PostAsync.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
            site = In(site);
            }
            HttpResponseMessage result = await Client.PostAsync($"api/timesites",site);
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> Post(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            return AsyncPump.Run(() => this.PostAsync( site ));
        }

        /// <summary>
        /// Posts search parameters to api/timesites/siteinfofordropdown and decodes a list of
        /// TimeSiteModelDropDown; no date conversion is applied to the request.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> TimeSiteInfoForDropDownAsyncAs<TT>(Pelmevia.MobileAsset.DTO.TimeSiteModelDropDownSearchRequest searchParam)
        where TT:Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync($"api/timesites/siteinfofordropdown",searchParam), "TimeSiteInfoForDropDownAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> TimeSiteInfoForDropDownAs<TT>(Pelmevia.MobileAsset.DTO.TimeSiteModelDropDownSearchRequest searchParam)
        where TT:Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown
        {
            return AsyncPump.Run(() => this.TimeSiteInfoForDropDownAsyncAs<TT>(searchParam));
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown>>> TimeSiteInfoForDropDownAsync(Pelmevia.MobileAsset.DTO.TimeSiteModelDropDownSearchRequest searchParam)
        {
            // Decoded with the base TimeSiteModelDropDown element type.
            PelmeviaResult<List<Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown>> result = await DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown>>( Client.PostAsync($"api/timesites/siteinfofordropdown",searchParam), "TimeSiteInfoForDropDownAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawTimeSiteInfoForDropDownAsync(Pelmevia.MobileAsset.DTO.TimeSiteModelDropDownSearchRequest searchParam)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/siteinfofordropdown",searchParam);
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.MobileAsset.DTO.TimeSiteModelDropDown>> TimeSiteInfoForDropDown(Pelmevia.MobileAsset.DTO.TimeSiteModelDropDownSearchRequest searchParam)
        {
            return AsyncPump.Run(() => this.TimeSiteInfoForDropDownAsync(searchParam));
        }

        /// <summary>
        /// Update counterpart of PostAsyncAs: the same conditional date conversion, then a PUT to
        /// api/timesites. The path carries no id, so the body alone identifies the site.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
                // Changes the caller's site in place, as in the post methods, so repeated puts
                // with one object convert its dates again.
                site = In(site);
            }
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PutAsync($"api/timesites",site), "PutAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> PutAs<TT>(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteModel
        {
            return AsyncPump.Run(() => this.PutAsyncAs<TT>(site));
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>> PutAsync(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
                site = In(site);
            }
            // PUT with the base TimeSiteModel as the decoded type.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel>( Client.PutAsync($"api/timesites",site), "PutAsync");
            return result;

        }

        /// <summary>
        /// The Raw put also converts dates first, matching the body PutAsync would send.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference )) 
            {
            site = In(site);
            }
            HttpResponseMessage result = await Client.PutAsync($"api/timesites",site);
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteModel> Put(Pelmevia.MobileAsset.DTO.WT.TimeSiteModel site)
        {
            return AsyncPump.Run(() => this.PutAsync( site ));
        }

        /// <summary>
        /// Deletion is a POST of the id array to api/timesites/deletewithids, not an HTTP DELETE.
        /// The response decodes as a list of WtResult, with TT narrowing the element type.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids)
        where TT:Pelmevia.Common.Class.WtResult
        {
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync($"api/timesites/deletewithids",ids), "DeleteAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids)
        where TT:Pelmevia.Common.Class.WtResult
        {
            return AsyncPump.Run(() => this.DeleteAsyncAs<TT>(ids));
        }

        public virtual async Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeleteAsync(int[] ids)
        {
            // The array is sent as given, with no check here for empty, duplicate or null input.
            PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> result = await DecodePelmeviaResult<List<Pelmevia.Common.Class.WtResult>>( Client.PostAsync($"api/timesites/deletewithids",ids), "DeleteAsync");
            return result;

        }

        /// <summary>
        /// Raw form of the delete POST, returning the undecoded response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            HttpResponseMessage result = await Client.PostAsync($"api/timesites/deletewithids",ids);
            return result;

        }

        public virtual PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> Delete(int[] ids)
        {
            return AsyncPump.Run(() => this.DeleteAsync(ids));
        }

        /// <summary>
        /// GET on api/timesites/single-site, decoded as a single TimeSiteListModel rather than a
        /// list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetSingleTimeSiteAsyncAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.GetAsync($"api/timesites/single-site"), "GetSingleTimeSiteAsyncAs");
            return result;

        }

        public virtual PelmeviaResult<TT> GetSingleTimeSiteAs<TT>()
        where TT:Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel
        {
            return AsyncPump.Run(() => this.GetSingleTimeSiteAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>> GetSingleTimeSiteAsync()
        {
            // Non-generic form of the single-site fetch.
            PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel>( Client.GetAsync($"api/timesites/single-site"), "GetSingleTimeSiteAsync");
            return result;

        }

        public virtual async Task<HttpResponseMessage> RawGetSingleTimeSiteAsync()
        {
            HttpResponseMessage result = await Client.GetAsync($"api/timesites/single-site");
            return result;

        }

        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.TimeSiteListModel> GetSingleTimeSite()
        {
            return AsyncPump.Run(() => this.GetSingleTimeSiteAsync());
        }

        #region Explicit declaration for interface members

        /// <summary>
        /// Explicit IClientBase implementation, reachable only through an IClientBase reference. It
        /// forwards to the inherited Client, so both views use the same HTTP client.
        /// </summary>
        global::Pelmevia.Common.Interface.IPelmeviaHttpClient global::Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
        {
            get {
                return base.Client;
            }
        }

        /// <summary>
        /// Forwards the inherited Log, which is the logger given at construction or the trace
        /// logger made by the one-argument constructor.
        /// </summary>
        global::Pelmevia.Common.Interface.IPelmeviaLogging global::Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
        {
            get {
                return base.Log;
            }
        }

        /// <summary>
        /// Forwards the inherited Response; no code in this class assigns it.
        /// </summary>
        System.Net.Http.HttpResponseMessage global::Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
        {
            get {
                return base.Response;
            }
        }

        /// <summary>
        /// Delegates to the base ExtractMessages with the same list; nothing here alters the
        /// messages.
        /// </summary>
        string global::Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(List<global::Pelmevia.Common.Class.WtResult> Messages)
        {
            return base.ExtractMessages( Messages );
        }

        #endregion //Explicit declaration for interface members
    }
    #endregion //TimeSites
}
