using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.Common.Email;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Attendance;
using Pelmevia.MobileAsset.DTO.Enum;
using Pelmevia.MobileAsset.DTO.Mail;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO.Mobile;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	public class PayPeriodClient : ClientExtensions, IPayPeriodClient
	{
		/// <summary>
		/// Overwrites PayPeriodStartDate on the instance passed in and returns that same instance
		/// rather than a copy. A null model is returned as null with nothing converted.
		/// </summary>
		protected ReProcessPayPeriodModel In(ReProcessPayPeriodModel dto)
		{
			// The cast to object forces a reference null check, so any == operator defined on the
			// model type is never invoked here.
			if ((object)dto != null)
			{
				// Only PayPeriodStartDate goes through base.In; every other field of the model is
				// sent unchanged.
				dto.PayPeriodStartDate = base.In(dto.PayPeriodStartDate);
			}
			return dto;
		}
		/// <summary>
		/// No time zone id is passed here, so the base class receives none.
		/// </summary>
		public PayPeriodClient(IPelmeviaHttpClient httpClient)
			: base(httpClient, new PelmeviaTraceLogging())
		{
		}

		/// <summary>
		/// timezoneInfoId may be omitted. It defaults to null and is handed to the base class
		/// as-is.
		/// </summary>
		public PayPeriodClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
			: base(httpClient, log, timezoneInfoId)
		{
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="managerId">integer managerId parameter</param>
		/// <param name="model">GridRequestModel model parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;GridFilterResultModel&gt; (two return types are possible, see RawGetPayPeriodsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<TT>> GetPayPeriodsAsyncAs<TT>(int managerId, GridRequestModel model) where TT : GridFilterResultModel
		{
			// managerId travels in the query string and the grid model is the POST body.
			// GetPayPeriodsAsync and RawGetPayPeriodsAsync build the same URL, so all three must
			// change together.
			var result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/pay-period/getusingserversidefilter?" + $"managerId={managerId}", model));
			return result;
		}
		public virtual PelmeviaResult<TT> GetPayPeriodsAs<TT>(int managerId, GridRequestModel model) where TT : GridFilterResultModel
		{
			// AsyncPump.Run blocks the calling thread until the async call finishes and then
			// returns its result. Every synchronous wrapper in this class follows the same
			// pattern.
			return AsyncPump.Run(() => GetPayPeriodsAsyncAs<TT>(managerId, model));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="managerId">integer managerId parameter</param>
		/// <param name="model">GridRequestModel model parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;GridFilterResultModel&gt; (two return types are possible, see RawGetPayPeriodsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetPayPeriodsAsync(int managerId, GridRequestModel model)
		{
			var result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/pay-period/getusingserversidefilter?" + $"managerId={managerId}", model));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodsAsync(int managerId, GridRequestModel model)
		{
			// The response is returned undecoded. The caller owns this HttpResponseMessage and is
			// responsible for reading and disposing it.
			var result = await Client.PostAsync("api/pay-period/getusingserversidefilter?" + $"managerId={managerId}", model);
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodsAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="managerId">integer managerId parameter</param>
		/// <param name="model">GridRequestModel model parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;GridFilterResultModel&gt; (two return types are possible, see RawGetPayPeriodsAsync for raw return)</returns>
		public virtual PelmeviaResult<GridFilterResultModel> GetPayPeriods(int managerId, GridRequestModel model)
		{
			return AsyncPump.Run(() => GetPayPeriodsAsync(managerId, model));
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <param name="employeeId">integer employeeId parameter</param>
		/// <param name="includeInOutPunch">boolean includeInOutPunch parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;EmployeePayPeriodModel&gt; (two return types are possible, see RawGetPayPeriodAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<TT>> GetPayPeriodAsyncAs<TT>(int payPeriodId, int employeeId, bool includeInOutPunch) where TT : EmployeePayPeriodModel
		{
			// The bool is written through its default ToString, so the last path segment is "True"
			// or "False" with a capital letter. For example, 12, 34 and true give
			// "api/pay-period/12/34/True".
			var result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/pay-period/" + $"{payPeriodId}/{employeeId}/{includeInOutPunch}"));
			return result;
		}
		public virtual PelmeviaResult<TT> GetPayPeriodAs<TT>(int payPeriodId, int employeeId, bool includeInOutPunch) where TT : EmployeePayPeriodModel
		{
			return AsyncPump.Run(() => GetPayPeriodAsyncAs<TT>(payPeriodId, employeeId, includeInOutPunch));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <param name="employeeId">integer employeeId parameter</param>
		/// <param name="includeInOutPunch">boolean includeInOutPunch parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;EmployeePayPeriodModel&gt; (two return types are possible, see RawGetPayPeriodAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<EmployeePayPeriodModel>> GetPayPeriodAsync(int payPeriodId, int employeeId, bool includeInOutPunch)
		{
			var result = await DecodePelmeviaResult<EmployeePayPeriodModel>(Client.GetAsync("api/pay-period/" + $"{payPeriodId}/{employeeId}/{includeInOutPunch}"));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodAsync(int payPeriodId, int employeeId, bool includeInOutPunch)
		{
			var result = await Client.GetAsync("api/pay-period/" + $"{payPeriodId}/{employeeId}/{includeInOutPunch}");
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <param name="employeeId">integer employeeId parameter</param>
		/// <param name="includeInOutPunch">boolean includeInOutPunch parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;EmployeePayPeriodModel&gt; (two return types are possible, see RawGetPayPeriodAsync for raw return)</returns>
		public virtual PelmeviaResult<EmployeePayPeriodModel> GetPayPeriod(int payPeriodId, int employeeId, bool includeInOutPunch)
		{
			return AsyncPump.Run(() => GetPayPeriodAsync(payPeriodId, employeeId, includeInOutPunch));
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;WeekTotals&gt;&gt; (two return types are possible, see RawGetPayPeriodWeekTotalsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<TT>>> GetPayPeriodWeekTotalsAsyncAs<TT>(int payPeriodEmployeeId) where TT : WeekTotals
		{
			// Week totals are keyed by payPeriodEmployeeId, which is a different id from the
			// payPeriodId used by the pay-period and adjustments calls.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/pay-period/week-totals/" + $"{payPeriodEmployeeId}"));
			return result;
		}
		public virtual PelmeviaResult<List<TT>> GetPayPeriodWeekTotalsAs<TT>(int payPeriodEmployeeId) where TT : WeekTotals
		{
			return AsyncPump.Run(() => GetPayPeriodWeekTotalsAsyncAs<TT>(payPeriodEmployeeId));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;WeekTotals&gt;&gt; (two return types are possible, see RawGetPayPeriodWeekTotalsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<WeekTotals>>> GetPayPeriodWeekTotalsAsync(int payPeriodEmployeeId)
		{
			var result = await DecodePelmeviaResult<List<WeekTotals>>(Client.GetAsync("api/pay-period/week-totals/" + $"{payPeriodEmployeeId}"));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodWeekTotalsAsync(int payPeriodEmployeeId)
		{
			var result = await Client.GetAsync("api/pay-period/week-totals/" + $"{payPeriodEmployeeId}");
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodWeekTotalsAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;WeekTotals&gt;&gt; (two return types are possible, see RawGetPayPeriodWeekTotalsAsync for raw return)</returns>
		public virtual PelmeviaResult<List<WeekTotals>> GetPayPeriodWeekTotals(int payPeriodEmployeeId)
		{
			return AsyncPump.Run(() => GetPayPeriodWeekTotalsAsync(payPeriodEmployeeId));
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;AdjustmentEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodAdjustmentsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<TT>>> GetPayPeriodAdjustmentsAsyncAs<TT>(int payPeriodId) where TT : AdjustmentEntry
		{
			// Adjustments are looked up by payPeriodId alone, with no employee id in the path.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/pay-period/adjustments/" + $"{payPeriodId}"));
			return result;
		}
		public virtual PelmeviaResult<List<TT>> GetPayPeriodAdjustmentsAs<TT>(int payPeriodId) where TT : AdjustmentEntry
		{
			return AsyncPump.Run(() => GetPayPeriodAdjustmentsAsyncAs<TT>(payPeriodId));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;AdjustmentEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodAdjustmentsAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<AdjustmentEntry>>> GetPayPeriodAdjustmentsAsync(int payPeriodId)
		{
			var result = await DecodePelmeviaResult<List<AdjustmentEntry>>(Client.GetAsync("api/pay-period/adjustments/" + $"{payPeriodId}"));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodAdjustmentsAsync(int payPeriodId)
		{
			var result = await Client.GetAsync("api/pay-period/adjustments/" + $"{payPeriodId}");
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodAdjustmentsAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="payPeriodId">integer payPeriodId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;AdjustmentEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodAdjustmentsAsync for raw return)</returns>
		public virtual PelmeviaResult<List<AdjustmentEntry>> GetPayPeriodAdjustments(int payPeriodId)
		{
			return AsyncPump.Run(() => GetPayPeriodAdjustmentsAsync(payPeriodId));
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PunchHistoryEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodPunchHistoryAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<TT>>> GetPayPeriodPunchHistoryAsyncAs<TT>(int payPeriodEmployeeId) where TT : PunchHistoryEntry
		{
			// Punch history is keyed by payPeriodEmployeeId, the same id that week totals use.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/pay-period/punch-history/" + $"{payPeriodEmployeeId}"));
			return result;
		}
		public virtual PelmeviaResult<List<TT>> GetPayPeriodPunchHistoryAs<TT>(int payPeriodEmployeeId) where TT : PunchHistoryEntry
		{
			return AsyncPump.Run(() => GetPayPeriodPunchHistoryAsyncAs<TT>(payPeriodEmployeeId));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PunchHistoryEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodPunchHistoryAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<PunchHistoryEntry>>> GetPayPeriodPunchHistoryAsync(int payPeriodEmployeeId)
		{
			var result = await DecodePelmeviaResult<List<PunchHistoryEntry>>(Client.GetAsync("api/pay-period/punch-history/" + $"{payPeriodEmployeeId}"));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodPunchHistoryAsync(int payPeriodEmployeeId)
		{
			var result = await Client.GetAsync("api/pay-period/punch-history/" + $"{payPeriodEmployeeId}");
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodPunchHistoryAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="payPeriodEmployeeId">integer payPeriodEmployeeId parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PunchHistoryEntry&gt;&gt; (two return types are possible, see RawGetPayPeriodPunchHistoryAsync for raw return)</returns>
		public virtual PelmeviaResult<List<PunchHistoryEntry>> GetPayPeriodPunchHistory(int payPeriodEmployeeId)
		{
			return AsyncPump.Run(() => GetPayPeriodPunchHistoryAsync(payPeriodEmployeeId));
		}

		/// <summary>
		/// Allows the return type of an API to be specified explicitly via the use of the
		/// generics parameter (TT). it's implied to be a subclass of the original and can be
		/// used to exclude some properties.
		/// </summary>
		/// <param name="previousRecords">integer previousRecords parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PayPeriodDateRange&gt;&gt; (two return types are possible, see RawGetPayPeriodDatesAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<TT>>> GetPayPeriodDatesAsyncAs<TT>(int previousRecords) where TT : PayPeriodDateRange
		{
			// This single-segment route shares the "api/pay-period/" prefix with
			// GetPayPeriodAsync's three-segment route. For example, previousRecords 5 gives
			// "api/pay-period/5", while pay period 12 for employee 34 gives
			// "api/pay-period/12/34/True".
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/pay-period/" + $"{previousRecords}"));
			return result;
		}
		public virtual PelmeviaResult<List<TT>> GetPayPeriodDatesAs<TT>(int previousRecords) where TT : PayPeriodDateRange
		{
			return AsyncPump.Run(() => GetPayPeriodDatesAsyncAs<TT>(previousRecords));
		}

		/// <summary>
		/// Returns the unprocessed data of the HTTP request after DecodeAsync is called.
		/// </summary>
		/// <param name="previousRecords">integer previousRecords parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PayPeriodDateRange&gt;&gt; (two return types are possible, see RawGetPayPeriodDatesAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<List<PayPeriodDateRange>>> GetPayPeriodDatesAsync(int previousRecords)
		{
			var result = await DecodePelmeviaResult<List<PayPeriodDateRange>>(Client.GetAsync("api/pay-period/" + $"{previousRecords}"));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawGetPayPeriodDatesAsync(int previousRecords)
		{
			var result = await Client.GetAsync("api/pay-period/" + $"{previousRecords}");
			return result;
		}

		/// <summary>
		/// Equivalent to GetPayPeriodDatesAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <param name="previousRecords">integer previousRecords parameter</param>
		/// <returns>Typed result of type PelmeviaResult&lt;List&lt;PayPeriodDateRange&gt;&gt; (two return types are possible, see RawGetPayPeriodDatesAsync for raw return)</returns>
		public virtual PelmeviaResult<List<PayPeriodDateRange>> GetPayPeriodDates(int previousRecords)
		{
			return AsyncPump.Run(() => GetPayPeriodDatesAsync(previousRecords));
		}

		/// <returns>Typed result of type PelmeviaResult&lt;String&gt; (two return types are possible, see RawReProcessPayPeriodAsync for raw return)</returns>
		public virtual async Task<PelmeviaResult<string>> ReProcessPayPeriodAsync(ReProcessPayPeriodModel reProcessPayPeriodModel)
		{
			// The start date is converted only when TimeZoneInfoId.IsNull reports a
			// TimeZoneDifference; otherwise the model is posted exactly as the caller built it. In
			// changes the caller's instance in place, so reusing the same model for a second call
			// feeds the already converted date back in as input.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				reProcessPayPeriodModel = In(reProcessPayPeriodModel);
			}
			// The body is the model after any conversion above, and the decoded payload is
			// expected as a string.
			var result = await DecodePelmeviaResult<string>(Client.PostAsync("api/pay-period/reprocess", reProcessPayPeriodModel));
			return result;
		}
		public virtual async Task<HttpResponseMessage> RawReProcessPayPeriodAsync(ReProcessPayPeriodModel reProcessPayPeriodModel)
		{
			// Keep this conversion guard identical to ReProcessPayPeriodAsync, so the raw and
			// decoded calls send the same start date for the same input.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				reProcessPayPeriodModel = In(reProcessPayPeriodModel);
			}
			var result = await Client.PostAsync("api/pay-period/reprocess", reProcessPayPeriodModel);
			return result;
		}

		/// <summary>
		/// Equivalent to ReProcessPayPeriodAsync but does not use async/await. Returns the unprocessed data
		/// of the HTTP request.
		/// </summary>
		/// <returns>Typed result of type PelmeviaResult&lt;String&gt; (two return types are possible, see RawReProcessPayPeriodAsync for raw return)</returns>
		public virtual PelmeviaResult<string> ReProcessPayPeriod(ReProcessPayPeriodModel reProcessPayPeriodModel)
		{
			return AsyncPump.Run(() => ReProcessPayPeriodAsync(reProcessPayPeriodModel));
		}

		#region IClientBase

		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IClientBase reference. It returns the same Client that the request methods use.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client
		{
			get
			{
				return Client;
			}
		}

		IPelmeviaLogging IClientBase.Log
		{
			get
			{
				return Log;
			}
		}

		/// <summary>
		/// Returns whatever the base class holds in Response; this class never sets it.
		/// </summary>
		HttpResponseMessage IClientBase.Response
		{
			get
			{
				return Response;
			}
		}

		/// <summary>
		/// Forwards to the base implementation unchanged. Being explicit, it is visible only
		/// through IClientBase.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}

		#endregion IClientBase
	}
}
