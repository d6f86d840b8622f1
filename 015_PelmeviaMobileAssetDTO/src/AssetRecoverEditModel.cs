using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  /// <summary>
  /// <para type="description">The model used to edit an asset while recovering them.</para>
  /// </summary>
  public class AssetRecoverEditModel : AssetBaseTransModel
  {
    /// <summary>
    /// Carries the full asset so its fields can be edited while it is recovered.
    /// </summary>
    public AssetModel Asset { get; set; }
  }
}
