/*
 * Reads and updates payroll settings at the single api/payrollsettings route, with GET to fetch
 * and PUT to store. Each operation has a generic async form decoding into a subtype, a fixed-type
 * async form, a Raw async form returning the undecoded HttpResponseMessage, and synchronous
 * wrappers run through AsyncPump. Before a PUT, the first pay period start date is passed through
 * In when the base class reports a time-zone difference; reads return dates as decoded.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Net.Http;

    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;

    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Common;
    using Pelmevia.MobileAsset.DTO.WT;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    public class PayrollSettingsClient : ClientExtensions, IPayrollSettingsClient
    {
		/// <summary>
		/// Changes the settings in place and returns the same instance, so the caller's object
		/// keeps the adjusted PayrollPayPeriodFirstStartDate after a put. A null model passes
		/// through untouched.
		/// </summary>
		protected Pelmevia.MobileAsset.DTO.WT.PayrollSettingsModel In(Pelmevia.MobileAsset.DTO.WT.PayrollSettingsModel dto)
        {
			if (null != dto)
			{
                dto.PayrollPayPeriodFirstStartDate = In(dto.PayrollPayPeriodFirstStartDate);
			}
            return dto;
        }

        public PayrollSettingsClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)
		{
		}

        public PayrollSettingsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
		{
        }

        public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>() where TT:PayrollSettingsModel
        {
            // The pending task goes unawaited into DecodePelmeviaResult, which awaits it.
            var response = Client.GetAsync("api/payrollsettings");
            var result = await DecodePelmeviaResult<TT>(response, "GetAsyncAs");
            return result;
        }

        /// <summary>
        /// Blocks until GetAsyncAs completes under AsyncPump, then returns its decoded result.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAs<TT>() 
            where TT : PayrollSettingsModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
            return result;
        }

        public virtual async Task<PelmeviaResult<PayrollSettingsModel>> GetAsync()
        {
            var response = Client.GetAsync("api/payrollsettings");
            var result = await DecodePelmeviaResult<PayrollSettingsModel>(response, "GetAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            var response = await Client.GetAsync("api/payrollsettings");
            return response;
        }

        public virtual PelmeviaResult<PayrollSettingsModel> Get() 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => GetAsync());
            return result;
        }

        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PayrollSettingsModel payset) where TT:PayrollSettingsModel
        {
			// The check runs before the request is built so the body already carries the adjusted
			// date; with no time-zone difference the settings are sent unchanged.
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payset = In(payset);
			}
            // No id goes in the path or the query string; the whole settings object is the request
            // body.
            var response = Client.PutAsync("api/payrollsettings", payset);
            var result = await DecodePelmeviaResult<TT>(response, "PutAsyncAs");
            return result;
        }

        public virtual PelmeviaResult<TT> PutAs<TT>(PayrollSettingsModel payset) 
            where TT : PayrollSettingsModel
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(payset));
            return result;
        }

        public virtual async Task<PelmeviaResult<PayrollSettingsModel>> PutAsync(PayrollSettingsModel payset)
        {
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payset = In(payset);
			}
            var response = Client.PutAsync("api/payrollsettings", payset);
            var result = await DecodePelmeviaResult<PayrollSettingsModel>(response, "PutAsync");
            return result;
        }

        public virtual async Task<HttpResponseMessage> RawPutAsync(PayrollSettingsModel payset)
        {
			// The raw form adjusts the date too, so it sends the same body as PutAsync and differs
			// only in leaving the response undecoded.
			if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				payset = In(payset);
			}
            var response = await Client.PutAsync("api/payrollsettings", payset);
            return response;
        }

        public virtual PelmeviaResult<PayrollSettingsModel> Put(PayrollSettingsModel payset) 
        {
            var result = Microsoft.Threading.AsyncPump.Run(() => PutAsync(payset));
            return result;
        }

        /// <summary>
        /// The explicit IClientBase members forward to the base class, so code holding the
        /// interface sees the same client, log and last response.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get { return base.Client; }
        }

        IPelmeviaLogging IClientBase.Log
        {
            get { return base.Log; }
        }

        HttpResponseMessage IClientBase.Response
        {
            get { return base.Response; }
        }

        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
