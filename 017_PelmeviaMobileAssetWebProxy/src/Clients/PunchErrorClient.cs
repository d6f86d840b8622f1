/*
 * Wraps two punch-error endpoints over an HTTP client: one fetches error records filtered on the
 * server from a grid request, the other resubmits a punch for reprocessing. Each call comes in
 * three forms: a decoded async form, a raw form that returns the undecoded HTTP response, and a
 * blocking form that waits for the async form to finish. Before a reprocess request is posted, its
 * punch goes through the base In conversion, but only when a time zone difference is set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Dynamic;
using System.Net.Http;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class PunchErrorClient : ClientExtensions, IPunchErrorClient
    {
        /// <summary>
        /// Returns the same model instance with only its Punch replaced by the inherited In result;
        /// a null model is passed back unchanged.
        /// </summary>
        protected ReprocessMasterPunchModel In(ReprocessMasterPunchModel dto)
        {
            if (dto != null)
            {
                dto.Punch = base.In(dto.Punch);
            }

            return dto;
        }

        /// <summary>
        /// Supplies a trace logger and no time zone id, leaving the other constructor for callers
        /// that need them.
        /// </summary>
        public PunchErrorClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)
        {
        }

        public PunchErrorClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Posts to the same endpoint as GetPunchErrorsAsync but decodes the list as TT, so a
        /// caller can ask for a model derived from MasterPunchErrorModel.
        /// </summary>
        public async virtual Task<PelmeviaResult<List<TT>>> GetPunchErrorsAsyncAs<TT>(GridRequestModel model)
            where TT : MasterPunchErrorModel
        {
            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/punch-error/getusingserversidefilter", model), "GetPunchErrorsAsyncAs");

            return _result;
        }

        /// <summary>
        /// Blocks the calling thread through AsyncPump until the async version completes.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetPunchErrorsAs<TT>(GridRequestModel model)
            where TT : MasterPunchErrorModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetPunchErrorsAsyncAs<TT>(model));
        }

        public async virtual Task<PelmeviaResult<List<MasterPunchErrorModel>>> GetPunchErrorsAsync(GridRequestModel model)
        {
            var _result = await DecodePelmeviaResult<List<MasterPunchErrorModel>>(Client.PostAsync("api/punch-error/getusingserversidefilter", model), "GetPunchErrorsAsync");

            return _result;
        }

        /// <summary>
        /// Skips decoding, so the caller reads the status and body itself.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawGetPunchErrorsAsync(GridRequestModel model)
        {
            var result = await Client.PostAsync("api/punch-error/getusingserversidefilter", model);

            return result;
        }

        public virtual PelmeviaResult<List<MasterPunchErrorModel>> GetPunchErrors(GridRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetPunchErrorsAsync(model));
        }

        public async virtual Task<PelmeviaResult<String>> ReprocessPunchAsync(ReprocessMasterPunchModel model)
        {
            // The conversion runs only when a time zone difference is set; otherwise the model is
            // posted as given.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var _result = await DecodePelmeviaResult<String>(Client.PostAsync("api/punch-error/reprocess-punch", model), "ReprocessPunchAsync");

            return _result;
        }

        /// <summary>
        /// Applies the same conversion as ReprocessPunchAsync, so both forms send the same body.
        /// </summary>
        public async virtual Task<HttpResponseMessage> RawReprocessPunchAsync(ReprocessMasterPunchModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                model = In(model);
            }

            var result = await Client.PostAsync("api/punch-error/reprocess-punch", model);

            return result;
        }

        public virtual PelmeviaResult<String> ReprocessPunch(ReprocessMasterPunchModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ReprocessPunchAsync(model));
        }
        #region ClientExtension
        #region IClientBase Implementations
        /// <summary>
        /// These explicit interface members simply forward to the inherited ones.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;
        IPelmeviaLogging IClientBase.Log => base.Log;
        HttpResponseMessage IClientBase.Response => base.Response;
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
        #endregion IClientBase Implementations
        #endregion ClientExtension
    }
}
