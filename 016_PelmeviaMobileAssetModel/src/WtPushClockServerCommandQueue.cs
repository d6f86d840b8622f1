/*
 * Holds one command queued for a push clock, keyed by QueueId, with the clock serial number, the
 * command text, when it was queued, optional request and response times and the response text.
 * Every time setter stores its value as UTC, so later reads return Kind Utc whatever the caller
 * passed in.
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

   public class WtPushClockServerCommandQueue: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		private DateTime _fldCommandUtcDt;
		private Nullable<DateTime> _fldRequestUtcDt;
		private Nullable<DateTime> _fldResponseUtcDt;
		#region Properties

		/// <summary>
		/// Id reads and writes QueueId itself, so both names always agree; XmlIgnore keeps the key
		/// from appearing twice in XML output.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.QueueId; }
			set { this.QueueId = value; }
		}

        public int QueueId
		{
			 get; set;
		}

        public string SerialNr
		{
			 get; set;
		}

        public string CommandPayload
		{
			 get; set;
		}

        public DateTime CommandUtcDt
		{
			 get { return _fldCommandUtcDt; }
			 // An Unspecified value is relabelled UTC without shifting, so 10:00 stays 10:00; a
			 // Local value is converted, so 10:00 at UTC+2 becomes 08:00 UTC; a Utc value passes
			 // through unchanged.
			 set { _fldCommandUtcDt = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}

        public Nullable<DateTime> RequestUtcDt
		{
			 get { return _fldRequestUtcDt; }
			 // Null stays null; any other value follows the same UTC rule as CommandUtcDt.
			 set { _fldRequestUtcDt = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<DateTime> ResponseUtcDt
		{
			 get { return _fldResponseUtcDt; }
			 set { _fldResponseUtcDt = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public string ResponseValue
		{
			 get; set;
		}
		#endregion
   }

}
