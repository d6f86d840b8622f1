/*
 * ItemContainerListModel is a flat row describing one container: its asset and container ids,
 * plate number, name and model, location and item text, unit, count, physical dimensions and
 * limits, cost, list price, cost method and tax code. None of its members has logic.
 */
using Pelmevia.Common.Interface;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.IC
{
    public class ItemContainerListModel
    {
        public int AssetId { get; set; }
        public int ContainerId { get; set; }
        public string LicensePlateNumber { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string Location { get; set; }
        public string ItemType { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public int Unit { get; set; }
        /// <summary>
        /// ItemCount is a decimal, unlike the integer Unit, so it can hold a fractional count.
        /// </summary>
        public decimal ItemCount { get; set; }
        public string Optional { get; set; }
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal Depth { get; set; }
        public decimal MaxWeight { get; set; }
        public decimal MaxVolume { get; set; }
        public decimal Cost { get; set; }
        public decimal ListPrice { get; set; }
        public int CostMethod { get; set; }
        public string TaxCode { get; set; }
    }
}
