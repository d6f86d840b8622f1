/*
 * Holds one stored custom field value for the mobile side, with text, number and date slots, a
 * sync status and a record status. The application id sits in an Int16 field that starts at 0.
 * SetApplicationId fills it only once with a non-None value, while the ApplicationId property
 * writes it directly. The date setter keeps null and stores any other value in UTC.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVDCFValueForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        public int DcfId { get; set; }

        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }

        public int FormId { get; set; }

        public int DcfValueAssociationId { get; set; }

        public string DcfTextValue { get; set; }

        public decimal? DcfNumberValue { get; set; }

        private DateTime? _fldDcfDateValue;
        public DateTime? DcfDateValue
        {
            get
            {
                return _fldDcfDateValue;
            }
            set
            {
                // Example: 14:30 Unspecified is stored as 14:30 and marked Utc, whereas 14:30
                // Local at UTC-5 is stored as 19:30 Utc.
                _fldDcfDateValue = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public Int32 SyncStatus { get; set; }

        public Int16 RecordStatus { get; set; }
    }
}
