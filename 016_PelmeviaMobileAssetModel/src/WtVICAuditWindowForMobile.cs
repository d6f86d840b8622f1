/*
 * Holds an audit window's id, name, description and UTC-normalized start and end dates, plus an
 * application id that can be set freely through ApplicationId or set once through
 * SetApplicationId.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVICAuditWindowForMobile  : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // None is ignored, and a non-None value is written only while ApplicationId is still
            // 0, so the first such call wins and a later call with another id leaves the first in
            // place; the ApplicationId setter itself has no such guard.
            if (newValue != WtApplicationId.None)
                if (ApplicationId == 0) ApplicationId = (short)(int)newValue;
        }
        public int AuditWindowId { get; set; }
        public string AuditWindowName { get; set; }
        public string AuditWindowDesc { get; set; }
		private DateTime _fldAuditWindowStartDate;
		public DateTime AuditWindowStartDate
		{
            get {  return _fldAuditWindowStartDate; }
            set {  _fldAuditWindowStartDate =  value.Kind == DateTimeKind.Unspecified 
                   ? DateTime.SpecifyKind(value, DateTimeKind.Utc) 
                   : value.ToUniversalTime();}
        }
		private DateTime _fldAuditWindowEndDate;
		public DateTime AuditWindowEndDate
		{
            get {  return _fldAuditWindowEndDate; }
            set {  _fldAuditWindowEndDate =  value.Kind == DateTimeKind.Unspecified 
                   ? DateTime.SpecifyKind(value, DateTimeKind.Utc) 
                   : value.ToUniversalTime();}
        }
		private short _fldApplicationId = 0;
		public short ApplicationId
        {
            get {  return _fldApplicationId; }
            set {  _fldApplicationId = value;}
        }
    }
}
