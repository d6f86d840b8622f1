/*
 * TimeEmployeeRateHistoryModel is a serializable record of one pay rate for an employee. The rate
 * itself is kept as an encrypted and a decrypted string, alongside the effective date, rate type,
 * record status, row version and a nullable int ChangeType.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimeEmployeeRateHistoryModel
    {
        public int RateId { get; set; }
        public int EmployeeId { get; set; }
        public DateTime RateEffectiveDate { get; set; }
        public string RateType { get; set; }
        public string RateDecrypted { get; set; }
        public string RateEncrypted { get; set; }
        public short EmployeeRateHistoryRecordStatus { get; set; }
        public byte[] EmployeeRateHistoryRowVersion { get; set; }
        public int? ChangeType { get; set; }

        /// <summary>
        /// Only RateType gets a default here. RateEffectiveDate stays at default(DateTime), and the
        /// record status stays at 0.
        /// </summary>
        public TimeEmployeeRateHistoryModel()
        {
            RateType = "A";
        }
    }
}
