/*
 * Holds one gender lookup row: a code, a name, audit Guids, two audit dates and a row-version byte
 * array. Both dates pass through setters that keep null and otherwise store Utc-kind values,
 * relabeling Unspecified values and converting Local ones.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
 
namespace Pelmevia.MobileAsset.Model
{
	public class WtGender : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return GenderId; }
			set { GenderId = value; }
		}
		
		public int GenderId { get; set; }
		public string GenderCd { get; set; }
		public string GenderName { get; set; }
		public Nullable<System.Guid> GenderCreatedBy { get; set; }
		
		private DateTime? _fldGenderCreatedDate;
		/// <summary>
		/// A value of kind Utc passes through ToUniversalTime unchanged, so reassigning a value
		/// that was read back does not shift it.
		/// </summary>
		public DateTime? GenderCreatedDate
		{
		    get { return _fldGenderCreatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldGenderCreatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<System.Guid> GenderLastUpdatedBy { get; set; }
		
		private DateTime? _fldGenderLastUpdatedDate;
		/// <summary>
		/// The same rule applies here: Local 18:00 at UTC+1 is stored as 17:00 Utc.
		/// </summary>
		public DateTime? GenderLastUpdatedDate
		{
		    get { return _fldGenderLastUpdatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldGenderLastUpdatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public System.Int16 GenderRecordStatus { get; set; }
		public byte[] GenderRowVersion { get; set; }
		/// <summary>
		/// There are no collections or defaults to set up; GenderRowVersion stays null until it is
		/// assigned.
		/// </summary>
		public WtGender()
		{
		}
	}
}
