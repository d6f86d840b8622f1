/*
 * Wraps the configuration-log endpoints under api/zuoraconfiglog: a grid query posted as a
 * GridRequestModel, a paged read by startAt and pageSize, insert, delete by Guid, and delete by an
 * oldest date to keep. Each call has a decoded async form, a Raw form returning the
 * HttpResponseMessage, and synchronous AsyncPump wrappers, with generic As forms for the two
 * reads. Only the insert path changes data before sending: when the base holds a time-zone
 * difference, In shifts the model's LogTime before the POST. Reads and the date-based delete pass
 * values through without that conversion.
 */
using Pelmevia.Authentication.Interface;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.Common.Email.Interface;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.Common.Constants;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.Web.Proxy.Behavior;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Extensions;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using Kendo.Mvc;

using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	public class ZuoraConfigLogClient
		: ClientExtensions, IZuoraConfigLogClient
	{
		/// <summary>
		/// Changes the given model in place and returns the same reference, so after an insert the
		/// caller's own object holds the converted LogTime; a null model comes back unchanged and
		/// is posted as null.
		/// </summary>
		protected ZuoraConfigLogModel In(ZuoraConfigLogModel dto)
		{
			if (dto != null)
			{
				// Calls the inherited In overload that matches the type of LogTime; only this
				// field is converted.
				dto.LogTime = In(dto.LogTime);
			}
			return dto;
		}

		public ZuoraConfigLogClient(IPelmeviaHttpClient httpClient)
			: base(httpClient, new PelmeviaTraceLogging(null)) { }

		/// <summary>
		/// The time-zone id given here decides whether TimeZoneDifference is set, and with it
		/// whether inserts convert LogTime.
		/// </summary>
		public ZuoraConfigLogClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
			: base(httpClient, log, timezoneInfoId) { }


		/// <summary>
		/// Decodes into WtConfigLog rather than ZuoraConfigLogModel, which is why TT is constrained
		/// to WtConfigLog here; the grid request travels in the POST body, not the query string.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetConfigLogKendoAsyncAs<TT>(GridRequestModel gridRequest)
			where TT : WtConfigLog
		{
			var result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(@"api/zuoraconfiglog/KendoGrid", gridRequest), @"GetConfigLogKendoAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetConfigLogKendoAs<TT>(GridRequestModel gridRequest)
			where TT : WtConfigLog
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetConfigLogKendoAsyncAs<TT>(gridRequest));
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<WtConfigLog>>> GetConfigLogKendoAsync(GridRequestModel gridRequest)
		{
			var result = await DecodePelmeviaResult<List<WtConfigLog>>(Client.PostAsync(@"api/zuoraconfiglog/KendoGrid", gridRequest), @"GetConfigLogKendoAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetConfigLogKendoAsync(GridRequestModel gridRequest)
		{
			HttpResponseMessage result = await Client.PostAsync(@"api/zuoraconfiglog/KendoGrid", gridRequest);
			return result;
		}

		public virtual PelmeviaResult<List<WtConfigLog>> GetConfigLogKendo(GridRequestModel gridRequest)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetConfigLogKendoAsync(gridRequest));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetConfigLogAsyncAs<TT>(int startAt, int pageSize)
			where TT : ZuoraConfigLogModel
		{
			// Both values go into the query unchecked, so startAt 20 and pageSize 10 give
			// api/zuoraconfiglog?startAt=20&pageSize=10.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/zuoraconfiglog?startAt=" + startAt.ToString() + @"&pageSize=" + pageSize.ToString()), @"GetConfigLogAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<List<TT>> GetConfigLogAs<TT>(int startAt, int pageSize)
			where TT : ZuoraConfigLogModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetConfigLogAsyncAs<TT>(startAt, pageSize));
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<ZuoraConfigLogModel>>> GetConfigLogAsync(int startAt, int pageSize)
		{
			var result = await DecodePelmeviaResult<List<ZuoraConfigLogModel>>(Client.GetAsync(@"api/zuoraconfiglog?startAt=" + startAt.ToString() + @"&pageSize=" + pageSize.ToString()), @"GetConfigLogAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetConfigLogAsync(int startAt, int pageSize)
		{
			HttpResponseMessage result = await Client.GetAsync(@"api/zuoraconfiglog?startAt=" + startAt.ToString() + @"&pageSize=" + pageSize.ToString());
			return result;
		}

		public virtual PelmeviaResult<List<ZuoraConfigLogModel>> GetConfigLog(int startAt, int pageSize)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetConfigLogAsync(startAt, pageSize));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> InsertConfigLogAsync(ZuoraConfigLogModel configLog)
		{
			// The same check runs in RawInsertConfigLogAsync; both must stay in step, or raw and
			// decoded inserts would send different times for the same model.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				configLog = In(configLog);
			}
			var result = await DecodePelmeviaResult<bool>(Client.PostAsync(@"api/zuoraconfiglog", configLog), @"InsertConfigLogAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawInsertConfigLogAsync(ZuoraConfigLogModel configLog)
		{
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				configLog = In(configLog);
			}
			HttpResponseMessage result = await Client.PostAsync(@"api/zuoraconfiglog", configLog);
			return result;
		}

		/// <summary>
		/// The conversion happens inside InsertConfigLogAsync, so the synchronous form gets it too.
		/// </summary>
		public virtual PelmeviaResult<bool> InsertConfigLog(ZuoraConfigLogModel configLog)
		{
			return Microsoft.Threading.AsyncPump.Run(() => InsertConfigLogAsync(configLog));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> DeleteConfigLogAsync(Guid id)
		{
			// Guid.ToString() uses the default hyphenated format of hex digits and hyphens, which
			// needs no escaping in a query string.
			var result = await DecodePelmeviaResult<bool>(Client.DeleteAsync(@"api/zuoraconfiglog?id=" + id.ToString()), @"DeleteConfigLogAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteConfigLogAsync(Guid id)
		{
			HttpResponseMessage result = await Client.DeleteAsync(@"api/zuoraconfiglog?id=" + id.ToString());
			return result;
		}

		public virtual PelmeviaResult<bool> DeleteConfigLog(Guid id)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteConfigLogAsync(id));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> DeleteConfigLogByDateAsync(DateTime oldestDateToKeep)
		{
			// The "o" format writes a round-trip timestamp with fractional seconds and, for UTC or
			// local kinds, a Z or offset; EscapeDataString encodes its colons and any plus sign so
			// the value survives the query string. Unlike insert, no time-zone conversion is
			// applied here.
			var result = await DecodePelmeviaResult<bool>(Client.DeleteAsync(@"api/zuoraconfiglog/deleteByDate?oldestDateToKeep=" + Uri.EscapeDataString(oldestDateToKeep.ToString("o"))), @"DeleteConfigLogByDateAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteConfigLogByDateAsync(DateTime oldestDateToKeep)
		{
			HttpResponseMessage result = await Client.DeleteAsync(@"api/zuoraconfiglog/deleteByDate?oldestDateToKeep=" + Uri.EscapeDataString(oldestDateToKeep.ToString("o")));
			return result;
		}

		public virtual PelmeviaResult<bool> DeleteConfigLogByDate(DateTime oldestDateToKeep)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteConfigLogByDateAsync(oldestDateToKeep));
		}


		/// <summary>
		/// Explicit IClientBase members forward to the inherited Client, Log, Response and
		/// ExtractMessages, as in the account client.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client
		{
			get { return Client; }
		}

		IPelmeviaLogging IClientBase.Log
		{
			get { return Log; }
		}

		HttpResponseMessage IClientBase.Response
		{
			get { return Response; }
		}

		string IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}
	}
}
