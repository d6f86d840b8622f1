/*
 * Pairs a current count with a maximum count for a license limit.
 */
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class LicenseLimitModel
    {
        public int CurrentCount { get; set; }

        public int MaximumCount { get; set; }
    }
}
