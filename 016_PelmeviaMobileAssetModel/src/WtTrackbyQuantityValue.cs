/*
 * Holds one set of track-by values for a quantity of an asset: serial number, lot, date code, Lpn,
 * ten custom strings and an optional group id. The constructor creates an empty
 * AssetTransactionLocationKey set, so new instances can take linked keys at once. Id aliases
 * AssetTransTrackbyId.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTrackbyQuantityValue : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
    public WtTrackbyQuantityValue() {
	// HashSet uses the element type's equality, so duplicates are dropped only as that type
	// defines them.
	AssetTransactionLocationKey = new HashSet<WtAssetTransactionLocationKey>();
    }

#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return AssetTransTrackbyId; }
	set { AssetTransTrackbyId = value; }
    }
#endregion

    public           int               AssetTransTrackbyId        { get; set; }
    /// <summary>
    /// The string fields have no trimming or null handling here; they are stored exactly as
    /// assigned, including null and empty.
    /// </summary>
    public           string            TrackbyQtySerialNumber     { get; set; }
    public           string            TrackbyQtyLot    { get; set; }
    public           string            TrackbyQtyDateCode         { get; set; }
    public           string            TrackbyQtyLpn    { get; set; }
    public           string            TrackbyQtyCustom1    { get; set; }
    public           string            TrackbyQtyCustom2    { get; set; }
    public           string            TrackbyQtyCustom3    { get; set; }
    public           string            TrackbyQtyCustom4    { get; set; }
    public           string            TrackbyQtyCustom5    { get; set; }
    public           string            TrackbyQtyCustom6    { get; set; }
    public           string            TrackbyQtyCustom7    { get; set; }
    public           string            TrackbyQtyCustom8    { get; set; }
    public           string            TrackbyQtyCustom9    { get; set; }
    public           string            TrackbyQtyCustom10   { get; set; }
    public           Nullable<int>     TrackbyQtyGroupId    { get; set; }

    /* Navigation properties */
    public virtual   WtAsset Asset        { get; set; }
    public virtual   ICollection<WtAssetTransactionLocationKey> AssetTransactionLocationKey        { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
