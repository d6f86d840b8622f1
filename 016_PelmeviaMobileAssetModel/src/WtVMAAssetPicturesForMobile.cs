/*
 * Describes one picture attachment of an asset for the mobile client: file name, data type, a Guid
 * kept as a string, and flags for offline and default use. DefaultAttachment may be null.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using Pelmevia.Common.Interface;

public class WtVMAAssetPicturesForMobile : IPelmeviaEntity
{
    public long AttachmentRowNumber { get; set; }
    public int PictureId { get; set; }
    public int AssetId { get; set; }
    public string FormType { get; set; }
    public string FileName { get; set; }
    public string DataType { get; set; }
    public short RecordStatus { get; set; }
    public string Guid { get; set; }
    public bool OfflineAttachment { get; set; }
    public bool? DefaultAttachment { get; set; }
    public int SyncStatus { get; set; }
}
