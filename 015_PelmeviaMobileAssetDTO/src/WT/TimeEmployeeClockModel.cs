/*
 * Links an employee to a clock by serial number and records whether the clock supports fingerprint
 * and face. It is serializable, RecordStatus starts at 1 and ChangeType starts as null.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    [System.Serializable]
    public class TimeEmployeeClockModel
    {
        public int EmployeeId { get; set; }
        public string EmployeeNumber { get; set; }
        public string SN { get; set; }
        public bool IsFingerprintSupported { get; set; }
        public bool IsFaceSupported { get; set; }
        public short RecordStatus { get; set; }
        public int? ChangeType { get; set; }
        public TimeEmployeeClockModel()
        {
            RecordStatus = 1;
        }
    }
}
