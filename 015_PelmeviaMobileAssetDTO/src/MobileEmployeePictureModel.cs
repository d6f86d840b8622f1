/*
 * Maps one database row, passed as an object array, onto an employee picture record; the empty
 * constructor builds one to fill by hand. Positions 1 to 8 are read and position 0 is not, so a
 * shorter array throws IndexOutOfRangeException.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    public class MobileEmployeePictureModel
    {
        public MobileEmployeePictureModel()
        {
        }

        public MobileEmployeePictureModel(object[] value)
        {
            this.PictureId = value[1] == DBNull.Value ? 0 : (int)value[1];
            this.EmployeeId = value[2] == DBNull.Value ? 0 : (int)value[2];
            this.FormType = value[3] == DBNull.Value ? null : (string)value[3];
            this.FileName = value[4] == DBNull.Value ? null : (string)value[4];
            this.RecordStatus = value[5] == DBNull.Value ? (short)0 : (short)value[5];
            this.SyncStatus = value[6] == DBNull.Value ? 0 : (int)value[6];
            this.DataType = value[7] == DBNull.Value ? null : (string)value[7];
            // Convert.ToBoolean accepts a bool, a nonzero number or a "True" string, while the
            // other casts throw unless the boxed type matches exactly.
            this.DefaultAttachment = value[8] != DBNull.Value && Convert.ToBoolean(value[8]);
        }
        /// <summary>
        /// The row constructor leaves this at 0.
        /// </summary>
        public long AttachmentRowNumber { get; set; }
        public int PictureId { get; set; }
        public int EmployeeId { get; set; }
        public string FormType { get; set; }
        public string FileName { get; set; }
        public short RecordStatus { get; set; }
        public int SyncStatus { get; set; }
        public string DataType { get; set; }
        public bool DefaultAttachment { get; set; }
    }
}
