/*
 * Links a funding entry to an optional asset.
 */
namespace Pelmevia.MobileAsset.Model;

using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

public class WtVMAFundingAssetForMobile : IPelmeviaEntity, IDatabaseSingleKeyIdentity
{
    /// <summary>
    /// Id aliases FundingId and is skipped by XmlSerializer.
    /// </summary>
    [XmlIgnore]
    public virtual int Id
    {
        get => FundingId;
        set => FundingId = value;
    }

    public int FundingId { get; set; }
    public Nullable<int> AssetId { get; set; }
}
