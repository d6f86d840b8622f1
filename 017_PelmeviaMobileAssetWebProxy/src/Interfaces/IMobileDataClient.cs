/*
 * Declares the client contract for mobile data: service time, downloading data as a stream,
 * processing uploaded data, and registering, validating, listing and deleting devices. Each
 * operation has a Task-returning method and a blocking twin with the same parameters. Several also
 * add generic AsyncAs and As forms that return a caller-chosen subclass of the result type. Every
 * result comes wrapped in PelmeviaResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// IMobileDataClient contract for Common MobileDataModel
    /// </summary>
    public interface IMobileDataClient : IClientBase
    {
        Task<PelmeviaResult<DateTime>> GetServiceTimeAsync();
        PelmeviaResult<DateTime> GetServiceTime();

        /// <summary>
        /// TT is constrained to Stream, so a caller can request a specific Stream subclass for the
        /// downloaded data described by the FileDownloadModel.
        /// </summary>
        Task<PelmeviaResult<TT>> GetICMobileDataAsyncAs<TT>(FileDownloadModel model)
            where TT : Stream;
        PelmeviaResult<TT> GetICMobileDataAs<TT>(FileDownloadModel model)
            where TT : Stream;
        Task<PelmeviaResult<Stream>> GetICMobileDataAsync(FileDownloadModel model);
        PelmeviaResult<Stream> GetICMobileData(FileDownloadModel model);

        /// <summary>
        /// Three processing entry points take the same MobileUploadDataModel and return an int,
        /// differing only in the suffix of their names.
        /// </summary>
        Task<PelmeviaResult<int>> ProcessMobileDataAsync(MobileUploadDataModel data);
        PelmeviaResult<int> ProcessMobileData(MobileUploadDataModel data);

        Task<PelmeviaResult<int>> ProcessMobileDataICAsync(MobileUploadDataModel data);
        PelmeviaResult<int> ProcessMobileDataIC(MobileUploadDataModel data);

        Task<PelmeviaResult<int>> ProcessMobileDataPTAsync(MobileUploadDataModel data);
        PelmeviaResult<int> ProcessMobileDataPT(MobileUploadDataModel data);

        /// <summary>
        /// The uniqueness check returns a DeviceQueryResultModel rather than a bool, so the answer
        /// has to be read from that model.
        /// </summary>
        Task<PelmeviaResult<TT>> IsDeviceNameUniqueAsyncAs<TT>(DeviceQueryModel deviceInfo)
            where TT : DeviceQueryResultModel;
        PelmeviaResult<TT> IsDeviceNameUniqueAs<TT>(DeviceQueryModel deviceInfo)
            where TT : DeviceQueryResultModel;
        Task<PelmeviaResult<DeviceQueryResultModel>> IsDeviceNameUniqueAsync(DeviceQueryModel deviceInfo);
        PelmeviaResult<DeviceQueryResultModel> IsDeviceNameUnique(DeviceQueryModel deviceInfo);

        Task<PelmeviaResult<string>> CheckThenAddDeviceAsync(DeviceQueryModel deviceInfo);
        PelmeviaResult<string> CheckThenAddDevice(DeviceQueryModel deviceInfo);

        Task<PelmeviaResult<string>> IsDeviceValidAsync(DeviceQueryModel deviceInfo);
        PelmeviaResult<string> IsDeviceValid(DeviceQueryModel deviceInfo);

        Task<PelmeviaResult<List<TT>>> GetDeviceListAsyncAs<TT>()
            where TT : DeviceInfoModel;
        PelmeviaResult<List<TT>> GetDeviceListAs<TT>()
            where TT : DeviceInfoModel;
        Task<PelmeviaResult<List<DeviceInfoModel>>> GetDeviceListAsync();
        PelmeviaResult<List<DeviceInfoModel>> GetDeviceList();

        /// <summary>
        /// Takes an array of device ids and returns a list of WtResult objects.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeleteDevicesAsyncAs<TT>(int[] deviceIds)
            where TT : WtResult;
        PelmeviaResult<List<TT>> DeleteDevicesAs<TT>(int[] deviceIds)
            where TT : WtResult;
        Task<PelmeviaResult<List<WtResult>>> DeleteDevicesAsync(int[] deviceIds);
        PelmeviaResult<List<WtResult>> DeleteDevices(int[] deviceIds);

        Task<PelmeviaResult<string>> GetSupportedAppVersionAsync(string device_type);
        PelmeviaResult<string> GetSupportedAppVersion(string device_type);
    }
}
