/*
 * Two lookup records, each an id paired with a code: one for recover reasons, one for dispose
 * reasons.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class RecoverReason
    {
        public int RecoverReasonId { get; set; }
        public string RecoverReasonCode { get; set; }
    }

    public class DisposeReason
    {
        public int DisposeReasonId { get; set; }
        public string DisposeReasonCode { get; set; }

    }
}
