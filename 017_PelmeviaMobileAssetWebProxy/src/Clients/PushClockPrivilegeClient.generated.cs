using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;

using Microsoft.Threading;
using Newtonsoft.Json;

using Pelmevia.Common.Class;

using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.Common.Reports.DTO;


using Pelmevia.MobileAsset.Model;
using MAEntities = Pelmevia.MobileAsset.DTO.PelmeviaEntities;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #region PushClockPrivilegeClient

    /// <summary>Proxy for PushClockPrivilege controller</summary>
    public class PushClockPrivilegeClient : ClientExtensions, Interfaces.IPushClockPrivilegeClient
    {

        #region Constructors

		/// <summary>Constructs the mobile Asset PushClockPrivilege client client.
        /// <param name="httpClient">An http client object with appropriately configured authentication header.
		/// This client decodes web api data into obects and provides a
		/// C# interface to the equivalent remote web api functionality defined below
		///</param></summary> 
        public PushClockPrivilegeClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        {
        }

		/// <summary> Constructs the mobile Asset PushClockPrivilege client client.
        /// <param name="httpClient">An http client object with appropriately configured authentication header.
        /// <param name="log">The log object to use to write log messages. 
		/// <param name="timezoneInfoId">Optional timezone override for decoding returned dates.
		/// This client decodes web api data into obects and provides a
		/// C# interface to the equivalent remote web api functionality defined below
		///</param></summary> 
        public PushClockPrivilegeClient(
            Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, 
            Pelmevia.Common.Interface.IPelmeviaLogging log, 
            Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId=null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        #endregion

        #region GetAsyncAs

        /// <summary> Return all mobileAsset.pushClockPrivilege as a List of a type derived from PushClockPrivilegeModel
		/// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : PushClockPrivilegeModel
        {

            // Same URL as GetAsync. The "As" form changes only the type the response is decoded
            // into, not the request sent.
            var request_ = Client.GetAsync("api/pushclockprivilege");
            // The pending request task itself, not its result, is handed to DecodePelmeviaResult.
            // This await yields the PelmeviaResult that it produces.
            var result_ = await DecodePelmeviaResult<List<TT>>(request_);

            return result_;
        }

	        #endregion

        #region GetAs

        ///<summary>
        /// Return all mobileAsset.pushClockPrivilege as a List of a type derived from PushClockPrivilegeModel
		///</summary> 
		public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : PushClockPrivilegeModel
        {
            // AsyncPump.Run blocks the calling thread until the task completes, running the task's
            // continuations on that same thread. This lets the blocking form be called from a
            // thread with a synchronization context without blocking on a continuation that needs
            // that thread.
            return AsyncPump.Run(delegate { return GetAsyncAs<TT>(); });
        }

	        #endregion

        #region GetAsync

        /// <summary> Return all mobileAsset.pushClockPrivilege as a List<PushClockPrivilegeModel>
		/// </summary>
        public virtual async Task<PelmeviaResult<List<PushClockPrivilegeModel>>> GetAsync()
        {

            // Same URL as GetAsyncAs. Here the result is decoded to the base
            // PushClockPrivilegeModel.
            var request_ = Client.GetAsync("api/pushclockprivilege");
            var result_ = await DecodePelmeviaResult<List<PushClockPrivilegeModel>>(request_);

            return result_;
        }

		/// <summary> Return all mobileAsset.pushClockPrivilege as a HttpResponseMessage
		/// This is an alternative to the regular GetAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawGetAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {

            // The response comes back as received, with no status check and no decoding, so a
            // failed status still returns normally. Disposing the HttpResponseMessage is left to
            // the caller.
            HttpResponseMessage response = await Client.GetAsync("api/pushclockprivilege");
            return response;
        }
		#endregion

		#region Get
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Return all mobileAsset.pushClockPrivilege as a List <PushClockPrivilegeModel >
		///</summary> 
		public virtual PelmeviaResult<List<PushClockPrivilegeModel>> Get()
        {
            // Blocking wrapper over GetAsync via AsyncPump.Run, for the same reason as GetAs.
            return AsyncPump.Run(delegate { return GetAsync(); });
        }
        #endregion

        #region GetPushClockPrivilegeByIdAsyncAs

        /// <summary> Get one mobileAsset.pushClockPrivilege as a single item of a type derived from PushClockPrivilegeModel
		/// <param name="id">(path) The id of the item to get. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetPushClockPrivilegeByIdAsyncAs<TT>(int id) where TT : PushClockPrivilegeModel
        {

            // An int id needs no escaping in the path. For example, id 42 gives
            // "api/pushclockprivilege/42", and a negative id is sent as it is, as
            // "api/pushclockprivilege/-1".
            var request_ = Client.GetAsync("api/pushclockprivilege/" + id);
            var result_ = await DecodePelmeviaResult<TT>(request_);

            return result_;
        }

#endregion

#region GetPushClockPrivilegeByIdAs

        ///<summary>
        /// Get one mobileAsset.pushClockPrivilege as a single item of a type derived from PushClockPrivilegeModel
		/// <param name="id">(path) The id of the item to get. </param>
		///</summary> 
		public virtual PelmeviaResult<TT> GetPushClockPrivilegeByIdAs<TT>(int id) where TT : PushClockPrivilegeModel
        {
            // Blocking wrapper through AsyncPump.Run. The id is passed through unchanged.
            return AsyncPump.Run(delegate { return GetPushClockPrivilegeByIdAsyncAs<TT>(id); });
        }

#endregion

#region GetPushClockPrivilegeByIdAsync

        /// <summary> Get one mobileAsset.pushClockPrivilege as a single <PushClockPrivilegeModel > item
		/// <param name="id">(path) The id of the item to get. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<PushClockPrivilegeModel>> GetPushClockPrivilegeByIdAsync(int id)
        {

            // Same path building as GetPushClockPrivilegeByIdAsyncAs. Only the decoded type
            // differs.
            var request_ = Client.GetAsync("api/pushclockprivilege/" + id);
            var result_ = await DecodePelmeviaResult<PushClockPrivilegeModel>(request_);

            return result_;
        }

		/// <summary> Get one mobileAsset.pushClockPrivilege as a HttpResponseMessage
		/// This is an alternative to the regular GetPushClockPrivilegeByIdAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawGetPushClockPrivilegeByIdAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// <param name="id">(path) The id of the item to get. </param>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPushClockPrivilegeByIdAsync(int id)
        {

            // Same request as GetPushClockPrivilegeByIdAsync. The status is not checked, and the
            // caller decodes and disposes the response.
            HttpResponseMessage response = await Client.GetAsync("api/pushclockprivilege/" + id);
            return response;
        }
		#endregion

		#region GetPushClockPrivilegeById
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Get one mobileAsset.pushClockPrivilege as a single <PushClockPrivilegeModel > item
		/// <param name="id">(path) The id of the item to get. </param>
		///</summary> 
		public virtual PelmeviaResult<PushClockPrivilegeModel> GetPushClockPrivilegeById(int id)
        {
            // Blocking wrapper over GetPushClockPrivilegeByIdAsync through AsyncPump.Run.
            return AsyncPump.Run(delegate { return GetPushClockPrivilegeByIdAsync(id); });
        }
        #endregion

        #region PostAsyncAs

        /// <summary> Add a new database instance of an <PushClockPrivilegeModel>, decoding the result as a type derived from PushClockPrivilegeModel
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to add a new database instance</param>
		/// </summary>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(PushClockPrivilegeModel privilegeModel) where TT : PushClockPrivilegeModel
        {

            // Same request as PostAsync. TT affects only how the response is decoded, not what is
            // sent.
            var request_ = Client.PostAsync("api/pushclockprivilege", privilegeModel);
            // The pending post task is handed over unawaited, as in the other decoded calls.
            var result_ = await DecodePelmeviaResult<TT>(request_);
            return result_;
        }

#endregion

#region PostAs

        ///<summary>
        /// Add a new database instance of an <PushClockPrivilegeModel>, decoding the result as a type derived from PushClockPrivilegeModel
		/// <param name="privilegeModel">An <PushClockPrivilegeModel> object to use to add a new database instance</param>
		///</summary> 
		public virtual PelmeviaResult<TT> PostAs<TT>(PushClockPrivilegeModel privilegeModel) where TT : PushClockPrivilegeModel
        {
            // Blocking wrapper through AsyncPump.Run. The model is captured by the delegate and
            // sent as it is when the pump runs.
            return AsyncPump.Run(delegate { return PostAsyncAs<TT>(privilegeModel); });
        }

#endregion

#region PostAsync

        /// <summary> Add a new database instance of an <PushClockPrivilegeModel>
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to add a new database instance</param>
		/// </summary>
        public virtual async Task<PelmeviaResult<PushClockPrivilegeModel>> PostAsync(PushClockPrivilegeModel privilegeModel)
        {

            // The model is handed to Client.PostAsync as it is. This method does no checking of
            // its fields.
            var request_ = Client.PostAsync("api/pushclockprivilege", privilegeModel);
            var result_ = await DecodePelmeviaResult<PushClockPrivilegeModel>(request_);
            return result_;
        }

		/// <summary> Add a new database instance of an <PushClockPrivilegeModel>
		/// This is an alternative to the regular PostAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawPostAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to add a new database instance</param>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawPostAsync(PushClockPrivilegeModel privilegeModel)
        {

            // Same request as PostAsync. A failed status is returned like any other response
            // instead of being decoded.
            HttpResponseMessage response = await Client.PostAsync("api/pushclockprivilege", privilegeModel);
            return response;
        }
		#endregion

		#region Post
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Add a new database instance of an <PushClockPrivilegeModel>
		/// <param name="privilegeModel">An <PushClockPrivilegeModel> object to use to add a new database instance</param>
		///</summary> 
		public virtual PelmeviaResult<PushClockPrivilegeModel> Post(PushClockPrivilegeModel privilegeModel)
        {
            // Blocking wrapper over PostAsync through AsyncPump.Run.
            return AsyncPump.Run(delegate { return PostAsync(privilegeModel); });
        }
        #endregion

        #region PutAsyncAs

        /// <summary> Update a database instance of an <PushClockPrivilegeModel>, decoding the result as a type derived from PushClockPrivilegeModel
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to update an existing database instance</param>
		/// </summary>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(PushClockPrivilegeModel privilegeModel) where TT : PushClockPrivilegeModel
        {

            // No id goes in the path. The row to update is identified only by what the body model
            // carries.
            var request_ = Client.PutAsync("api/pushclockprivilege", privilegeModel);
            // The pending put task is handed over unawaited, as in the other decoded calls.
            var result_ = await DecodePelmeviaResult<TT>(request_);

            return result_;
        }

#endregion

#region PutAs

        ///<summary>
        /// Update a database instance of an <PushClockPrivilegeModel>, decoding the result as a type derived from PushClockPrivilegeModel
		/// <param name="privilegeModel">An <PushClockPrivilegeModel> object to use to update an existing database instance</param>
		///</summary> 
		public virtual PelmeviaResult<TT> PutAs<TT>(PushClockPrivilegeModel privilegeModel) where TT : PushClockPrivilegeModel
        {
            // Blocking wrapper over PutAsyncAs through AsyncPump.Run.
            return AsyncPump.Run(delegate { return PutAsyncAs<TT>(privilegeModel); });
        }

#endregion

#region PutAsync

        /// <summary> Update a database instance of an <PushClockPrivilegeModel>
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to update an existing database instance</param>
		/// </summary>
        public virtual async Task<PelmeviaResult<PushClockPrivilegeModel>> PutAsync(PushClockPrivilegeModel privilegeModel)
        {

            // Same collection URL as PutAsyncAs, so here too the target row comes only from the
            // body.
            var request_ = Client.PutAsync("api/pushclockprivilege", privilegeModel);
            var result_ = await DecodePelmeviaResult<PushClockPrivilegeModel>(request_);

            return result_;
        }

		/// <summary> Update a database instance of an <PushClockPrivilegeModel>
		/// This is an alternative to the regular PutAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawPutAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// <param name="privilegeModel">(body) An  <PushClockPrivilegeModel> object to use to update an existing database instance</param>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawPutAsync(PushClockPrivilegeModel privilegeModel)
        {

            // Same request as PutAsync, body included. Only the decoding is skipped.
            HttpResponseMessage response = await Client.PutAsync("api/pushclockprivilege", privilegeModel);
            return response;
        }
		#endregion

		#region Put
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Update a database instance of an <PushClockPrivilegeModel>
		/// <param name="privilegeModel">An <PushClockPrivilegeModel> object to use to update an existing database instance</param>
		///</summary> 
		public virtual PelmeviaResult<PushClockPrivilegeModel> Put(PushClockPrivilegeModel privilegeModel)
        {
            // Blocking wrapper over PutAsync through AsyncPump.Run.
            return AsyncPump.Run(delegate { return PutAsync(privilegeModel); });
        }
        #endregion

        #region DeleteAsyncAs

        /// <summary> Delete a list of mobileAsset.pushClockPrivilege, returning a List of a type derived from WtResult
		/// <param name="ids"> The id's of the items to delete. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            // Builds one "ids=" pair per element, joined by "&". For example, ids {4, 9, 4} gives
            // "ids=4&ids=9&ids=4". Order is preserved and duplicates are kept, so the server
            // receives exactly what the caller passed. Repeating the same key is the query form
            // ASP.NET Web API binds to an int[] parameter.
            var urlparamsfor = string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray());

            // An empty ids array still sends a DELETE, to "api/pushclockprivilege?" with no ids at
            // all. A null array throws ArgumentNullException from Select before any request is
            // made.
            var request_ = Client.DeleteAsync("api/pushclockprivilege?" + urlparamsfor);
            // The list is decoded as TT. The request sent is the same whatever TT is.
            var result_ = await DecodePelmeviaResult<List<TT>>(request_);

            return result_;
        }

