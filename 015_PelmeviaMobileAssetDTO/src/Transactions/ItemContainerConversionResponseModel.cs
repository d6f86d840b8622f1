/*
 * Describes one row of an item-container conversion result, holding its asset id, trackby row id,
 * location, assigned container and license plate tag. Each field is labelled through
 * ModelDescription attributes for help and display.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Help.ModelDescriptions;
using System;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    public class ItemContainerConversionResponseModel
    {
        /// <summary>
        /// Unlike the other properties, which use 15, 25 and 35, this one sets no DisplayOrder.
        /// </summary>
        [ModelDescription(DisplayName = "Asset ID", Description = "")]
        public virtual int ItemAssetId { get; set; }

        [ModelDescription(DisplayName = "Row Identity", Description = "This is a unique row number for a trackby row in AssetQuantityTrackby", DisplayOrder = 15)]
        public virtual int ItemTrackbyId { get; set; }

        [ModelDescription(DisplayName = "Location", Description = "An arbitrary location number related to an asset within a container, or specified by one of many sites/destinations. <b>(View Lookup To Pick A Valid Value For This Field!)</b>", DisplayOrder = 25)]
        public virtual int LocationId { get; set; }

        [ModelDescription(DisplayName = "Container", Description = "The unique identity key value (primary key) for a header record in the AssetQuantityTrackby table. <b>(View Lookup To Pick A Valid Value For This Field!)</b>", DisplayOrder = 35)]
        public virtual int AssignedContainerTrackbyId { get; set; }

        /// <summary>
        /// This shares DisplayOrder 15 with ItemTrackbyId. The policy note and the description are
        /// metadata only, and nothing in this class checks that a value is present.
        /// </summary>
        [ModelDescription(DisplayName = "LPN Tag", Description = "Please do not press submit or send save if you have no value here...you must specify an exactly value!", DisplayOrder = 15, ModelDescriptionNoteId = ModelDescriptionNoteEnum.POLICY_LICENSE_PLATE_IS_REQUIRED_ON_PALLET_SAVE_OR_CONVERSION)]
        public virtual string LicensePlateNumber { get; set; }
    }
}
