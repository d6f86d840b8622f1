/*
 * Describes one track-by type: its name, a label for the name, an optional maximum quantity and a
 * value column name. Id aliases TrackbyTypeId and is left out of XML.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTrackbyType : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return TrackbyTypeId; }
	set { TrackbyTypeId = value; }
    }
#endregion

    public           int               TrackbyTypeId    { get; set; }
    public           string            TrackbyTypeName        { get; set; }
    public           string            TrackbyTypeNameLangLabel     { get; set; }
    public           Nullable<decimal> TrackbyTypeMaxQty        { get; set; }
    public           string            TrackbyTypeValueColumnName     { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
