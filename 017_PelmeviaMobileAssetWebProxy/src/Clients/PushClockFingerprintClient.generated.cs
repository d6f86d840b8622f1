#pragma warning disable CS1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Each endpoint under api/pushclockfingerprint comes in up to four forms: a typed async call,
    /// a generic "As" async call for subtypes of PushClockFingerprintModel, a blocking call that
    /// runs the async one through AsyncPump, and a "Raw" call that returns the HTTP response
    /// undecoded. Only the list-posting calls touch record dates, and they do so before sending.
    /// </summary>
    public class PushClockFingerprintClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IPushClockFingerprintClient, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase
    {
    	/// <summary>
    	/// Convert a PushClockFingerprintModel from UTC to TimeZoneDifference.
    	/// </summary>
        protected Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel In(Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel dto)
        {
        	// A null record is returned as null with nothing changed, so null items inside a list
        	// pass through the list overload without error.
        	if (dto!=null)
        	{
            	// The record is changed in place, not copied, so the caller's object keeps the
            	// converted dates after the call returns. Both date fields go through the same
            	// base conversion so they stay consistent with each other.
            	dto.CreateDateUTC = base.In(dto.CreateDateUTC);
            	dto.UpdateDateUTC = base.In(dto.UpdateDateUTC);
        	}
            // The same instance that came in is returned, which is why the list overload can rely
            // on in-place changes.
            return dto;
        }
        
    	/// <summary>
    	/// Convert a list of PushClockFingerprintModel from UTC to TimeZoneDifference.
    	/// </summary>
        protected System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> In(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> list)
        {
        	// A null list is returned as null and an empty list is returned unchanged. Neither
        	// case calls the per-record conversion.
        	if (list!=null)
        	{
            	// The list built by ConvertAll is not kept. The conversion still reaches the
            	// caller because each In call changes the record itself, so the items in the
            	// original list hold the converted dates and the same list object is returned.
            	list.ConvertAll<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>(iItem => In(iItem));
        	}
            return list;
        }

        #region constructors

        /// <summary>
        /// This overload supplies its own trace logger and passes no time zone id to the base.
        /// </summary>
        public PushClockFingerprintClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) :
            base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging(null), null)
        {
        }
        
        /// <summary>
        /// timezoneInfoId may be left out, and then it reaches the base as null just as in the
        /// shorter constructor.
        /// </summary>
        public PushClockFingerprintClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) :
             base(httpClient, log, timezoneInfoId)
        {
        }

        #endregion
        
        #region Methods

        
        /// <summary>
		/// GetAllFingerprintsAllClocksAsyncAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllFingerprintsAllClocksAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel
        {
            // The request task is handed to DecodePelmeviaResult without being awaited here. The
            // decoder receives it still pending. The method name, path and number passed with it
            // differ for every call. A line copied to make a new endpoint needs all three updated.
            // The decoded records are returned as the server sent them, because the read calls
            // never pass them through In.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsAllClocks"), "GetAllFingerprintsAllClocksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71011);
            return result;
        }
        
        /// <summary>
		/// GetAllFingerprintsAllClocksAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllFingerprintsAllClocksAs<TT>() where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel => Microsoft.Threading.AsyncPump.Run(() => GetAllFingerprintsAllClocksAsyncAs<TT>());
        
        /// <summary>
		/// GetAllFingerprintsAllClocksAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>> GetAllFingerprintsAllClocksAsync()
        {
            // This is the same route as the generic form, but it decodes straight into the base
            // model type.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>(Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsAllClocks"), "GetAllFingerprintsAllClocksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71029);
            return result;
        }

        /// <summary>
		/// RawGetAllFingerprintsAllClocksAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllFingerprintsAllClocksAsync()
        {
            // The response is returned whatever its status code, and nothing reads or disposes it
            // here. Checking success and disposing the HttpResponseMessage are left to the caller.
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsAllClocks");
            return result;
        }

        /// <summary>
		/// GetAllFingerprintsAllClocks
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> GetAllFingerprintsAllClocks() => Microsoft.Threading.AsyncPump.Run(() => GetAllFingerprintsAllClocksAsync());
        
        /// <summary>
		/// GetAllFingerprintsOneClockAsyncAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetAllFingerprintsOneClockAsyncAs<TT>(string SN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel
        {
            // SN goes through Client.In before it is appended after "SN=". The query string is
            // built by concatenation, so the parameter name in the literal and the name given to
            // Client.In have to match.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsOneClock?SN=" + Client.In("SN", SN)), "GetAllFingerprintsOneClockAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71059);
            return result;
        }
        
        /// <summary>
		/// GetAllFingerprintsOneClockAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetAllFingerprintsOneClockAs<TT>(string SN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel => Microsoft.Threading.AsyncPump.Run(() => GetAllFingerprintsOneClockAsyncAs<TT>(SN));
        
        /// <summary>
		/// GetAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>> GetAllFingerprintsOneClockAsync(string SN)
        {
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>(Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsOneClock?SN=" + Client.In("SN", SN)), "GetAllFingerprintsOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71079);
            return result;
        }

        /// <summary>
		/// RawGetAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAllFingerprintsOneClockAsync(string SN)
        {
            // The query is built the same way as in the decoded form, so a route change has to be
            // made in both places.
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/GetAllFingerprintsOneClock?SN=" + Client.In("SN", SN));
            return result;
        }

        /// <summary>
		/// GetAllFingerprintsOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> GetAllFingerprintsOneClock(string SN) => Microsoft.Threading.AsyncPump.Run(() => GetAllFingerprintsOneClockAsync(SN));
        
        /// <summary>
		/// GetOneUserAllFingerprintsAllClocksAsyncAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOneUserAllFingerprintsAllClocksAsyncAs<TT>(string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel
        {
            // PIN is the only filter here. It goes through Client.In like SN does elsewhere.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsAllClocks?PIN=" + Client.In("PIN", PIN)), "GetOneUserAllFingerprintsAllClocksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71111);
            return result;
        }
        
        /// <summary>
		/// GetOneUserAllFingerprintsAllClocksAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOneUserAllFingerprintsAllClocksAs<TT>(string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel => Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllFingerprintsAllClocksAsyncAs<TT>(PIN));
        
        /// <summary>
		/// GetOneUserAllFingerprintsAllClocksAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>> GetOneUserAllFingerprintsAllClocksAsync(string PIN)
        {
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>(Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsAllClocks?PIN=" + Client.In("PIN", PIN)), "GetOneUserAllFingerprintsAllClocksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71131);
            return result;
        }

        /// <summary>
		/// RawGetOneUserAllFingerprintsAllClocksAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOneUserAllFingerprintsAllClocksAsync(string PIN)
        {
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsAllClocks?PIN=" + Client.In("PIN", PIN));
            return result;
        }

        /// <summary>
		/// GetOneUserAllFingerprintsAllClocks
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> GetOneUserAllFingerprintsAllClocks(string PIN) => Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllFingerprintsAllClocksAsync(PIN));
        
        /// <summary>
		/// GetOneUserAllFingerprintsOneClockAsyncAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOneUserAllFingerprintsOneClockAsyncAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel
        {
            // SN comes first and PIN second, joined by a literal "&". Every method that builds
            // this query string has to keep that order and separator.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN)), "GetOneUserAllFingerprintsOneClockAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71164);
            return result;
        }
        
        /// <summary>
		/// GetOneUserAllFingerprintsOneClockAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOneUserAllFingerprintsOneClockAs<TT>(string SN, string PIN) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel => Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllFingerprintsOneClockAsyncAs<TT>(SN, PIN));
        
        /// <summary>
		/// GetOneUserAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>> GetOneUserAllFingerprintsOneClockAsync(string SN, string PIN)
        {
            // This query string is identical to the generic form's. Only the decode target type
            // and the method name passed to the decoder differ.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>>(Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN)), "GetOneUserAllFingerprintsOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71186);
            return result;
        }

        /// <summary>
		/// RawGetOneUserAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOneUserAllFingerprintsOneClockAsync(string SN, string PIN)
        {
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/GetOneUserAllFingerprintsOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN));
            return result;
        }

        /// <summary>
		/// GetOneUserAllFingerprintsOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> GetOneUserAllFingerprintsOneClock(string SN, string PIN) => Microsoft.Threading.AsyncPump.Run(() => GetOneUserAllFingerprintsOneClockAsync(SN, PIN));
        
        /// <summary>
		/// GetOneFingerprintOneClockAsyncAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetOneFingerprintOneClockAsyncAs<TT>(string SN, string PIN, int FID) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel
        {
            // The body decodes into a single TT, not a list. FID is an int appended with its
            // default string form and does not go through Client.In, while SN and PIN do.
            Pelmevia.Common.Class.PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/pushclockfingerprint/GetOneFingerprintOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN) + "&" + "FID=" + FID), "GetOneFingerprintOneClockAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71222);
            return result;
        }
        
        /// <summary>
		/// GetOneFingerprintOneClockAs
        /// </summary>
        /// <typeparam name="TT">expected return value is &lt;Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel&gt;, result will be cast appropriately</typeparam>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetOneFingerprintOneClockAs<TT>(string SN, string PIN, int FID) where TT : Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel => Microsoft.Threading.AsyncPump.Run(() => GetOneFingerprintOneClockAsyncAs<TT>(SN, PIN, FID));
        
        /// <summary>
		/// GetOneFingerprintOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>> GetOneFingerprintOneClockAsync(string SN, string PIN, int FID)
        {
            // This returns one record, unlike the list-returning fingerprint reads.
            Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel>(Client.GetAsync("api/pushclockfingerprint/GetOneFingerprintOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN) + "&" + "FID=" + FID), "GetOneFingerprintOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71246);
            return result;
        }

        /// <summary>
		/// RawGetOneFingerprintOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOneFingerprintOneClockAsync(string SN, string PIN, int FID)
        {
            // The raw response comes back for any status, so a missing record has to be detected
            // by the caller from the response.
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/GetOneFingerprintOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN) + "&" + "FID=" + FID);
            return result;
        }

        /// <summary>
		/// GetOneFingerprintOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> GetOneFingerprintOneClock(string SN, string PIN, int FID) => Microsoft.Threading.AsyncPump.Run(() => GetOneFingerprintOneClockAsync(SN, PIN, FID));
        
        /// <summary>
		/// RemoveOneFingerprintOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> RemoveOneFingerprintOneClockAsync(string SN, string PIN, int FID)
        {
            // The removal is an HTTP DELETE with the keys in the query string and no body, and the
            // decoded content is a string. SN, PIN and FID keep the same order and encoding as in
            // the matching read call.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await DecodePelmeviaResult<string>(Client.DeleteAsync("api/pushclockfingerprint/RemoveOneFingerprintOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN) + "&" + "FID=" + FID), "RemoveOneFingerprintOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71285);
            return result;
        }

        /// <summary>
		/// RawRemoveOneFingerprintOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRemoveOneFingerprintOneClockAsync(string SN, string PIN, int FID)
        {
            // The raw DELETE response is returned unchecked, so the caller decides what counts as
            // a successful removal.
            System.Net.Http.HttpResponseMessage result = await Client.DeleteAsync("api/pushclockfingerprint/RemoveOneFingerprintOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN) + "&" + "FID=" + FID);
            return result;
        }

        /// <summary>
		/// RemoveOneFingerprintOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> RemoveOneFingerprintOneClock(string SN, string PIN, int FID) => Microsoft.Threading.AsyncPump.Run(() => RemoveOneFingerprintOneClockAsync(SN, PIN, FID));
        
        /// <summary>
		/// RemoveAllFingerprintsOneUserOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> RemoveAllFingerprintsOneUserOneClockAsync(string SN, string PIN)
        {
            // Without an FID, this DELETE addresses every fingerprint of one PIN on one clock.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await DecodePelmeviaResult<string>(Client.DeleteAsync("api/pushclockfingerprint/RemoveAllFingerprintsOneUserOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN)), "RemoveAllFingerprintsOneUserOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71323);
            return result;
        }

        /// <summary>
		/// RawRemoveAllFingerprintsOneUserOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRemoveAllFingerprintsOneUserOneClockAsync(string SN, string PIN)
        {
            // The query string matches the decoded form and has to stay in step with it.
            System.Net.Http.HttpResponseMessage result = await Client.DeleteAsync("api/pushclockfingerprint/RemoveAllFingerprintsOneUserOneClock?SN=" + Client.In("SN", SN) + "&" + "PIN=" + Client.In("PIN", PIN));
            return result;
        }

        /// <summary>
		/// RemoveAllFingerprintsOneUserOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> RemoveAllFingerprintsOneUserOneClock(string SN, string PIN) => Microsoft.Threading.AsyncPump.Run(() => RemoveAllFingerprintsOneUserOneClockAsync(SN, PIN));
        
        /// <summary>
		/// RemoveAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<string>> RemoveAllFingerprintsOneClockAsync(string SN)
        {
            // With only SN, this DELETE addresses every fingerprint held for that clock.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await DecodePelmeviaResult<string>(Client.DeleteAsync("api/pushclockfingerprint/RemoveAllFingerprintsOneClock?SN=" + Client.In("SN", SN)), "RemoveAllFingerprintsOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71358);
            return result;
        }

        /// <summary>
		/// RawRemoveAllFingerprintsOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRemoveAllFingerprintsOneClockAsync(string SN)
        {
            // The raw response is returned unchecked, the same as the other Raw calls.
            System.Net.Http.HttpResponseMessage result = await Client.DeleteAsync("api/pushclockfingerprint/RemoveAllFingerprintsOneClock?SN=" + Client.In("SN", SN));
            return result;
        }

        /// <summary>
		/// RemoveAllFingerprintsOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<string> RemoveAllFingerprintsOneClock(string SN) => Microsoft.Threading.AsyncPump.Run(() => RemoveAllFingerprintsOneClockAsync(SN));
        
        /// <summary>
		/// RequestFingerprintListOneClockAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<int>> RequestFingerprintListOneClockAsync(string SN)
        {
            // This request uses GET even though its name says it requests something, and its
            // content decodes as an int rather than as records.
            Pelmevia.Common.Class.PelmeviaResult<int> result = await DecodePelmeviaResult<int>(Client.GetAsync("api/pushclockfingerprint/RequestFingerprintListOneClock?SN=" + Client.In("SN", SN)), "RequestFingerprintListOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71391);
            return result;
        }

        /// <summary>
		/// RawRequestFingerprintListOneClockAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRequestFingerprintListOneClockAsync(string SN)
        {
            // The query string matches the decoded form above.
            System.Net.Http.HttpResponseMessage result = await Client.GetAsync("api/pushclockfingerprint/RequestFingerprintListOneClock?SN=" + Client.In("SN", SN));
            return result;
        }

        /// <summary>
		/// RequestFingerprintListOneClock
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<int> RequestFingerprintListOneClock(string SN) => Microsoft.Threading.AsyncPump.Run(() => RequestFingerprintListOneClockAsync(SN));
        
        /// <summary>
		/// RemoveFingerprintsAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>>> RemoveFingerprintsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints)
        {
            // Dates are converted only when a time zone difference is set. The records in the
            // caller's list are changed in place before the POST. If the caller sends the same
            // list again, it goes out with already-converted dates.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Assigning the result back leaves the same list reference, or null when null was
                // passed, and null is then posted as the body.
                PushClockFingerprints = In(PushClockFingerprints);
            }
            // Bulk removal is a POST carrying the list as the body, not a DELETE. Its content
            // decodes as a list of ints, unlike the string returned by the single-record DELETE
            // calls.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>> result = await DecodePelmeviaResult<System.Collections.Generic.List<int>>(Client.PostAsync("api/pushclockfingerprint/RemoveFingerprints", (object)PushClockFingerprints), "RemoveFingerprintsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71427);
            return result;
        }

        /// <summary>
		/// RawRemoveFingerprintsAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawRemoveFingerprintsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints)
        {
            // The Raw form applies the same date conversion as the decoded form, so both send
            // identical bodies. Only the handling of the response differs.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                PushClockFingerprints = In(PushClockFingerprints);
            }
            // The response is returned without decoding or a status check.
            System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/pushclockfingerprint/RemoveFingerprints", (object)PushClockFingerprints);
            return result;
        }

        /// <summary>
		/// RemoveFingerprints
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>> RemoveFingerprints(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints) => Microsoft.Threading.AsyncPump.Run(() => RemoveFingerprintsAsync(PushClockFingerprints));
        
        /// <summary>
		/// SubmitFingerprintsAsync
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>>> SubmitFingerprintsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints)
        {
            // The same rule applies as for removal: the caller's records are converted in place,
            // and only when a time zone difference is set.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                PushClockFingerprints = In(PushClockFingerprints);
            }
            // Submitted records are posted as the body, and the content decodes as a list of ints.
            Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>> result = await DecodePelmeviaResult<System.Collections.Generic.List<int>>(Client.PostAsync("api/pushclockfingerprint/SubmitFingerprints", (object)PushClockFingerprints), "SubmitFingerprintsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71465);
            return result;
        }

        /// <summary>
		/// RawSubmitFingerprintsAsync
        /// </summary>
        /// <returns>the raw HTTP response</returns>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawSubmitFingerprintsAsync(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints)
        {
            // The conversion is repeated here so the Raw submit sends the same dates as the
            // decoded submit.
            if (!Pelmevia.Common.Class.TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                PushClockFingerprints = In(PushClockFingerprints);
            }
            // The caller receives the response without a status check and has to dispose it.
            System.Net.Http.HttpResponseMessage result = await Client.PostAsync("api/pushclockfingerprint/SubmitFingerprints", (object)PushClockFingerprints);
            return result;
        }

        /// <summary>
		/// SubmitFingerprints
        /// </summary>
        /// <returns>a Pelmevia web response, where content will be a Pelmevia.Common.Class.PelmeviaResult</returns>        
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<int>> SubmitFingerprints(System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.WT.PushClockFingerprintModel> PushClockFingerprints) => Microsoft.Threading.AsyncPump.Run(() => SubmitFingerprintsAsync(PushClockFingerprints));
        

        #endregion

        #region Explicit interface methods

        /// <summary>
        /// These members are explicit interface implementations, so they can be reached only
        /// through an IClientBase reference and not through a PushClockFingerprintClient variable.
        /// Each one forwards to the base member of the same name.
        /// </summary>
        Pelmevia.Common.Interface.IPelmeviaHttpClient Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client => base.Client;
        Pelmevia.Common.Interface.IPelmeviaLogging Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log => base.Log;
        System.Net.Http.HttpResponseMessage Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response => base.Response;
        /// <summary>
        /// The messages are handed to the base without any change.
        /// </summary>
        string Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages(System.Collections.Generic.List<Pelmevia.Common.Class.WtResult> Messages) => base.ExtractMessages(Messages);
        #endregion
    }
}

#pragma warning restore CS1591
