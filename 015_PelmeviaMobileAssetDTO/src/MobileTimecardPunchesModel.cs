/*
 * Maps one database row, as an object array, onto a single punch of a timecard, reading positions
 * 1 to 6; missing ids and type become 0.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class MobileTimecardPunchesModel
    {
        public MobileTimecardPunchesModel()
        {
        }

        public MobileTimecardPunchesModel(object[] value)
        {
            this.EmployeeId = (value[1] == DBNull.Value) ? 0 : (int)value[1];
            this.TcDate = value[2] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)value[2];
            this.TcId = value[3] == DBNull.Value ? 0 : (int)value[3];
            this.TcPunchId = value[4] == DBNull.Value ? 0 : (int)value[4];
            // The 1900-01-01 fallback is a DateTime converted to DateTimeOffset, which takes the
            // machine's local offset for that date, so its offset varies with the server's time
            // zone.
            this.TcTime = value[5] == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTimeOffset)value[5];
            this.TcType = value[6] == DBNull.Value ? 0 : (int)value[6];
        }

        public int EmployeeId { get; set; }
        public DateTime TcDate { get; set; }
        public int TcId { get; set; }
        public int TcPunchId { get; set; }
        public DateTimeOffset TcTime { get; set; }
        public int TcType { get; set; }
    }
}
