/*
 * Wraps the holiday code web API at api/holidaycode in typed client calls: list, fetch by id,
 * create, update, delete by ids, and a date-range process request. Most operations come in several
 * forms. The plain async call decodes the reply into a PelmeviaResult through the inherited
 * DecodePelmeviaResult. A generic As form decodes into a chosen subtype, a Raw form returns the
 * bare HttpResponseMessage, and a blocking form runs the async call through AsyncPump. Post and
 * put first pass the model's HolCdDate through In when a time zone difference is set; reads and
 * the date-range call send values unchanged.
 */
using Pelmevia.Authentication.Proxy.Clients;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Kendo.Mvc.UI;
using Pelmevia.Common.Email;
using System.Net.Http;
using System.Linq;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class HolidayCodeClient : ClientExtensions, IHolidayCodeClient
	{
		/// <summary>
		/// Shifts HolCdDate with the inherited In overload for dates and returns the same instance,
		/// so the caller's model is changed in place rather than copied. A null model comes back as
		/// null with nothing done.
		/// </summary>
		protected HolidayCodeModel In(HolidayCodeModel dto)
		{
			if(dto != null)
			{
				dto.HolCdDate = In(dto.HolCdDate);
			}
			return dto;
		}
		/// <summary>
		/// Uses a new PelmeviaTraceLogging as the log and passes no time zone; the second
		/// constructor accepts both a log and a timezoneInfoId.
		/// </summary>
		public HolidayCodeClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging())
		{
        }

        /// <summary>
        /// timezoneInfoId defaults to null; post and put check the inherited TimeZoneDifference
        /// before they convert any date.
        /// </summary>
        public HolidayCodeClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
		{

        }

        /// <summary>
        /// TT lets callers decode the list into a HolidayCodeModel subtype, while the request is
        /// the same GET that GetAsync sends.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : HolidayCodeModel
        {
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/holidaycode"));
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : HolidayCodeModel
		{
			// Blocks the calling thread until the async call completes and returns its result;
			// every synchronous wrapper below works the same way.
			return Microsoft.Threading.AsyncPump.Run(() => GetAsyncAs<TT>());
		}

		public virtual async Task<PelmeviaResult<List<HolidayCodeModel>>> GetAsync()
        {
			var result = await DecodePelmeviaResult<List<HolidayCodeModel>>(Client.GetAsync($"api/holidaycode"));
			return result;
		}

		/// <summary>
		/// The Raw variants return the HTTP response without decoding it into a PelmeviaResult, so the
		/// caller reads the status and body.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetAsync()
		{
			var result = await Client.GetAsync($"api/holidaycode");
			return result;
		}

	
		public virtual PelmeviaResult<List<HolidayCodeModel>> Get()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
		}
	
		public virtual async Task<PelmeviaResult<TT>> GetHolidayCodeByIdAsyncAs<TT>(System.Int32 id) where TT : HolidayCodeModel
        {
			// The id goes into the path, so id 5 requests api/holidaycode/5.
			var result = await DecodePelmeviaResult<TT>(Client.GetAsync($"api/holidaycode/{(id)}"));
			return result;
		}

		public virtual PelmeviaResult<TT> GetHolidayCodeByIdAs<TT>(System.Int32 id) where TT : HolidayCodeModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetHolidayCodeByIdAsyncAs<TT>(id));
		}

		public virtual async Task<PelmeviaResult<HolidayCodeModel>> GetHolidayCodeByIdAsync(System.Int32 id)
        {
			var result = await DecodePelmeviaResult<HolidayCodeModel>(Client.GetAsync($"api/holidaycode/{(id)}"));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawGetHolidayCodeByIdAsync(System.Int32 id)
		{
			var result = await Client.GetAsync($"api/holidaycode/{(id)}");
			return result;
		}

	
		public virtual PelmeviaResult<HolidayCodeModel> GetHolidayCodeById(System.Int32 id)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetHolidayCodeByIdAsync(id));
		}
	
		public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel
        {
			// The conversion runs only when a time zone difference is known; otherwise HolCdDate
			// is sent exactly as the caller set it.
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			var result = await DecodePelmeviaResult<TT>(Client.PostAsync($"api/holidaycode", holcd));
			return result;
		}

		public virtual PelmeviaResult<TT> PostAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => PostAsyncAs<TT>(holcd));
		}

		public virtual async Task<PelmeviaResult<HolidayCodeModel>> PostAsync(HolidayCodeModel holcd)
        {
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			var result = await DecodePelmeviaResult<HolidayCodeModel>(Client.PostAsync($"api/holidaycode", holcd));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawPostAsync(HolidayCodeModel holcd)
		{
			// The Raw form still converts the date, so its request body matches the one PostAsync
			// sends.
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			var result = await Client.PostAsync($"api/holidaycode", holcd);
			return result;
		}

	
		public virtual PelmeviaResult<HolidayCodeModel> Post(HolidayCodeModel holcd)
		{
			return Microsoft.Threading.AsyncPump.Run(() => PostAsync(holcd));
		}
	
		public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel
        {
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			// Put sends the model to the collection path with no id in the URL, the same path that
			// Post uses.
			var result = await DecodePelmeviaResult<TT>(Client.PutAsync($"api/holidaycode", holcd));
			return result;
		}

		public virtual PelmeviaResult<TT> PutAs<TT>(HolidayCodeModel holcd) where TT : HolidayCodeModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => PutAsyncAs<TT>(holcd));
		}

		public virtual async Task<PelmeviaResult<HolidayCodeModel>> PutAsync(HolidayCodeModel holcd)
        {
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			var result = await DecodePelmeviaResult<HolidayCodeModel>(Client.PutAsync($"api/holidaycode", holcd));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawPutAsync(HolidayCodeModel holcd)
		{
			if(!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				holcd = In(holcd);
			}
			var result = await Client.PutAsync($"api/holidaycode", holcd);
			return result;
		}

	
		public virtual PelmeviaResult<HolidayCodeModel> Put(HolidayCodeModel holcd)
		{
			return Microsoft.Threading.AsyncPump.Run(() => PutAsync(holcd));
		}
	
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(System.Int32[] ids) where TT : WtResult
        {
			// Each id becomes its own ids parameter: ids {3, 7} give api/holidaycode?ids=3&ids=7,
			// and an empty array leaves a bare trailing '?'. A null array makes Select throw
			// before any request is sent.
			var result = await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync($"api/holidaycode?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"));
			return result;
		}

		public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(System.Int32[] ids) where TT : WtResult
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
		}

		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(System.Int32[] ids)
        {
			var result = await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync($"api/holidaycode?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}"));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawDeleteAsync(System.Int32[] ids)
		{
			var result = await Client.DeleteAsync($"api/holidaycode?{string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())}");
			return result;
		}

	
		public virtual PelmeviaResult<List<WtResult>> Delete(System.Int32[] ids)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAsync(ids));
		}

		public virtual async Task<PelmeviaResult<bool>> ProcessHolidaysAsync(System.DateTime startDate, System.DateTime endDate)
        {
			// Uses the same path as the list call, told apart only by the query. Both dates go out
			// in round-trip "o" format and are escaped, because that format carries ':' and, for
			// values with an offset, '+', which a query string would misread. Unlike post and put,
			// no time zone conversion is applied, and the reply decodes to a single bool.
			var result = await DecodePelmeviaResult<bool>(Client.GetAsync($"api/holidaycode?startDate={Uri.EscapeDataString(startDate.ToString("o"))}&endDate={Uri.EscapeDataString(endDate.ToString("o"))}"));
			return result;
		}

		public virtual async Task<HttpResponseMessage> RawProcessHolidaysAsync(System.DateTime startDate, System.DateTime endDate)
		{
			var result = await Client.GetAsync($"api/holidaycode?startDate={Uri.EscapeDataString(startDate.ToString("o"))}&endDate={Uri.EscapeDataString(endDate.ToString("o"))}");
			return result;
		}

	
		public virtual PelmeviaResult<bool> ProcessHolidays(System.DateTime startDate, System.DateTime endDate)
		{
			return Microsoft.Threading.AsyncPump.Run(() => ProcessHolidaysAsync(startDate, endDate));
		}
	

		/// <summary>
		/// These explicit IClientBase members forward to the inherited Client, Log, Response and
		/// ExtractMessages, so code holding the interface reaches the same instances as code
		/// holding the class.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client => Client;
		IPelmeviaLogging IClientBase.Log => Log;
		HttpResponseMessage IClientBase.Response => Response;
		string IClientBase.ExtractMessages(List<WtResult> Messages) => ExtractMessages(Messages);
	}

}
