/*
 * Holds a schedule template as an IPelmeviaEntity: a name, a description, seven numbered start and
 * end slots, a tardy flag and a working-day count. Each slot is a nullable DateTime whose setter
 * stores any set value with Kind Utc, so readers can compare slots without checking Kind. Nothing
 * in this class enforces an order between slots.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVPTScheduleTemplatesForMobile : IPelmeviaEntity
    {
        public string  StDescription { get; set; }
        
        /// <summary>
        /// Backing field; writing it directly would skip the Utc normalization done in the StEnd1
        /// setter.
        /// </summary>
        private Nullable<DateTime> _fldStEnd1;
        public Nullable<DateTime> StEnd1 {
			get { return _fldStEnd1; }
			// Null stays null; an Unspecified value is relabelled Utc with its clock time
			// unchanged, and any other Kind goes through ToUniversalTime. For example, 17:30 Local
			// at UTC-5 is stored as 22:30 Utc, while 17:30 Unspecified is stored as 17:30 Utc.
			set { _fldStEnd1 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd2;
        public Nullable<DateTime> StEnd2 {
			get { return _fldStEnd2; }
			// Because Unspecified input is taken as already Utc, a value arriving without a Kind
			// must already be in UTC to mean the intended time.
			set { _fldStEnd2 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd3;
        public Nullable<DateTime> StEnd3 {
			get { return _fldStEnd3; }
			// A Utc input passes through ToUniversalTime unchanged, so assigning a read value back
			// leaves it as it was.
			set { _fldStEnd3 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd4;
        public Nullable<DateTime> StEnd4 {
			get { return _fldStEnd4; }
			// Local input is converted with the time zone of the machine running the setter, so
			// the same Local value can be stored differently on machines in different zones.
			set { _fldStEnd4 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd5;
        public Nullable<DateTime> StEnd5 {
			get { return _fldStEnd5; }
			// After assignment, a present value reads back with Kind Utc, whatever Kind it arrived
			// with.
			set { _fldStEnd5 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd6;
        public Nullable<DateTime> StEnd6 {
			get { return _fldStEnd6; }
			set { _fldStEnd6 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStEnd7;
        public Nullable<DateTime> StEnd7 {
			get { return _fldStEnd7; }
			set { _fldStEnd7 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        /// <summary>
        /// StId is a plain key here; unlike the break, meal and in/out classes, this class has no
        /// Id alias for it.
        /// </summary>
        public Int32   StId { get; set; }
        public string  StName { get; set; }
        
        private Nullable<DateTime> _fldStStart1;
        public Nullable<DateTime> StStart1 {
			get { return _fldStStart1; }
			// Start slots use the same normalization as end slots, so StStart1 and StEnd1 subtract
			// directly: 08:00 to 16:30 Utc gives 8.5 hours.
			set { _fldStStart1 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart2;
        public Nullable<DateTime> StStart2 {
			get { return _fldStStart2; }
			set { _fldStStart2 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart3;
        public Nullable<DateTime> StStart3 {
			get { return _fldStStart3; }
			set { _fldStStart3 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart4;
        public Nullable<DateTime> StStart4 {
			get { return _fldStStart4; }
			set { _fldStStart4 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart5;
        public Nullable<DateTime> StStart5 {
			get { return _fldStStart5; }
			set { _fldStStart5 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart6;
        public Nullable<DateTime> StStart6 {
			get { return _fldStStart6; }
			set { _fldStStart6 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        private Nullable<DateTime> _fldStStart7;
        public Nullable<DateTime> StStart7 {
			get { return _fldStStart7; }
			set { _fldStStart7 = (( value != null ) ? ( new Nullable<DateTime>( value.Value.Kind == DateTimeKind.Unspecified ? ( DateTime.SpecifyKind( value.Value, DateTimeKind.Utc ) ) : ( value.Value.ToUniversalTime() )) ) : ( value )); }
		}
		
        /// <summary>
        /// Nullable, so it can be true, false or unset.
        /// </summary>
        public Nullable<bool> StTardyNotification { get; set; }
        /// <summary>
        /// Nullable count; nothing here ties it to how many of the seven slots are filled.
        /// </summary>
        public Nullable<int>  StWorkingDays { get; set; }
    }
}
