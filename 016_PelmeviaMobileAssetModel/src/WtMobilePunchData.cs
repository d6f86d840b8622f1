/*
 * Records a punch for an employee from a device, with create, selected and processed times
 * normalized to UTC. Punch is a DateTimeOffset and is stored as given, with its offset, unlike the
 * DateTime properties.
 */
namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
	using System;
    
    public class WtMobilePunchData : IPelmeviaEntity
	{
     
        public string DeviceIdentifier { get; set; }
     
        public int EmployeeId { get; set; }
     
        public DateTimeOffset Punch { get; set; }
     
        public System.DateTime CreateUtcDt
        {
     		get { return _fldCreateUtcDt; }
    		set 
            {
				// This property is non-nullable, so a new instance reads DateTime.MinValue of
				// Unspecified kind until this setter runs. Unspecified values are relabelled UTC,
				// and other kinds are converted to UTC.
				_fldCreateUtcDt = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.DateTime> SelectedUtcDt 
        {
     		get { return _fldSelectedUtcDt; }
    		set 
            {
				// Null is kept, an Unspecified value is relabelled UTC without shifting, and a
				// Local value is converted.
				_fldSelectedUtcDt = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.DateTime> ProcessedUtcDt 
        {
     		get { return _fldProcessedUtcDt; }
    		set 
            {
				_fldProcessedUtcDt = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public virtual WtEmployee Employee { get; set; }



        #region Fields
        private System.DateTime _fldCreateUtcDt;
        private System.Nullable<System.DateTime> _fldSelectedUtcDt;
        private System.Nullable<System.DateTime> _fldProcessedUtcDt;
        #endregion

    }
}
