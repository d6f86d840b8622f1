/*
 * Serializable request naming an order id and a working-sites string.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class PickPackShipOrderRequestModel
    {
        public string WorkingSites { get; set; }
        public int OrderId { get; set; }
    }
}
