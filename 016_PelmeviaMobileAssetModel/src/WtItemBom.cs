/*
 * Holds one bill-of-materials line. AssetId and ItemBomSubAssetId hold two item ids, alongside a
 * quantity, cost, scrap flag, version and revision date. Two WtItem navigations, Item and Item1,
 * sit beside those ids. All three date properties keep null and otherwise store Utc-kind values,
 * and the row version is a raw byte array.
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
	public class WtItemBom : IPelmeviaEntity, IDatabaseSingleKeyIdentity
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return ItemBomId; }
			set { ItemBomId = value; }
		}
		
		public int ItemBomId { get; set; }
		public int AssetId { get; set; }
		public int ItemBomSubAssetId { get; set; }
		/// <summary>
		/// Quantity and cost are nullable decimals, so an unknown quantity is null rather than 0.
		/// </summary>
		public Nullable<decimal> ItemBomQty { get; set; }
		public Nullable<decimal> ItemBomCost { get; set; }
		public Nullable<bool> ItemBomAlwaysScrap { get; set; }
		public Nullable<int> ItemBomVersion { get; set; }
		
		private DateTime? _fldItemBomRevisionDate;
		/// <summary>
		/// Trace: an Unspecified 09:00 stays 09:00 and is marked Utc; a Local 09:00 at UTC-5
		/// becomes 14:00 Utc; a Utc 09:00 is kept; null stays null.
		/// </summary>
		public DateTime? ItemBomRevisionDate
		{
		    get { return _fldItemBomRevisionDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldItemBomRevisionDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<System.Guid> ItemBomCreatedBy { get; set; }
		
		private DateTime? _fldItemBomCreatedDate;
		public DateTime? ItemBomCreatedDate
		{
		    get { return _fldItemBomCreatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldItemBomCreatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<System.Guid> ItemBomLastUpdatedBy { get; set; }
		
		private DateTime? _fldItemBomLastUpdatedDate;
		public DateTime? ItemBomLastUpdatedDate
		{
		    get { return _fldItemBomLastUpdatedDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldItemBomLastUpdatedDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public byte[] ItemBomRowVersion { get; set; }
		public System.Int16 ItemBomRecordStatus { get; set; }
		public virtual WtItem Item { get; set; }
		public virtual WtItem Item1 { get; set; }
		/// <summary>
		/// There is nothing to set up; both Item navigations start null.
		/// </summary>
		public WtItemBom()
		{
		}
	}
}
