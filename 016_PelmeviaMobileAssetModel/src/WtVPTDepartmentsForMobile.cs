/*
 * Plain IPelmeviaEntity property bag with no logic; DepartmentRowNumber is a long and DepartmentId
 * an Int32, so they are separate values.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTDepartmentsForMobile : IPelmeviaEntity
    {
        public long    DepartmentRowNumber { get; set; }
        public Int32   DepartmentId { get; set; }
        public string  DepartmentCode { get; set; }
        public string  DepartmentName { get; set; }
        public int     SyncStatus { get; set; }
    }
}
