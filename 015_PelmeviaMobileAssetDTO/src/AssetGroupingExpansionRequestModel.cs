/*
 * Requests the expansion of an asset grouping, named by tag, asset id or container id, with a page
 * number that starts at 1.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO {
    [Serializable]
    public class AssetGroupingExpansionRequestModel {
        public String AssetGroupingTag { get; set; }
        public Int32 AssetId { get; set; }
        public Int32 TracbkyIdAsContainerId { get; set; }
        public Int32 PageNumber { get; set; } = 1;

        /// <summary>
        /// Returns true when no identifier is set: the tag is null or empty, AssetId is 0 or less
        /// and TracbkyIdAsContainerId is not positive. In that case it resets the three to 0, 0 and
        /// null, so AssetId -5 becomes 0. PageNumber is left unchanged.
        /// </summary>
        public virtual Boolean CheckAndPrepareDummyEmptyRequestModel() {
            Boolean isEmpty = String.IsNullOrEmpty( AssetGroupingTag ) &&
                        AssetId <= 0 &&
                        !(TracbkyIdAsContainerId > 0);

            if( isEmpty ) {
                TracbkyIdAsContainerId = 0;
                AssetId = 0;
                AssetGroupingTag = null;
            }

            return isEmpty;
        }
    }
}
