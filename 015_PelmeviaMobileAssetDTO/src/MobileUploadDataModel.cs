/*
 * Carries one upload from a device: the user's Guid, the device name and type, the data file name
 * and the XML data as text.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class MobileUploadDataModel
    {
        public Guid UserId { get; set; }
        public string DeviceName { get; set; }
        public string DeviceType { get; set; }
        public string DataFileName { get; set; }
        public string XmlMobileData { get; set; }
    }
}
