/*
 * Holds one holiday entry: a name, a required date, a processed marker, audit columns, and an int
 * HolcdAbscdId with the AbsenceCode navigation. All three date properties are stored in UTC form
 * through their setters. HolcdDate is non-nullable, while the two audit dates accept null.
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
	public class WtHolidayCode : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return HolcdId; }
			set { HolcdId = value; }
		}
		
		public int HolcdId { get; set; }
		public string HolcdName { get; set; }
		private DateTime _fldHolcdDate;
		/// <summary>
		/// Converting a Local midnight can move the date: 00:00 Local at UTC+2 is stored as 22:00
		/// Utc the day before, while an Unspecified 00:00 stays 00:00 and is only marked Utc.
		/// </summary>
		public DateTime HolcdDate
		{
		    get { return _fldHolcdDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldHolcdDate = (value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
		    }
		}
		
		/// <summary>
		/// HolcdProcessed is a string, not a bool, so it holds whatever text callers assign.
		/// </summary>
		public string HolcdProcessed { get; set; }
		public Nullable<System.Guid> HolcdCreatedBy { get; set; }
		
		private DateTime? _fldHolcdCreatedDate;
		public DateTime? HolcdCreatedDate
		{
		    get { return _fldHolcdCreatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldHolcdCreatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<System.Guid> HolcdLastUpdatedBy { get; set; }
		
		private DateTime? _fldHolcdLastUpdatedDate;
		public DateTime? HolcdLastUpdatedDate
		{
		    get { return _fldHolcdLastUpdatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldHolcdLastUpdatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public System.Int16 HolcdRecordStatus { get; set; }
		public byte[] HolcdRowVersion { get; set; }
		/// <summary>
		/// HolcdAbscdId is a plain int that reads 0 until it is set; AbsenceCode is the navigation
		/// beside it.
		/// </summary>
		public int HolcdAbscdId { get; set; }
		public virtual WtAbsenceCode AbsenceCode { get; set; }
		public WtHolidayCode()
		{
		}
	}
}
