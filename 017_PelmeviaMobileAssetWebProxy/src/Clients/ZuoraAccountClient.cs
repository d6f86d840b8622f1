/*
 * Wraps the account endpoints under api/zuoraaccount as typed calls over the injected
 * IPelmeviaHttpClient: list all, fetch by id, create by POST, update by PUT and delete. Each
 * operation has an async form that decodes the response through the inherited
 * DecodePelmeviaResult, a Raw form that returns the HttpResponseMessage undecoded, and synchronous
 * wrappers that run the async form through AsyncPump. Reads, creates and updates also have a
 * generic As form that decodes into a caller-chosen subtype of ZuoraAccountModel; delete has none.
 * Client, Log and Response come from the ClientExtensions base, and the class declares no fields
 * of its own.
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
	public class ZuoraAccountClient
		: ClientExtensions, IZuoraAccountClient
	{
		/// <summary>
		/// Uses a PelmeviaTraceLogging built with null as the logger and passes no time-zone id to
		/// the base.
		/// </summary>
		public ZuoraAccountClient(IPelmeviaHttpClient httpClient)
			: base(httpClient, new PelmeviaTraceLogging(null)) { }

		/// <summary>
		/// timezoneInfoId may stay null; this class never reads it and only forwards it to the
		/// base.
		/// </summary>
		public ZuoraAccountClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
			: base(httpClient, log, timezoneInfoId) { }


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<TT>>> GetAccountsAsyncAs<TT>()
			where TT : ZuoraAccountModel
		{
			// The name string goes to DecodePelmeviaResult along with the request; keep it equal
			// to the method name so it identifies the call.
			var result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/zuoraaccount"), @"GetAccountsAsyncAs");
			return result;
		}

		/// <summary>
		/// AsyncPump.Run blocks the caller until the async form completes and returns its result,
		/// so the sync and async forms always use the same route and the same decoding.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetAccountsAs<TT>()
			where TT : ZuoraAccountModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAccountsAsyncAs<TT>());
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<List<ZuoraAccountModel>>> GetAccountsAsync()
		{
			var result = await DecodePelmeviaResult<List<ZuoraAccountModel>>(Client.GetAsync(@"api/zuoraaccount"), @"GetAccountsAsync");
			return result;
		}

		/// <summary>
		/// Skips decoding: the caller gets the response as sent, must check the status code itself,
		/// and owns disposing the message.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetAccountsAsync()
		{
			HttpResponseMessage result = await Client.GetAsync(@"api/zuoraaccount");
			return result;
		}

		public virtual PelmeviaResult<List<ZuoraAccountModel>> GetAccounts()
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAccountsAsync());
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetAccountAsyncAs<TT>(int accountId)
			where TT : ZuoraAccountModel
		{
			// The id is appended as-is with no range check, so 42 gives api/zuoraaccount/42 and 0
			// or a negative id is sent unchanged.
			var result = await DecodePelmeviaResult<TT>(Client.GetAsync(@"api/zuoraaccount/" + accountId.ToString()), @"GetAccountAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> GetAccountAs<TT>(int accountId)
			where TT : ZuoraAccountModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAccountAsyncAs<TT>(accountId));
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<ZuoraAccountModel>> GetAccountAsync(int accountId)
		{
			var result = await DecodePelmeviaResult<ZuoraAccountModel>(Client.GetAsync(@"api/zuoraaccount/" + accountId.ToString()), @"GetAccountAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawGetAccountAsync(int accountId)
		{
			HttpResponseMessage result = await Client.GetAsync(@"api/zuoraaccount/" + accountId.ToString());
			return result;
		}

		public virtual PelmeviaResult<ZuoraAccountModel> GetAccount(int accountId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => GetAccountAsync(accountId));
		}


		/// <summary>
		/// The body is typed as the base model, but the result is decoded as TT, so a caller can
		/// post a plain model and read the reply back as a subtype.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> AddNewAccountAsyncAs<TT>(ZuoraAccountModel account)
			where TT : ZuoraAccountModel
		{
			var result = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/zuoraaccount", account), @"AddNewAccountAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> AddNewAccountAs<TT>(ZuoraAccountModel account)
			where TT : ZuoraAccountModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => AddNewAccountAsyncAs<TT>(account));
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<ZuoraAccountModel>> AddNewAccountAsync(ZuoraAccountModel account)
		{
			var result = await DecodePelmeviaResult<ZuoraAccountModel>(Client.PostAsync(@"api/zuoraaccount", account), @"AddNewAccountAsync");
			return result;
		}

		/// <summary>
		/// Same POST as AddNewAccountAsync without decoding, so a failed insert shows up only in
		/// the returned status code.
		/// </summary>
		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawAddNewAccountAsync(ZuoraAccountModel account)
		{
			HttpResponseMessage result = await Client.PostAsync(@"api/zuoraaccount", account);
			return result;
		}

		public virtual PelmeviaResult<ZuoraAccountModel> AddNewAccount(ZuoraAccountModel account)
		{
			return Microsoft.Threading.AsyncPump.Run(() => AddNewAccountAsync(account));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> UpdateAccountAsyncAs<TT>(ZuoraAccountModel account)
			where TT : ZuoraAccountModel
		{
			// The route carries no id, so the account to change is identified only by what the
			// serialized body carries.
			var result = await DecodePelmeviaResult<TT>(Client.PutAsync(@"api/zuoraaccount", account), @"UpdateAccountAsyncAs");
			return result;
		}

		public virtual PelmeviaResult<TT> UpdateAccountAs<TT>(ZuoraAccountModel account)
			where TT : ZuoraAccountModel
		{
			return Microsoft.Threading.AsyncPump.Run(() => UpdateAccountAsyncAs<TT>(account));
		}

		public virtual async System.Threading.Tasks.Task<PelmeviaResult<ZuoraAccountModel>> UpdateAccountAsync(ZuoraAccountModel account)
		{
			var result = await DecodePelmeviaResult<ZuoraAccountModel>(Client.PutAsync(@"api/zuoraaccount", account), @"UpdateAccountAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawUpdateAccountAsync(ZuoraAccountModel account)
		{
			HttpResponseMessage result = await Client.PutAsync(@"api/zuoraaccount", account);
			return result;
		}

		public virtual PelmeviaResult<ZuoraAccountModel> UpdateAccount(ZuoraAccountModel account)
		{
			return Microsoft.Threading.AsyncPump.Run(() => UpdateAccountAsync(account));
		}


		public virtual async System.Threading.Tasks.Task<PelmeviaResult<bool>> DeleteAccountAsync(int accountId)
		{
			// Unlike the get-by-id routes, the id goes in the query string as accountId, so 42
			// gives api/zuoraaccount?accountId=42.
			var result = await DecodePelmeviaResult<bool>(Client.DeleteAsync(@"api/zuoraaccount?accountId=" + accountId.ToString()), @"DeleteAccountAsync");
			return result;
		}

		public virtual async System.Threading.Tasks.Task<HttpResponseMessage> RawDeleteAccountAsync(int accountId)
		{
			HttpResponseMessage result = await Client.DeleteAsync(@"api/zuoraaccount?accountId=" + accountId.ToString());
			return result;
		}

		public virtual PelmeviaResult<bool> DeleteAccount(int accountId)
		{
			return Microsoft.Threading.AsyncPump.Run(() => DeleteAccountAsync(accountId));
		}


		/// <summary>
		/// These explicit implementations expose the inherited Client, Log, Response and
		/// ExtractMessages through IClientBase; they are reachable only through an IClientBase
		/// reference and add no behaviour.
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
