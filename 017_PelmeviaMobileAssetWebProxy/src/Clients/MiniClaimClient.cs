#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.SelectionListItems;
    using Pelmevia.Common.Reports.DTO;
    using Pelmevia.Authentication.Proxy;
    using Pelmevia.Common.Auth;
    using Pelmevia.Common.Email;
    using Pelmevia.MobileAsset.Common;
    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Http;
    using System.Threading.Tasks;


    /// <summary>
    /// Proxy for the api/MiniClaims routes; it holds no state of its own, and each call goes
    /// through the client passed to the constructor.
    /// </summary>
    public class MiniClaimClient: ClientExtensions, IMiniClaimClient
    {
        /// <summary>
        /// Falls back to a new PelmeviaTraceLogging and no time zone, so a caller that only has an
        /// HTTP client still gets a working logger.
        /// </summary>
        public MiniClaimClient(IPelmeviaHttpClient httpClient): base (httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Use this overload to share one logger across clients or to pass a time zone to the base;
        /// the time zone may be left null as in the shorter overload.
        /// </summary>
        public MiniClaimClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null): base (httpClient, log, timezoneInfoId)
        {
        }

        public virtual async Task<PelmeviaResult<string>> GetNewMiniKeyAsync()
        {
            // The GetAsync task goes to DecodePelmeviaResult without being awaited first, so
            // turning the response into a PelmeviaResult<string> is left to the base helper.
            var _result = await DecodePelmeviaResult<string>(this.Client.GetAsync($"api/MiniClaims/GetNewMiniKey"));
            return _result;
        }

        /// <summary>
        /// Same route as GetNewMiniKeyAsync without decoding, so the caller can read the status and
        /// body itself; nothing here disposes the response, so that job falls to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetNewMiniKeyAsync()
        {
            var _result = await this.Client.GetAsync($"api/MiniClaims/GetNewMiniKey");
            return _result;
        }

        public virtual PelmeviaResult<string> GetNewMiniKey()
        {
            // Blocks the calling thread until GetNewMiniKeyAsync completes. Because it calls the
            // virtual async method, a subclass that overrides the async form also changes this
            // one.
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.GetNewMiniKeyAsync());
        }

        public virtual async Task<PelmeviaResult<string>> GetCurrentUsersMiniKeyAsync()
        {
            // The route really ends in "GetCurrentUsersMiniKeyAsync", unlike its neighbours, and
            // the Raw method below repeats it. Both literals must change together if the service
            // route changes.
            var _result = await DecodePelmeviaResult<string>(this.Client.GetAsync($"api/MiniClaims/GetCurrentUsersMiniKeyAsync"));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetCurrentUsersMiniKeyAsync()
        {
            var _result = await this.Client.GetAsync($"api/MiniClaims/GetCurrentUsersMiniKeyAsync");
            return _result;
        }

        public virtual PelmeviaResult<string> GetCurrentUsersMiniKey()
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.GetCurrentUsersMiniKeyAsync());
        }

        public virtual async Task<PelmeviaResult<string>> GetClaimsStringAsync(string sMiniKey)
        {
            // The key goes through Client.In with its parameter name and is appended as the last
            // path segment, not sent as a query string.
            var _result = await DecodePelmeviaResult<string>(this.Client.GetAsync($"api/MiniClaims/GetClaimsString/" + this.Client.In("sMiniKey", sMiniKey) + $""));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetClaimsStringAsync(string sMiniKey)
        {
            // Must build the same path as GetClaimsStringAsync, since the two are meant to hit one
            // endpoint.
            var _result = await this.Client.GetAsync($"api/MiniClaims/GetClaimsString/" + this.Client.In("sMiniKey", sMiniKey) + $"");
            return _result;
        }

        public virtual PelmeviaResult<string> GetClaimsString(string sMiniKey)
        {
            // The key is captured by the lambda and passed unchanged to the async form.
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.GetClaimsStringAsync(sMiniKey));
        }

        /// <summary>
        /// The service's payload is itself a PelmeviaResult, so the decoded value has two levels:
        /// the outer one for this call and the inner one returned by the service. Callers need to
        /// check both.
        /// </summary>
        public virtual async Task<PelmeviaResult<PelmeviaResult<string>>> GetCurrentUserClaimsStringAsync()
        {
            var _result = await DecodePelmeviaResult<PelmeviaResult<string>>(this.Client.GetAsync($"api/MiniClaims/GetCurrentUserClaimsString"));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetCurrentUserClaimsStringAsync()
        {
            var _result = await this.Client.GetAsync($"api/MiniClaims/GetCurrentUserClaimsString");
            return _result;
        }

        /// <summary>
        /// The blocking form returns the same two-level result as the async one; AsyncPump only
        /// waits for it.
        /// </summary>
        public virtual PelmeviaResult<PelmeviaResult<string>> GetCurrentUserClaimsString()
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<PelmeviaResult<string>>>(() => this.GetCurrentUserClaimsStringAsync());
        }

        /// <summary>
        /// Explicit IClientBase members let callers that hold the interface reach the base's
        /// client, logger and last response without these becoming part of the class's own public
        /// surface.
        /// </summary>
        IPelmeviaHttpClient Interfaces.IClientBase.Client
        {
            get
            {
                return base.Client;
            }
        }

        IPelmeviaLogging Interfaces.IClientBase.Log
        {
            get
            {
                return base.Log;
            }
        }

        /// <summary>
        /// Returns whatever the base keeps as its response; this class never sets it directly.
        /// </summary>
        HttpResponseMessage Interfaces.IClientBase.Response
        {
            get
            {
                return base.Response;
            }
        }

        /// <summary>
        /// Turns a list of WtResult messages into one string by delegating straight to the base
        /// implementation.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }

    /// <summary>
    /// Proxy for the api/mobiledata routes; it is built the same way as MiniClaimClient and exposes
    /// the same IClientBase members.
    /// </summary>
    public class MobileDataClient: ClientExtensions, IMobileDataClient
    {
        /// <summary>
        /// Default logger and null time zone, as in the matching MiniClaimClient constructor.
        /// </summary>
        public MobileDataClient(IPelmeviaHttpClient httpClient): base (httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        public MobileDataClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null): base (httpClient, log, timezoneInfoId)
        {
        }

        public virtual async Task<PelmeviaResult<DateTime>> GetServiceTimeAsync()
        {
            // The server clock comes back decoded as a DateTime; the time zone passed to the
            // constructor lives in the base, and this method does not use it.
            var _result = await DecodePelmeviaResult<DateTime>(this.Client.GetAsync($"api/mobiledata/service_time"));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetServiceTimeAsync()
        {
            var _result = await this.Client.GetAsync($"api/mobiledata/service_time");
            return _result;
        }

        public virtual PelmeviaResult<DateTime> GetServiceTime()
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DateTime>>(() => this.GetServiceTimeAsync());
        }

        /// <summary>
        /// Posts the download model to the IC route and asks DecodePelmeviaResult for the Stream
        /// subtype TT chosen by the caller instead of plain Stream.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetICMobileDataAsyncAs<TT>(FileDownloadModel model) where TT : Stream
        {
            var _result = await DecodePelmeviaResult<TT>(this.Client.PostAsync($"api/mobiledata/download/ic", model));
            return _result;
        }

        public virtual PelmeviaResult<TT> GetICMobileDataAs<TT>(FileDownloadModel model) where TT : Stream
        {
            // Blocking form of the generic download; TT flows through unchanged.
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.GetICMobileDataAsyncAs<TT>(model));
        }

        public virtual async Task<PelmeviaResult<Stream>> GetICMobileDataAsync(FileDownloadModel model)
        {
            // Same route and body as GetICMobileDataAsyncAs, decoded as a plain Stream.
            var _result = await DecodePelmeviaResult<Stream>(this.Client.PostAsync($"api/mobiledata/download/ic", model));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetICMobileDataAsync(FileDownloadModel model)
        {
            // Raw form of the IC download, for callers that want the response headers or content
            // before it is decoded.
            var _result = await this.Client.PostAsync($"api/mobiledata/download/ic", model);
            return _result;
        }

        public virtual PelmeviaResult<Stream> GetICMobileData(FileDownloadModel model)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<Stream>>(() => this.GetICMobileDataAsync(model));
        }

        public virtual async Task<PelmeviaResult<int>> ProcessMobileDataAsync(MobileUploadDataModel data)
        {
            // The three upload routes (none, /IC, /PT) take the same MobileUploadDataModel body
            // and decode an int; only the path suffix picks which one the service handles.
            var _result = await DecodePelmeviaResult<int>(this.Client.PostAsync($"api/mobiledata/upload", data));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawProcessMobileDataAsync(MobileUploadDataModel data)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/upload", data);
            return _result;
        }

        public virtual PelmeviaResult<int> ProcessMobileData(MobileUploadDataModel data)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<int>>(() => this.ProcessMobileDataAsync(data));
        }

        public virtual async Task<PelmeviaResult<int>> ProcessMobileDataICAsync(MobileUploadDataModel data)
        {
            // Upload to the IC route; otherwise the same as ProcessMobileDataAsync.
            var _result = await DecodePelmeviaResult<int>(this.Client.PostAsync($"api/mobiledata/upload/IC", data));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawProcessMobileDataICAsync(MobileUploadDataModel data)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/upload/IC", data);
            return _result;
        }

        public virtual PelmeviaResult<int> ProcessMobileDataIC(MobileUploadDataModel data)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<int>>(() => this.ProcessMobileDataICAsync(data));
        }

        public virtual async Task<PelmeviaResult<int>> ProcessMobileDataPTAsync(MobileUploadDataModel data)
        {
            // Upload to the PT route; otherwise the same as ProcessMobileDataAsync.
            var _result = await DecodePelmeviaResult<int>(this.Client.PostAsync($"api/mobiledata/upload/PT", data));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawProcessMobileDataPTAsync(MobileUploadDataModel data)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/upload/PT", data);
            return _result;
        }

        public virtual PelmeviaResult<int> ProcessMobileDataPT(MobileUploadDataModel data)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<int>>(() => this.ProcessMobileDataPTAsync(data));
        }

        public virtual async Task<PelmeviaResult<TT>> IsDeviceNameUniqueAsyncAs<TT>(DeviceQueryModel deviceInfo) where TT : DeviceQueryResultModel
        {
            // Posts the device query and decodes into the caller's DeviceQueryResultModel subtype
            // TT.
            var _result = await DecodePelmeviaResult<TT>(this.Client.PostAsync($"api/mobiledata/device/unique", deviceInfo));
            return _result;
        }

        public virtual PelmeviaResult<TT> IsDeviceNameUniqueAs<TT>(DeviceQueryModel deviceInfo) where TT : DeviceQueryResultModel
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.IsDeviceNameUniqueAsyncAs<TT>(deviceInfo));
        }

        public virtual async Task<PelmeviaResult<DeviceQueryResultModel>> IsDeviceNameUniqueAsync(DeviceQueryModel deviceInfo)
        {
            // Non-generic form of the uniqueness check, decoded as DeviceQueryResultModel.
            var _result = await DecodePelmeviaResult<DeviceQueryResultModel>(this.Client.PostAsync($"api/mobiledata/device/unique", deviceInfo));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawIsDeviceNameUniqueAsync(DeviceQueryModel deviceInfo)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/device/unique", deviceInfo);
            return _result;
        }

        public virtual PelmeviaResult<DeviceQueryResultModel> IsDeviceNameUnique(DeviceQueryModel deviceInfo)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DeviceQueryResultModel>>(() => this.IsDeviceNameUniqueAsync(deviceInfo));
        }

        public virtual async Task<PelmeviaResult<string>> CheckThenAddDeviceAsync(DeviceQueryModel deviceInfo)
        {
            // Same DeviceQueryModel body as the uniqueness check, but posted to device/add and
            // decoded as a string.
            var _result = await DecodePelmeviaResult<string>(this.Client.PostAsync($"api/mobiledata/device/add", deviceInfo));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawCheckThenAddDeviceAsync(DeviceQueryModel deviceInfo)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/device/add", deviceInfo);
            return _result;
        }

        public virtual PelmeviaResult<string> CheckThenAddDevice(DeviceQueryModel deviceInfo)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.CheckThenAddDeviceAsync(deviceInfo));
        }

        public virtual async Task<PelmeviaResult<string>> IsDeviceValidAsync(DeviceQueryModel deviceInfo)
        {
            // Posts to device/valid; the answer is decoded as a string, not a bool, so callers
            // must read the value the service returns.
            var _result = await DecodePelmeviaResult<string>(this.Client.PostAsync($"api/mobiledata/device/valid", deviceInfo));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawIsDeviceValidAsync(DeviceQueryModel deviceInfo)
        {
            var _result = await this.Client.PostAsync($"api/mobiledata/device/valid", deviceInfo);
            return _result;
        }

        public virtual PelmeviaResult<string> IsDeviceValid(DeviceQueryModel deviceInfo)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.IsDeviceValidAsync(deviceInfo));
        }

        public virtual async Task<PelmeviaResult<List<TT>>> GetDeviceListAsyncAs<TT>() where TT : DeviceInfoModel
        {
            // A plain GET with no filter; the list element type is the caller's DeviceInfoModel
            // subtype TT.
            var _result = await DecodePelmeviaResult<List<TT>>(this.Client.GetAsync($"api/mobiledata/device/list"));
            return _result;
        }

        public virtual PelmeviaResult<List<TT>> GetDeviceListAs<TT>() where TT : DeviceInfoModel
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => this.GetDeviceListAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<DeviceInfoModel>>> GetDeviceListAsync()
        {
            // Same route as GetDeviceListAsyncAs, decoded as List<DeviceInfoModel>.
            var _result = await DecodePelmeviaResult<List<DeviceInfoModel>>(this.Client.GetAsync($"api/mobiledata/device/list"));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetDeviceListAsync()
        {
            var _result = await this.Client.GetAsync($"api/mobiledata/device/list");
            return _result;
        }

        public virtual PelmeviaResult<List<DeviceInfoModel>> GetDeviceList()
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DeviceInfoModel>>>(() => this.GetDeviceListAsync());
        }

        public virtual async Task<PelmeviaResult<List<TT>>> DeleteDevicesAsyncAs<TT>(int[] deviceIds) where TT : WtResult
        {
            // The id array is posted as the request body, and the reply is decoded as a list of
            // the caller's WtResult subtype.
            var _result = await DecodePelmeviaResult<List<TT>>(this.Client.PostAsync($"api/mobiledata/device/delete", deviceIds));
            return _result;
        }

        public virtual PelmeviaResult<List<TT>> DeleteDevicesAs<TT>(int[] deviceIds) where TT : WtResult
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => this.DeleteDevicesAsyncAs<TT>(deviceIds));
        }

        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteDevicesAsync(int[] deviceIds)
        {
            // Non-generic delete, decoded as List<WtResult>; ExtractMessages on the IClientBase
            // interface takes this same list type.
            var _result = await DecodePelmeviaResult<List<WtResult>>(this.Client.PostAsync($"api/mobiledata/device/delete", deviceIds));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteDevicesAsync(int[] deviceIds)
        {
            // Raw delete; the caller gets the response before any decoding.
            var _result = await this.Client.PostAsync($"api/mobiledata/device/delete", deviceIds);
            return _result;
        }

        public virtual PelmeviaResult<List<WtResult>> DeleteDevices(int[] deviceIds)
        {
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<WtResult>>>(() => this.DeleteDevicesAsync(deviceIds));
        }

        public virtual async Task<PelmeviaResult<string>> GetSupportedAppVersionAsync(string device_type)
        {
            // The device type goes through Client.In and becomes the final path segment, the same
            // way the mini key does in GetClaimsStringAsync.
            var _result = await DecodePelmeviaResult<string>(this.Client.GetAsync($"api/mobiledata/app_version/" + this.Client.In("device_type", device_type) + $""));
            return _result;
        }

        public virtual async Task<HttpResponseMessage> RawGetSupportedAppVersionAsync(string device_type)
        {
            var _result = await this.Client.GetAsync($"api/mobiledata/app_version/" + this.Client.In("device_type", device_type) + $"");
            return _result;
        }

        public virtual PelmeviaResult<string> GetSupportedAppVersion(string device_type)
        {
            // Blocking form; the device type is passed unchanged to the async method.
            return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<string>>(() => this.GetSupportedAppVersionAsync(device_type));
        }

        /// <summary>
        /// Same explicit IClientBase members as MiniClaimClient, each returning the value held by
        /// the base.
        /// </summary>
        IPelmeviaHttpClient Interfaces.IClientBase.Client
        {
            get
            {
                return base.Client;
            }
        }

        IPelmeviaLogging Interfaces.IClientBase.Log
        {
            get
            {
                return base.Log;
            }
        }

        HttpResponseMessage Interfaces.IClientBase.Response
        {
            get
            {
                return base.Response;
            }
        }

        /// <summary>
        /// Delegates to the base, so both clients format messages the same way.
        /// </summary>
        string Interfaces.IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }

}

#pragma warning restore 1591
