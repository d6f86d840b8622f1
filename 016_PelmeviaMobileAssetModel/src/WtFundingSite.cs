/*
 * Joins a funding record to a site by FundingId and SiteId, with a status column and navigations
 * to both sides; it has no Id alias and no application id.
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
	public class WtFundingSite : IPelmeviaEntity
	{
		public int FundingId { get; set; }
		public int SiteId { get; set; }
		public System.Int16 FundingSiteRecordStatus { get; set; }
		public virtual WtFunding Funding { get; set; }
		public virtual WtSite Site { get; set; }
		public WtFundingSite()
		{
		}
	}
}
