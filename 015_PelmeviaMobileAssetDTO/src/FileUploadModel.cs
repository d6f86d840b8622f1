/*
 * Data-only shapes for moving files and client database data. They are an upload description, a
 * download request, a download result marked for the mobile API, and a client request that names
 * version, data type, device, filter and chosen site ids. None of them has behaviour; whoever
 * builds them fills the values.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class FileUploadModel
    {
        public string FileName { get; set; }
        public long FileLength { get; set; }
        public string FileMD5 { get; set; }
        public string FileGuid { get; set; }
        public int ApplicationId { get; set; } = 0;
    }
    public class FileDownloadModel
    {
        public string ApplicationName { get; set; }
        public string DataType { get; set; }
        public string FilterName { get; set; }
        public string FileName { get; set; }
    }

    [MobileApi]
    public class FileDownloadResultModel
    {
        public string FileName { get; set; }
        public long FileLength { get; set; }
        public string FileMD5 { get; set; }
        public string FileGuid { get; set; }
    }

    [MobileApi]
    public class ClientDBRequestModel
    {
        public string ClientVersion { get; set; }
        public string DataType { get; set; }
        public string DeviceType { get; set; }
        public string FilterName { get; set; }
        /// <summary>
        /// Not initialized, so it is null unless the sender supplies a list.
        /// </summary>
        public System.Collections.Generic.List<int> SelectedSiteIds { get; set; }
    }
}
