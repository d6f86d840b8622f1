/*
 * Holds a track-by quantity value with an optional group id and sync status.
 */
namespace Pelmevia.MobileAsset.Model;

using System.Xml.Serialization;
using Pelmevia.Common.Interface;

public class WtVMATrackbyQuantityValueForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
{
    /// <summary>
    /// Id aliases AssetTransTrackbyId and is ignored by XmlSerializer.
    /// </summary>
    [XmlIgnore]
    public virtual int Id
    {
        get => AssetTransTrackbyId;
        set => AssetTransTrackbyId = value;
    }

    public int AssetTransTrackbyId { get; set; }

    public int? TrackbyQtyGroupId { get; set; }
    public short? SyncStatus { get; set; }
}
