using System;
using Pelmevia.Common.Class;
using ApiDirectToStorefront;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedManufacturerInfoResult
    {
        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerEmail { get; set; }
        public string ManufacturerWebsite { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public Guid? ManufacturerCreatedBy { get; set; }

        private DateTime? _fldManufacturerCreatedDate;
        /// <summary>
        /// An Unspecified value keeps its clock reading and is only relabelled Utc. A Local value
        /// is shifted by the machine's offset through ToUniversalTime, so 18:00 at UTC+2 becomes
        /// 16:00 Utc.
        /// </summary>
        public DateTime? ManufacturerCreatedDate { get { return _fldManufacturerCreatedDate; } set { _fldManufacturerCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? ManufacturerLastUpdatedBy { get; set; }

        private DateTime? _fldManufacturerLastUpdatedDate;
        public DateTime? ManufacturerLastUpdatedDate { get { return _fldManufacturerLastUpdatedDate; } set { _fldManufacturerLastUpdatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public short ManufacturerRecordStatus { get; set; }
        /// <summary>
        /// Holds the array reference as assigned, so changes to the array show through every holder
        /// of it.
        /// </summary>
        public byte[] ManufacturerRowVersion { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public string UserEmail { get; set; }
        public string UpdatedByUserFirstName { get; set; }
        public string UpdatedByUserLastName { get; set; }
        public string UpdatedByUserLogon { get; set; }
        public string UpdatedByUserEmail { get; set; }
    }
}
