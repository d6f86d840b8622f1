/*
 * Holds an item's size, weight and volume as decimals, each measure paired with a free-text unit
 * string.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ItemDimensionInfo
    {
        public string DimensionUnit { get; set; }

        public decimal Height { get; set; }

        public decimal Width { get; set; }

        public decimal Depth { get; set; }

        public string WeightUnit { get; set; }

        public decimal Weight { get; set; }

        public string VolumeUnit { get; set; }

        public decimal MaxVolume { get; set; }
    }
}
