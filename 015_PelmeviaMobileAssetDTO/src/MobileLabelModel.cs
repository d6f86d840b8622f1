/*
 * Describes how one form field is shown: its label, and optionally whether it is required or
 * visible and its length, where null means no value was given.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileLabelModel
    {
        public int FormId { get; set; }
        public string Field { get; set; }
        public bool? Required { get; set; }
        public bool? Visible { get; set; }
        public int? FieldLength { get; set; }
        public string Label { get; set; }
    }
}
