/*
 * CustomerPriceLevelModel extends CustomerModel with a price-level id and a tier id. It adds an
 * optional minimum and maximum quantity, nullable created and updated audit fields, and a short
 * record status. It is marked serializable.
 */
using Pelmevia.Common.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    public class CustomerPriceLevelModel : CustomerModel
    {
        public int CustomerPriceLevelId { get; set; }

        public int PriceTierId { get; set; }

        public decimal? CustomerPriceLevelMinQty { get; set; }

        public decimal? CustomerPriceLevelMaxQty { get; set; }

        public Guid? CustomerPriceLevelCreatedBy { get; set; }

        public Guid? CustomerPriceLevelLastUpdatedBy { get; set; }

        public DateTime? CustomerPriceLevelCreatedDate { get; set; }

        public DateTime? CustomerPriceLevelLastUpdatedDate { get; set; }

        public short CustomerPriceLevelRecordStatus { get; set; }

    }
}
