/*
 * Department record with code, name, record status, row version, an import row number and a list
 * of custom field values.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    public class DepartmentModel
    {
        public int DepartmentId { get; set; }

        public string DepartmentCode { get; set; }

        public string DepartmentName { get; set; }

        public List<DcfValueModel> CustomFields { get; set; }

        public short DepartmentRecordStatus { get; set; }

        public byte[] DepartmentRowVersion { get; set; }
        public int ImportRowNumber { get; set; }

        public DepartmentModel()
        {
            // CustomFields starts as an empty list, so values can be added to a new instance
            // without a null check.
            CustomFields = new List<DcfValueModel>();
        }
    }
}
