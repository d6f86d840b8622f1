/*
 * Holds one row pairing a track-by type number with a transaction type number and an int of flags,
 * tied to a WtTransactionType. Unlike its neighbours, it has no single Id property.
 */
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTrackbyTransCodeReduction : IPelmeviaEntity {
    public           int               TransCodeReductionTrackbyTypeId      { get; set; }
    public           int               TransCodeReductionTransTypeNo        { get; set; }
    public           int               TransCodeReductionFlags     { get; set; }

    /* Navigation properties */
    public virtual   WtTransactionType TransactionType      { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
