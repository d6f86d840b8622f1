/*
 * Carries one adjustment reason: its id, an optional type id and a code.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class AdjustReason
    {
        public int AdjustReasonId { get; set; }

        public int? AdjustReasonTypeId { get; set; }

        public string AdjustReasonCode { get; set; }
    }
}