#endregion

#region DeleteAs

        ///<summary>
        /// Delete a List of mobileAsset.pushClockPrivilege, returning a List of a type derived from WtResult
		/// <param name="ids"> The id's of the items to delete. </param>
		///</summary> 
		public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
        {
            // Blocking wrapper through AsyncPump.Run. A null ids array surfaces here as the
            // exception thrown by DeleteAsyncAs.
            return AsyncPump.Run(delegate { return DeleteAsyncAs<TT>(ids); });
        }

#endregion

#region DeleteAsync

        /// <summary> Delete a list of mobileAsset.pushClockPrivilege, returning a List<WtResult>
		/// <param name="ids"> The id's of the items to delete. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            // Same query form as DeleteAsyncAs, so the empty and null cases behave the same. Only
            // the decoded element type is fixed to WtResult here.
            var urlparamsfor = string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray());

            // The server's per-item results are decoded into a List of WtResult.
            var request_ = Client.DeleteAsync("api/pushclockprivilege?" + urlparamsfor);
            var result_ = await DecodePelmeviaResult<List<WtResult>>(request_);

            return result_;
        }

		/// <summary> Delete a List of mobileAsset.pushClockPrivilege as a HttpResponseMessage
		/// This is an alternative to the regular DeleteAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawDeleteAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// <param name="ids"> The id's of the items to delete. </param>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // Same query building as DeleteAsync, so the response is for the same request that
            // call would send.
            var urlparamsfor = string.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray());

            // Status is not checked here. The caller decodes and disposes the response.
            HttpResponseMessage response = await Client.DeleteAsync("api/pushclockprivilege?" + urlparamsfor);
            return response;
        }
		#endregion

		#region Delete
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Delete a List of mobileAsset.pushClockPrivilege, returning a List<WtResult>
		/// <param name="ids"> The id's of the items to delete. </param>
		///</summary> 
		public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            // Blocking wrapper over DeleteAsync through AsyncPump.Run.
            return AsyncPump.Run(delegate { return DeleteAsync(ids); });
        }
        #endregion

	}

     #endregion /PushClockPrivilegeClient

    #region PushClockServerCommandQueueClient

    /// <summary>Proxy for PushClockServerCommandQueue controller</summary>
    public class PushClockServerCommandQueueClient : ClientExtensions, Interfaces.IPushClockServerCommandQueueClient
    {

        #region Constructors

		/// <summary>Constructs the mobile Asset PushClockServerCommandQueue client client.
        /// <param name="httpClient">An http client object with appropriately configured authentication header.
		/// This client decodes web api data into obects and provides a
		/// C# interface to the equivalent remote web api functionality defined below
		///</param></summary> 
        public PushClockServerCommandQueueClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        {
        }

		/// <summary> Constructs the mobile Asset PushClockServerCommandQueue client client.
        /// <param name="httpClient">An http client object with appropriately configured authentication header.
        /// <param name="log">The log object to use to write log messages. 
		/// <param name="timezoneInfoId">Optional timezone override for decoding returned dates.
		/// This client decodes web api data into obects and provides a
		/// C# interface to the equivalent remote web api functionality defined below
		///</param></summary> 
        public PushClockServerCommandQueueClient(
            Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, 
            Pelmevia.Common.Interface.IPelmeviaLogging log, 
            Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId=null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        #endregion

        #region GetPendingServerCommandsOneClockAsyncAs

        /// <summary> Return all pending pushClockServerCommandQueue for one push clock as a List of a type derived from PushClockCommandModel
		/// <param name="SN"> The Serial number of the PushClockDevice. </param>
		/// <param name="StaleAfterMinutes"> Any pending commands older than this will not be returned. </param>
		/// <param name="MaxSelect"> The number of pending PushClockCommands to select - protecs the application from flooding. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetPendingServerCommandsOneClockAsyncAs<TT>(string SN, int StaleAfterMinutes, int MaxSelect) where TT : PushClockCommandModel
        {

            // Only SN goes through Client.In. The two ints are appended as they stand with no
            // range check, so zero or negative values reach the server unchanged. For
            // StaleAfterMinutes 30 and MaxSelect 50 the query ends
            // "&StaleAfterMinutes=30&MaxSelect=50".
            var request_ = Client.GetAsync("api/pushclockservercommandqueue/GetPendingServerCommandsOneClock?" + "SN=" + Client.In("SN", SN) + "&StaleAfterMinutes=" + StaleAfterMinutes + "&MaxSelect=" + MaxSelect);
            // The list is decoded as TT. The request sent is the same whatever TT is.
            var result_ = await DecodePelmeviaResult<List<TT>>(request_);

            return result_;
        }

#endregion

#region GetPendingServerCommandsOneClockAs

        ///<summary>
        /// Return all pending pushClockServerCommandQueue for one push clock as a List of a type derived from PushClockCommandModel
		/// <param name="SN"> The Serial number of the PushClockDevice. </param>
		/// <param name="StaleAfterMinutes"> Any pending commands older than this will not be returned. </param>
		/// <param name="MaxSelect"> The number of pending PushClockCommands to select - protecs the application from flooding. </param>
		///</summary> 
		public virtual PelmeviaResult<List<TT>> GetPendingServerCommandsOneClockAs<TT>(string SN, int StaleAfterMinutes, int MaxSelect) where TT : PushClockCommandModel
        {
            // Blocking wrapper through AsyncPump.Run. All three arguments are forwarded unchanged.
            return AsyncPump.Run(delegate { return GetPendingServerCommandsOneClockAsyncAs<TT>(SN, StaleAfterMinutes, MaxSelect); });
        }

#endregion

#region GetPendingServerCommandsOneClockAsync

        /// <summary> Return all pending pushClockServerCommandQueue for one push clock as a List<PushClockCommandModel>
		/// <param name="SN"> The Serial number of the PushClockDevice. </param>
		/// <param name="StaleAfterMinutes"> Any pending commands older than this will not be returned. </param>
		/// <param name="MaxSelect"> The number of pending PushClockCommands to select - protecs the application from flooding. </param>
		/// </summary>
        public virtual async Task<PelmeviaResult<List<PushClockCommandModel>>> GetPendingServerCommandsOneClockAsync(string SN, int StaleAfterMinutes, int MaxSelect)
        {

            // This URL is built the same way as in GetPendingServerCommandsOneClockAsyncAs and
            // RawGetPendingServerCommandsOneClockAsync. A change to the query has to be made in
            // all three, or the forms stop matching.
            var request_ = Client.GetAsync("api/pushclockservercommandqueue/GetPendingServerCommandsOneClock?" + "SN=" + Client.In("SN", SN) + "&StaleAfterMinutes=" + StaleAfterMinutes + "&MaxSelect=" + MaxSelect);
            var result_ = await DecodePelmeviaResult<List<PushClockCommandModel>>(request_);

            return result_;
        }

		/// <summary> Return all pending pushClockServerCommandQueue for one push clock as a HttpResponseMessage
		/// This is an alternative to the regular GetPendingServerCommandsOneClockAsync call which returns and HttpResponseMessage instead
		/// of automatically decoding the response to an PelmeviaResult,
		/// This is useful when you are debugging and need access to the streamed result or, in special cases where
		/// you don't want to decode the results at all.
		/// In the case of a raw call, you will need to decode the response yourself with an PelmeviaResult like this:
        /// <code>
        /// HttpResponseMessage response = await RawGetPendingServerCommandsOneClockAsync();
        /// string responseString = await response.Content.ReadAsStringAsync();
        /// Pelmevia.Common.Class.PelmeviaResult<YourDtoType> result = JsonConvert.DeserializeObject<Pelmevia.Common.Class.PelmeviaResult<YourDtoType>>(responseString);
        /// </code>
		/// <param name="SN"> The Serial number of the PushClockDevice. </param>
		/// <param name="StaleAfterMinutes"> Any pending commands older than this will not be returned. </param>
		/// <param name="MaxSelect"> The number of pending PushClockCommands to select - protecs the application from flooding. </param>
		/// </summary>
        public virtual async Task<HttpResponseMessage> RawGetPendingServerCommandsOneClockAsync(string SN, int StaleAfterMinutes, int MaxSelect)
        {
            // Same query as the decoded variants. It is kept in step with them so a raw response
            // shows what those calls would decode.
            HttpResponseMessage response = await Client.GetAsync("api/pushclockservercommandqueue/GetPendingServerCommandsOneClock?" + "SN=" + Client.In("SN", SN) + "&StaleAfterMinutes=" + StaleAfterMinutes + "&MaxSelect=" + MaxSelect);
            return response;
        }
		#endregion

		#region GetPendingServerCommandsOneClock
		
        ///<summary>
        /// <inheritdoc /><para />
        /// Return all pending pushClockServerCommandQueue for one push clock as a List <PushClockCommandModel >
		/// <param name="SN"> The Serial number of the PushClockDevice. </param>
		/// <param name="StaleAfterMinutes"> Any pending commands older than this will not be returned. </param>
		/// <param name="MaxSelect"> The number of pending PushClockCommands to select - protecs the application from flooding. </param>
		///</summary> 
		public virtual PelmeviaResult<List<PushClockCommandModel>> GetPendingServerCommandsOneClock(string SN, int StaleAfterMinutes, int MaxSelect)
        {
            // Blocking wrapper over GetPendingServerCommandsOneClockAsync through AsyncPump.Run.
            return AsyncPump.Run(delegate { return GetPendingServerCommandsOneClockAsync(SN, StaleAfterMinutes, MaxSelect); });
        }
        #endregion

	}

     #endregion /PushClockServerCommandQueueClient

 }
