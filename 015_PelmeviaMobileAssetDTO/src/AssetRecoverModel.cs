/*
 * A request to recover several assets, each given as a simple id model.
 */
using System.Collections.Generic;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.DTO
{
  public class AssetRecoverModel : AssetBaseTransModel
  {
    public IList<AssetSimpleIdModel> Assets{get;set;}
  }
}
