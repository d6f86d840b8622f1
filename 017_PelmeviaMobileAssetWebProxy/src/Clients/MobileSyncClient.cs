/*
 * Wraps the mobile-sync HTTP endpoints. Seven of them take a ClientDBRequestModel and return a
 * FileDownloadResultModel, and one takes a MobileDataChangeRequest and returns
 * MobileICDataChanges. Each endpoint is reached through five members: a generic async call that
 * decodes into a caller-chosen subtype, a non-generic async call, a raw async call returning the
 * HttpResponseMessage, and two blocking wrappers that run the async calls through AsyncPump. All
 * of them POST the request body as given, without the In conversion that MobilePunchClient
 * applies, and all use the base class's Client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using Pelmevia.Common.Enum;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Kendo.Mvc.UI;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// IClientBase is implemented explicitly at the end of the class, so those members are
    /// reachable only through an IClientBase reference.
    /// </summary>
    public class MobileSyncClient : ClientExtensions, IMobileSyncClient, IClientBase
    {

        /// <summary>
        /// Uses a new PelmeviaTraceLogging as the log and passes no time zone id to the base
        /// constructor.
        /// </summary>
        public MobileSyncClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }

        /// <summary>
        /// timezoneInfoId may be left null; it goes straight to the base constructor, and no member
        /// of this class reads it.
        /// </summary>
        public MobileSyncClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }





     
        /// <summary>
        /// TT lets a caller decode the ac/sdf response into a subtype of FileDownloadResultModel.
        /// The request is the same as in DownloadAcSdfAsync; only the decoded type differs.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadAcSdfAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				// The last argument is this method's own name, passed to DecodePelmeviaResult. Keep it
				// in step if the method is renamed.
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ac/sdf", model), "DownloadAcSdfAsyncAs");
				return result;
		}
		
		/// <summary>
		/// Blocks the calling thread by running DownloadAcSdfAsyncAs through AsyncPump.Run, then
		/// returns its result.
		/// </summary>
		public virtual PelmeviaResult<TT> DownloadAcSdfAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			return AsyncPump.Run(() => this.DownloadAcSdfAsyncAs<TT>(model));
		}



        /// <summary>
        /// The POST task is handed to DecodePelmeviaResult without being awaited. Awaiting the
        /// decode yields a PelmeviaResult rather than the HttpResponseMessage itself.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadAcSdfAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ac/sdf", model), "DownloadAcSdfAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadAcSdfAsync(ClientDBRequestModel model)

            	{
				// This is the same POST as DownloadAcSdfAsync, but nothing is decoded, and the
				// status code and body are left for the caller to read.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ac/sdf", model);
				return result;
		}
		
		/// <summary>
		/// Blocking form of DownloadAcSdfAsync, which holds the calling thread for the whole
		/// request.
		/// </summary>
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadAcSdf(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadAcSdfAsync(model));
		}
     
        /// <summary>
        /// Follows the same pattern as the ac/sdf group, aimed at api/mobile-sync/download/ac/sql.
        /// The route string is repeated in each of the group's three request-sending members, so a
        /// route change has to be made in all three.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadAcSqlAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ac/sql", model), "DownloadAcSqlAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadAcSqlAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			// Blocking counterpart of DownloadAcSqlAsyncAs; TT is passed through unchanged.
			return AsyncPump.Run(() => this.DownloadAcSqlAsyncAs<TT>(model));
		}



        /// <summary>
        /// Decodes into FileDownloadResultModel itself; DownloadAcSqlAsyncAs is the form for a
        /// derived type.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadAcSqlAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ac/sql", model), "DownloadAcSqlAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadAcSqlAsync(ClientDBRequestModel model)

            	{
				// Returns the ac/sql response as received, without passing it through
				// DecodePelmeviaResult.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ac/sql", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadAcSql(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadAcSqlAsync(model));
		}
     
        /// <summary>
        /// Targets ic/sdf. Its WIFI counterpart, DownloadICSDFDatabaseWIFIAsyncAs, posts the same
        /// model type to this route with /wifi appended.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadICSDFDatabaseAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ic/sdf", model), "DownloadICSDFDatabaseAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadICSDFDatabaseAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			// Runs DownloadICSDFDatabaseAsyncAs to completion on the calling thread.
			return AsyncPump.Run(() => this.DownloadICSDFDatabaseAsyncAs<TT>(model));
		}



        /// <summary>
        /// Sends the same ic/sdf POST as the generic form and decodes the result as
        /// FileDownloadResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadICSDFDatabaseAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ic/sdf", model), "DownloadICSDFDatabaseAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadICSDFDatabaseAsync(ClientDBRequestModel model)

            	{
				// Raw ic/sdf response, with decoding left to the caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ic/sdf", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadICSDFDatabase(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadICSDFDatabaseAsync(model));
		}
     
        /// <summary>
        /// Targets ic/sqlite. Apart from the route and the name argument given to the decoder,
        /// these five members match the ic/sdf group.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadICSQLiteDatabaseAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ic/sqlite", model), "DownloadICSQLiteDatabaseAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadICSQLiteDatabaseAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			return AsyncPump.Run(() => this.DownloadICSQLiteDatabaseAsyncAs<TT>(model));
		}



        /// <summary>
        /// Decodes the ic/sqlite response as FileDownloadResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadICSQLiteDatabaseAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ic/sqlite", model), "DownloadICSQLiteDatabaseAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadICSQLiteDatabaseAsync(ClientDBRequestModel model)

            	{
				// Raw ic/sqlite response, with decoding left to the caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ic/sqlite", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadICSQLiteDatabase(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadICSQLiteDatabaseAsync(model));
		}
     
        /// <summary>
        /// The WIFI variants differ from the plain ic/sdf calls only in the trailing /wifi segment
        /// of the route; the request and result types are the same.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadICSDFDatabaseWIFIAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ic/sdf/wifi", model), "DownloadICSDFDatabaseWIFIAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadICSDFDatabaseWIFIAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			return AsyncPump.Run(() => this.DownloadICSDFDatabaseWIFIAsyncAs<TT>(model));
		}



        /// <summary>
        /// Decodes the ic/sdf/wifi response as FileDownloadResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadICSDFDatabaseWIFIAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ic/sdf/wifi", model), "DownloadICSDFDatabaseWIFIAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadICSDFDatabaseWIFIAsync(ClientDBRequestModel model)

            	{
				// Raw ic/sdf/wifi response, with decoding left to the caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ic/sdf/wifi", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadICSDFDatabaseWIFI(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadICSDFDatabaseWIFIAsync(model));
		}
     
        /// <summary>
        /// This is the ic/sqlite counterpart of the WIFI group above and posts to ic/sqlite/wifi.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadICSQLiteDatabaseWIFIAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/ic/sqlite/wifi", model), "DownloadICSQLiteDatabaseWIFIAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadICSQLiteDatabaseWIFIAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			return AsyncPump.Run(() => this.DownloadICSQLiteDatabaseWIFIAsyncAs<TT>(model));
		}



        /// <summary>
        /// Decodes the ic/sqlite/wifi response as FileDownloadResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadICSQLiteDatabaseWIFIAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/ic/sqlite/wifi", model), "DownloadICSQLiteDatabaseWIFIAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadICSQLiteDatabaseWIFIAsync(ClientDBRequestModel model)

            	{
				// Raw ic/sqlite/wifi response, with decoding left to the caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/ic/sqlite/wifi", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadICSQLiteDatabaseWIFI(ClientDBRequestModel model)
		{
			return AsyncPump.Run(() => this.DownloadICSQLiteDatabaseWIFIAsync(model));
		}
     
        /// <summary>
        /// Unlike the other groups, this one posts a MobileDataChangeRequest, and TT is constrained
        /// to MobileICDataChanges, so the generic form can only decode into that type or a subtype
        /// of it.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetICDataChangeAsyncAs<TT>(MobileDataChangeRequest request)
            	where TT : Pelmevia.MobileAsset.DTO.MobileICDataChanges

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/data_changes/ic", request), "GetICDataChangeAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> GetICDataChangeAs<TT>(MobileDataChangeRequest request)
			where TT : Pelmevia.MobileAsset.DTO.MobileICDataChanges
		{
			// Blocking counterpart of GetICDataChangeAsyncAs.
			return AsyncPump.Run(() => this.GetICDataChangeAsyncAs<TT>(request));
		}



        /// <summary>
        /// The non-generic form decodes into MobileICDataChanges itself.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.MobileICDataChanges>> GetICDataChangeAsync(MobileDataChangeRequest request)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.MobileICDataChanges> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.MobileICDataChanges>(Client.PostAsync("api/mobile-sync/data_changes/ic", request), "GetICDataChangeAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawGetICDataChangeAsync(MobileDataChangeRequest request)

            	{
				// Raw form of the data_changes/ic call; the request object is sent as given and
				// the response is returned undecoded.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/data_changes/ic", request);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.MobileICDataChanges> GetICDataChange(MobileDataChangeRequest request)
		{
			return AsyncPump.Run(() => this.GetICDataChangeAsync(request));
		}
     
        /// <summary>
        /// The pt/sql group has the same shape as ac/sql: a ClientDBRequestModel goes in and a
        /// FileDownloadResultModel comes out.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DownloadPtSqlAsyncAs<TT>(ClientDBRequestModel model)
            	where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel

            	{
				PelmeviaResult<TT> result =  await this.DecodePelmeviaResult<TT>(Client.PostAsync("api/mobile-sync/download/pt/sql", model), "DownloadPtSqlAsyncAs");
				return result;
		}
		
		public virtual PelmeviaResult<TT> DownloadPtSqlAs<TT>(ClientDBRequestModel model)
			where TT : Pelmevia.MobileAsset.DTO.FileDownloadResultModel
		{
			return AsyncPump.Run(() => this.DownloadPtSqlAsyncAs<TT>(model));
		}



        /// <summary>
        /// Decodes the pt/sql response as FileDownloadResultModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>> DownloadPtSqlAsync(ClientDBRequestModel model)

            	{
				PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> result =  await this.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel>(Client.PostAsync("api/mobile-sync/download/pt/sql", model), "DownloadPtSqlAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawDownloadPtSqlAsync(ClientDBRequestModel model)

            	{
				// Raw pt/sql response, with decoding left to the caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-sync/download/pt/sql", model);
				return result;
		}
		
		public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.FileDownloadResultModel> DownloadPtSql(ClientDBRequestModel model)
		{
			// Returns whatever PelmeviaResult DownloadPtSqlAsync produces, after blocking until it
			// completes.
			return AsyncPump.Run(() => this.DownloadPtSqlAsync(model));
		}

		/// <summary>
		/// The explicit IClientBase members forward to the base class's Client, Log, Response and
		/// ExtractMessages, so the interface sees the same client and log the methods above use.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client
		{
			get { return base.Client; }
		}

		IPelmeviaLogging IClientBase.Log
		{
			get { return base.Log; }
		}

		/// <summary>
		/// Returned as the base class holds it; no member of this class sets it.
		/// </summary>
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
