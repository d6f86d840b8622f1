/*
 * Serializable request to build a process order for one item version, giving the quantity, UomId
 * and process type.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class BuildProcessOrderRequestModel
    {
        public int ItemId { get; set;}
        public int Version { get; set;}
        public decimal Quantity { get; set;}
        public int UomId { get; set;}
        public ProcessTypeEnum ProcessType { get; set;}
    }
}
