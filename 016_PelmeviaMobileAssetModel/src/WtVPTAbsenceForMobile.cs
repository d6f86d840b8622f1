/*
 * Plain IPelmeviaEntity property bag with no logic of its own.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTAbsenceForMobile : IPelmeviaEntity
    {
        public int     AbsenceId { get; set; }
        public int     EmployeeId { get; set; }
        public int     TcId { get; set; }
        /// <summary>
        /// AbsenceTime is nullable, so callers must handle a missing value instead of assuming
        /// zero.
        /// </summary>
        public Nullable<int>  AbsenceTime { get; set; }
        public int     AbscdId { get; set; }
        public string  AbsenceReason { get; set; }
    }
}
