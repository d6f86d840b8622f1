using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Asset disposal data transfer model
    /// </summary>
    public class AssetDisposeTransModel : AssetBaseTransModel
    {
        /// <summary>
        /// Specifies whether dependent work orders should be automatically deleted.
        /// </summary>
        public virtual Boolean AutoDeleteDependentWorkOrders { get; set; }

        /// <summary>
        /// Gets or Sets Assets
        /// </summary>
        public IList<AssetSimpleIdModel> Assets { get; set; }
    }
}
