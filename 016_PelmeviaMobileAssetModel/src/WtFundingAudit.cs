/*
 * Holds one audit entry for a funding record, linked by FundingId and the Funding navigation. Its
 * non-nullable FundingAuditDate is normalized to UTC on each assignment.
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
	public class WtFundingAudit : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return FundingAuditId; }
			set { FundingAuditId = value; }
		}
		
		public int FundingAuditId { get; set; }
		private DateTime _fldFundingAuditDate;
		/// <summary>
		/// Unlike the nullable dates, this setter has no null branch. A value that was never
		/// assigned reads as default(DateTime) of kind Unspecified, because the field's default
		/// never passes through the setter.
		/// </summary>
		public DateTime FundingAuditDate
		{
		    get { return _fldFundingAuditDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingAuditDate = (value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
		    }
		}
		
		public int FundingId { get; set; }
		public virtual WtFunding Funding { get; set; }
		public WtFundingAudit()
		{
		}
	}
}
