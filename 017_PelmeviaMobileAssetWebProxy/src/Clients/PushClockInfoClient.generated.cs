using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Web client API wrapper that uses the passed PelmeviaClient to make the HTTP calls
    /// 
    /// <para>
    /// Note: This code is automatically generated, do not change it as it will be
    ///       overwrittendd by any subsequent proxy generation
    /// </para>
    /// </summary>
    public class PushClockInfoClient : ClientExtensions, IPushClockInfoClient
    {
        /// <summary>
        /// Logs through a new PelmeviaTraceLogging and passes no time zone, since only the client and
        /// logger go to the base class.
        /// </summary>
        public PushClockInfoClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) 
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }

        /// <summary>
        /// A null timezoneInfoId is handed to the base class as is; the caller supplies both the
        /// HTTP client and the logger.
        /// </summary>
        public PushClockInfoClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) 
            : base(httpClient, log, timezoneInfoId)
        {
        }

#region Public Methods

        /// <summary>
        /// 
		/// 
		/// This function returns all of the info items of one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetAllInfoItemsOneClockAsyncAs<TT>(string SN)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            // The GET is handed to DecodePelmeviaResult as a pending task rather than awaited here, so
            // the response is read in the decoding step. TT lets a caller decode into a type
            // derived from PushClockInfoModel. The endpoint and query are the same as in
            // GetAllInfoItemsOneClockAsync. The name, path and number after the request are fixed
            // labels for this call; keep the name in step if the method is renamed.
            Pelmevia.Common.Class.PelmeviaResult<List<TT>> result = await base.DecodePelmeviaResult<List<TT>>(
                base.Client.GetAsync("api/pushclockinfo/GetAllInfoItemsOneClock?SN=" + base.Client.In("SN", SN)), "GetAllInfoItemsOneClockAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71527);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns all of the info items of one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetAllInfoItemsOneClockAs<TT>(string SN)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            // Blocks the calling thread until the async version finishes. AsyncPump.Run runs the
            // awaited continuations on its own pump instead of the caller's synchronization
            // context. Without it, a UI or request thread that blocks here could deadlock on its
            // own awaits.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>(() => GetAllInfoItemsOneClockAsyncAs<TT>(SN));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function returns all of the info items of one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>> GetAllInfoItemsOneClockAsync(string SN)
        {
            // SN passes through base.Client.In under the name "SN" before it is appended. The name
            // given to In matches the query key it fills.
            Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>> result = await base.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>(
                base.Client.GetAsync("api/pushclockinfo/GetAllInfoItemsOneClock?SN=" + base.Client.In("SN", SN)), "GetAllInfoItemsOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71547);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns all of the info items of one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        public async virtual Task<System.Net.Http.HttpResponseMessage> RawGetAllInfoItemsOneClockAsync(string SN)
        {
            // The response comes back with no status check and no decoding. It is not disposed
            // here, so the caller owns it and must dispose it.
            System.Net.Http.HttpResponseMessage result = await base.Client.GetAsync("api/pushclockinfo/GetAllInfoItemsOneClock?SN=" + base.Client.In("SN", SN));
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns all of the info items of one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>> GetAllInfoItemsOneClock(string SN)
        {
            // Blocking form of GetAllInfoItemsOneClockAsync, using the same AsyncPump pattern as
            // the generic version.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>>(() => GetAllInfoItemsOneClockAsync(SN));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on all clocks
        /// </summary>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<List<TT>>> GetOneInfoItemAllClocksAsyncAs<TT>(string InfoKey)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            // The result is a list even though only one key is asked for, because the item is
            // fetched from all clocks. TT must derive from PushClockInfoModel.
            Pelmevia.Common.Class.PelmeviaResult<List<TT>> result = await base.DecodePelmeviaResult<List<TT>>(
                base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemAllClocks?InfoKey=" + base.Client.In("InfoKey", InfoKey)), "GetOneInfoItemAllClocksAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71579);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on all clocks
        /// </summary>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<TT>> GetOneInfoItemAllClocksAs<TT>(string InfoKey)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<List<TT>>>(() => GetOneInfoItemAllClocksAsyncAs<TT>(InfoKey));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on all clocks
        /// </summary>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>> GetOneInfoItemAllClocksAsync(string InfoKey)
        {
            // Same route and InfoKey handling as the generic version, decoded straight into
            // PushClockInfoModel.
            Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>> result = await base.DecodePelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>(
                base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemAllClocks?InfoKey=" + base.Client.In("InfoKey", InfoKey)), "GetOneInfoItemAllClocksAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71599);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on all clocks
        /// </summary>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<System.Net.Http.HttpResponseMessage> RawGetOneInfoItemAllClocksAsync(string InfoKey)
        {
            // Undecoded response, not disposed here; the caller checks the status and disposes it.
            System.Net.Http.HttpResponseMessage result = await base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemAllClocks?InfoKey=" + base.Client.In("InfoKey", InfoKey));
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on all clocks
        /// </summary>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>> GetOneInfoItemAllClocks(string InfoKey)
        {
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<List<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>>(() => GetOneInfoItemAllClocksAsync(InfoKey));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<TT>> GetOneInfoItemOneClockAsyncAs<TT>(string SN, string InfoKey)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            // Both values go through In and are joined with "&", SN first and then InfoKey. A
            // single TT, not a list, is decoded because one clock and one key name a single item.
            Pelmevia.Common.Class.PelmeviaResult<TT> result = await base.DecodePelmeviaResult<TT>(
                base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemOneClock?SN=" + base.Client.In("SN", SN) + "&InfoKey=" + base.Client.In("InfoKey", InfoKey)), "GetOneInfoItemOneClockAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71632);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<TT> GetOneInfoItemOneClockAs<TT>(string SN, string InfoKey)
            where TT : Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel
        {
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<TT>>(() => GetOneInfoItemOneClockAsyncAs<TT>(SN, InfoKey));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>> GetOneInfoItemOneClockAsync(string SN, string InfoKey)
        {
            // The query string must match the generic version exactly; only the decoded type
            // differs.
            Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel> result = await base.DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>(
                base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemOneClock?SN=" + base.Client.In("SN", SN) + "&InfoKey=" + base.Client.In("InfoKey", InfoKey)), "GetOneInfoItemOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71654);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public async virtual Task<System.Net.Http.HttpResponseMessage> RawGetOneInfoItemOneClockAsync(string SN, string InfoKey)
        {
            // Raw form of the one-clock, one-key request. The caller owns the returned response.
            System.Net.Http.HttpResponseMessage result = await base.Client.GetAsync("api/pushclockinfo/GetOneInfoItemOneClock?SN=" + base.Client.In("SN", SN) + "&InfoKey=" + base.Client.In("InfoKey", InfoKey));
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function returns the a specific info item on one clock
        /// </summary>
        /// <param name="SN">Clock to Retrieve</param>
        /// <param name="InfoKey">Info File to Retrieve</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel> GetOneInfoItemOneClock(string SN, string InfoKey)
        {
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.WT.PushClockInfoModel>>(() => GetOneInfoItemOneClockAsync(SN, InfoKey));
        }
        

        /// <summary>
        /// 
		/// 
		/// This function forces the clocks to resend their inventory
        /// </summary>
        /// <param name="SN">Clock to Refresh</param>
        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<int>> RefreshInfoItemsOneClockAsync(string SN)
        {
            // Unlike the read calls, this asks the clock to resend, so each call repeats that
            // request even though it is a GET. The int payload is decoded as sent and is not
            // interpreted here.
            Pelmevia.Common.Class.PelmeviaResult<int> result = await base.DecodePelmeviaResult<int>(
                base.Client.GetAsync("api/pushclockinfo/RefreshInfoItemsOneClock?SN=" + base.Client.In("SN", SN)), "RefreshInfoItemsOneClockAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71689);
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function forces the clocks to resend their inventory
        /// </summary>
        /// <param name="SN">Clock to Refresh</param>
        public async virtual Task<System.Net.Http.HttpResponseMessage> RawRefreshInfoItemsOneClockAsync(string SN)
        {
            // Returns the refresh response undecoded and undisposed, for callers that need the
            // status or the raw body.
            System.Net.Http.HttpResponseMessage result = await base.Client.GetAsync("api/pushclockinfo/RefreshInfoItemsOneClock?SN=" + base.Client.In("SN", SN));
            return result;
        }

        /// <summary>
        /// 
		/// 
		/// This function forces the clocks to resend their inventory
        /// </summary>
        /// <param name="SN">Clock to Refresh</param>
        public virtual Pelmevia.Common.Class.PelmeviaResult<int> RefreshInfoItemsOneClock(string SN)
        {
            // Blocks until the refresh request completes, pumping continuations as in the other
            // synchronous wrappers.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<int>>(() => RefreshInfoItemsOneClockAsync(SN));
        }
        #endregion //Methods
    }
}
