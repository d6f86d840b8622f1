/*
 * Links one DcfId to one asset type id, with a row number.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMADCFAssetTypesForMobile : IPelmeviaEntity
{
    public long RowNumber { get; set; }
    public int DcfId { get; set; }
    public int AssetTypeId { get; set; }
}
