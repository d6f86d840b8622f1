/*
 * A race lookup row with a code and name, plus who created and last updated it, when, a record
 * status and a row-version byte array. Both dates are normalized to UTC when set.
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

   public class WtRace: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		private Nullable<DateTime> _fldRaceCreatedDate;
		private Nullable<DateTime> _fldRaceLastUpdatedDate;
		#region Properties

		/// <summary>
		/// Id is another name for RaceId; XmlIgnore leaves only RaceId in XML.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.RaceId; }
			set { this.RaceId = value; }
		}

        public int RaceId
		{
			 get; set;
		}

        public string RaceCd
		{
			 get; set;
		}

        public string RaceName
		{
			 get; set;
		}

        public Nullable<Guid> RaceCreatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> RaceCreatedDate
		{
			 get { return _fldRaceCreatedDate; }
			 // Null is kept; an Unspecified time is labelled UTC unchanged, and a Local time is
			 // converted to UTC.
			 set { _fldRaceCreatedDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public Nullable<Guid> RaceLastUpdatedBy
		{
			 get; set;
		}

        public Nullable<DateTime> RaceLastUpdatedDate
		{
			 get { return _fldRaceLastUpdatedDate; }
			 // Uses the same null and UTC rule as RaceCreatedDate. Nothing here sets it
			 // automatically.
			 set { _fldRaceLastUpdatedDate = value.HasValue ? ( value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime() ) : value; }
		}

        public short RaceRecordStatus
		{
			 get; set;
		}

        /// <summary>
        /// Stored exactly as assigned; the class neither copies nor compares the array.
        /// </summary>
        public byte[] RaceRowVersion
		{
			 get; set;
		}
		#endregion
   }

}
