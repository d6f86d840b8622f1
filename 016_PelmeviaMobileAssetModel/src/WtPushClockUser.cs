/*
 * Holds one user record for a clock, identified by the clock serial number and a PIN or employee
 * number, with name, privilege, password, card, group, verify mode and extended settings. Creation
 * and update times are normalized to UTC by their setters.
 */
namespace Pelmevia.MobileAsset.Model
{
	using System;

#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
    
   
#endregion

   /// <summary>
   /// Only IPelmeviaEntity is implemented, so unlike the keyed types here there is no Id alias.
   /// </summary>
   public class WtPushClockUser : IPelmeviaEntity
   {
		private DateTime _fldCreateUtcDt;
		private DateTime _fldUpdateUtcDt;
		#region Properties

        public string SerialNr
		{
			 get; set;
		}

        public string PinEmployeeNumber
		{
			 get; set;
		}

        public string FullName
		{
			 get; set;
		}

        public int PrivilegeId
		{
			 get; set;
		}

        public string Password
		{
			 get; set;
		}

        public string CardBadgeNo
		{
			 get; set;
		}

        public int GroupId
		{
			 get; set;
		}

        public string Tz
		{
			 get; set;
		}

        public int VerifyModeId
		{
			 get; set;
		}

        public int ExtRecheckMin
		{
			 get; set;
		}

        public int ExtLockoutOverride
		{
			 get; set;
		}

        public string ExtUser1to1FpThreshold
		{
			 get; set;
		}

        public DateTime CreateUtcDt
		{
			 get { return _fldCreateUtcDt; }
			 // An Unspecified value is labelled UTC as is; a Local one is converted, so 09:00 at
			 // UTC-5 is stored as 14:00 UTC.
			 set { _fldCreateUtcDt = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}

        public DateTime UpdateUtcDt
		{
			 get { return _fldUpdateUtcDt; }
			 // Same rule as CreateUtcDt. Nothing here compares the two times, so an update time
			 // earlier than the creation time is accepted.
			 set { _fldUpdateUtcDt = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}

        public short RecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
