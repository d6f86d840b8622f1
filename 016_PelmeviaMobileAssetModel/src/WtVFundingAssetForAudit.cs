/*
 * Holds one funded asset row for audit as plain data with no logic. It carries funding, asset,
 * tracking, location and container ids, and inventory and outstanding check-out quantities. It
 * also carries asset descriptors and location and site values taken from the top-level location.
 * The tag, serial number and description of the immediate parent complete the row.
 */
using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVFundingAssetForAudit : IPelmeviaEntity
    {
        public int FundingId { get; set; }

        public int AssetId { get; set; }

        public int TrackbyId { get; set; }

        public int LocationId { get; set; }

        public int ContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        /// <summary>
        /// Both quantities are nullable decimals, so a difference such as AssetInvQuantity minus
        /// OutstandingCheckoutQuantity is null if either is null.
        /// </summary>
        public decimal? AssetInvQuantity { get; set; }

        public decimal? OutstandingCheckoutQuantity { get; set; }

        public string AssetDescription { get; set; }

        public string AssetTag { get; set; }

        public string AssetModel { get; set; }

        public string AssetSerialNumber { get; set; }

        public string LocationCodeFromTopLevelLocationId { get; set; }

        public string LocationDescriptionFromTopLevelLocationId { get; set; }

        public int SiteIdFromTopLevelLocationId { get; set; }

        public string SiteNameFromTopLevelLocationId { get; set; }

        public string SiteDescriptionFromTopLevelLocationId { get; set; }

        public string ImmediateParentGroupTag { get; set; }

        public string ImmediateParentAssetSerialNumber { get; set; }

        public string ImmediateParentDescription { get; set; }

        public long RowNumber { get; set; }
    }
}
