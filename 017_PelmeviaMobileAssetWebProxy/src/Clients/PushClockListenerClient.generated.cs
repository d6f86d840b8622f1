/*
 * Sends a PushClockInterfaceModel by POST to one of four api/pushclocklistener endpoints and gives
 * each reply in three forms, all expecting a string payload. The Async method passes the pending
 * PostAsync task to the base class's DecodePelmeviaResult, which yields a PelmeviaResult<string>.
 * The Raw method returns the HttpResponseMessage undecoded, leaving status and body to the caller.
 * The plain-named method runs the Async one through AsyncPump.Run and blocks until it ends. Every
 * method uses the Client, logger and time zone the constructors hand to the base class, and no
 * call depends on another having run first.
 */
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
    public class PushClockListenerClient : ClientExtensions, IPushClockListenerClient
    {
        /// <summary>
        /// Logs through a new PelmeviaTraceLogging and passes no time zone to the base class.
        /// </summary>
        public PushClockListenerClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient) 
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }

        /// <summary>
        /// The caller's logger and optional time zone go straight to the base class; an omitted
        /// timezoneInfoId arrives there as null.
        /// </summary>
        public PushClockListenerClient(Pelmevia.Common.Interface.IPelmeviaHttpClient httpClient, Pelmevia.Common.Interface.IPelmeviaLogging log, Pelmevia.Common.Class.TimeZoneInfoId timezoneInfoId = null) 
            : base(httpClient, log, timezoneInfoId)
        {
        }

#region Public Methods

        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<string>> GetClockDataAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // The POST task is not awaited here, so the response is read inside the decoding step.
            // The name string labels this call and should follow any rename; the path and number
            // after it are fixed labels.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await base.DecodePelmeviaResult<string>(
                base.Client.PostAsync("api/pushclocklistener/GetClockData", pcim), "GetClockDataAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71747);
            return result;
        }

        public async virtual Task<System.Net.Http.HttpResponseMessage> RawGetClockDataAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Nothing here decodes the body or checks the status code, so a failed request still
            // comes back as a response; the caller owns the HttpResponseMessage.
            System.Net.Http.HttpResponseMessage result = await base.Client.PostAsync("api/pushclocklistener/GetClockData", pcim);
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<string> GetClockData(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // The calling thread waits for GetClockDataAsync, and its decoded result is returned
            // unchanged.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<string>>(() => GetClockDataAsync(pcim));
        }
        

        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<string>> GetHeartbeatAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Although named Get, this call sends the model in a POST body, the same way as
            // GetClockDataAsync, and only the endpoint and label name differ.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await base.DecodePelmeviaResult<string>(
                base.Client.PostAsync("api/pushclocklistener/GetHeartbeat", pcim), "GetHeartbeatAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71777);
            return result;
        }

        public async virtual Task<System.Net.Http.HttpResponseMessage> RawGetHeartbeatAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // The undecoded heartbeat reply, with the same status handling as
            // RawGetClockDataAsync.
            System.Net.Http.HttpResponseMessage result = await base.Client.PostAsync("api/pushclocklistener/GetHeartbeat", pcim);
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<string> GetHeartbeat(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Blocks until the heartbeat call and its decoding have finished.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<string>>(() => GetHeartbeatAsync(pcim));
        }
        

        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<string>> PostClockDataAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Same pattern with the PostClockData endpoint; the reply is decoded as a string like
            // the other calls here.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await base.DecodePelmeviaResult<string>(
                base.Client.PostAsync("api/pushclocklistener/PostClockData", pcim), "PostClockDataAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71807);
            return result;
        }

        public async virtual Task<System.Net.Http.HttpResponseMessage> RawPostClockDataAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Returns the PostClockData reply without decoding it.
            System.Net.Http.HttpResponseMessage result = await base.Client.PostAsync("api/pushclocklistener/PostClockData", pcim);
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<string> PostClockData(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Synchronous form of PostClockDataAsync.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<string>>(() => PostClockDataAsync(pcim));
        }
        

        public async virtual Task<Pelmevia.Common.Class.PelmeviaResult<string>> PostCommandResultsAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Sends the model to the PostCommandResults endpoint and decodes the string reply
            // under its own label name.
            Pelmevia.Common.Class.PelmeviaResult<string> result = await base.DecodePelmeviaResult<string>(
                base.Client.PostAsync("api/pushclocklistener/PostCommandResults", pcim), "PostCommandResultsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 71837);
            return result;
        }

        public async virtual Task<System.Net.Http.HttpResponseMessage> RawPostCommandResultsAsync(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // The raw PostCommandResults reply, left for the caller to inspect.
            System.Net.Http.HttpResponseMessage result = await base.Client.PostAsync("api/pushclocklistener/PostCommandResults", pcim);
            return result;
        }

        public virtual Pelmevia.Common.Class.PelmeviaResult<string> PostCommandResults(Pelmevia.MobileAsset.DTO.WT.PushClockInterfaceModel pcim)
        {
            // Blocks on PostCommandResultsAsync and returns its decoded result.
            return Microsoft.Threading.AsyncPump.Run<Pelmevia.Common.Class.PelmeviaResult<string>>(() => PostCommandResultsAsync(pcim));
        }
        #endregion //Methods
    }
}
