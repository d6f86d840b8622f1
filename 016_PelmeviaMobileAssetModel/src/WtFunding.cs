/*
 * Holds one funding record with an amount, start and end dates, audit columns and four collections
 * of related asset, site, audit and audit-window rows. Every date property passes its value
 * through the same UTC rule before storing it in a private field. As a result, the getters return
 * only null or Utc-kind values, and the constructor starts all four collections empty.
 */
using System;
using System.Collections.Generic;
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
	public class WtFunding : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return FundingId; }
			set { FundingId = value; }
		}
		
		public int FundingId { get; set; }
		public string FundingName { get; set; }
		public string FundingDescription { get; set; }
		public Nullable<decimal> FundingAmount { get; set; }
		
		private DateTime? _fldFundingStartDate;
		/// <summary>
		/// Setter rules: null stays null; an Unspecified value keeps its clock time and is
		/// relabeled Utc; a Local value is shifted with ToUniversalTime, so 10:00 Local on a UTC+2
		/// machine is stored as 08:00 Utc; a Utc value is kept as is.
		/// </summary>
		public DateTime? FundingStartDate
		{
		    get { return _fldFundingStartDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingStartDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		private DateTime? _fldFundingEndDate;
		/// <summary>
		/// Normalized like FundingStartDate, each date on its own, so comparing the start and end
		/// dates compares two Utc values.
		/// </summary>
		public DateTime? FundingEndDate
		{
		    get { return _fldFundingEndDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingEndDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<bool> FundingIsSecure { get; set; }
		public Nullable<System.Guid> FundingCreatedBy { get; set; }
		
		private DateTime? _fldFundingCreatedDate;
		/// <summary>
		/// The created timestamp follows the same rule. FundingCreatedBy beside it is a bare
		/// nullable Guid with no navigation here.
		/// </summary>
		public DateTime? FundingCreatedDate
		{
		    get { return _fldFundingCreatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingCreatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<System.Guid> FundingLastUpdatedBy { get; set; }
		
		private DateTime? _fldFundingLastUpdatedDate;
		/// <summary>
		/// A Utc value read back and assigned again passes ToUniversalTime unchanged, so
		/// round-tripping never shifts it twice.
		/// </summary>
		public DateTime? FundingLastUpdatedDate
		{
		    get { return _fldFundingLastUpdatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingLastUpdatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		/// <summary>
		/// FundingRecordStatus is an int, while most status columns in this model are Int16.
		/// </summary>
		public int FundingRecordStatus { get; set; }
		public byte[] FundingRowVersion { get; set; }
		public virtual ICollection<WtAuditWindowFunding> AuditWindowFunding { get; set; }
		public virtual ICollection<WtFundingAsset> FundingAsset { get; set; }
		public virtual ICollection<WtFundingAudit> FundingAudit { get; set; }
		public virtual ICollection<WtFundingSite> FundingSite { get; set; }

		/// <summary>
		/// The four collections start empty, so navigation code can iterate or add without null
		/// checks.
		/// </summary>
		public WtFunding()
		{
			AuditWindowFunding = new HashSet<WtAuditWindowFunding>();
			FundingAsset = new HashSet<WtFundingAsset>();
			FundingAudit = new HashSet<WtFundingAudit>();
			FundingSite = new HashSet<WtFundingSite>();
		}
	}
}
