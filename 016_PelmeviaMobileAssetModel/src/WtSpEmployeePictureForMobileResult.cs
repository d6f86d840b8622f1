/*
 * Holds a flat set of values with no logic; the two Nullable properties stay null until set, while
 * the int and short ones read 0 when unset.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpEmployeePictureForMobileResult
    {
        public Nullable<long> AttachmentRowNumber { get; set; }
        public int PictureId { get; set; }
        public int EmployeeId { get; set; }
        public string FormType { get; set; }
        public string FileName { get; set; }
        public short RecordStatus { get; set; }
        public int SyncStatus { get; set; }
        public string DataType { get; set; }
        public Nullable<bool> DefaultAttachment { get; set; }
    }
}
