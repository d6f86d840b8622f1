using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAuditTransLatestForItemList : IPelmeviaEntity
	{
		/// <summary>
		/// This has the same 4-character validation cap as the other ActualVsExpectedAdjustment
		/// column.
		/// </summary>
		[MaxLength(4)]
		public string ActualVsExpectedAdjustment { get; set; }  // ActualVsExpectedAdjustment (varchar(max), null)
		
		public int AssetTransactionId { get; set; }  // AssetTransactionId (int, not null)
		
		public int AssetId { get; set; }  // AssetId (int, not null)
		
		public int LocationId { get; set; }  // LocationId (int, not null)
		
		public int AtlkContainerId { get; set; }  // AtlkContainerId (int, not null)
		
		public Int32? AtlkContainerLocationId { get; set; }  // AtlkContainerLocationId (int, null)
		
		public int TransTypeNo { get; set; }  // TransTypeNo (int, not null)
		
		public Decimal? AssetTransQuantity { get; set; }  // AssetTransQuantity (numeric, null)
		
		public Decimal? AssetTransCurrentQty { get; set; }  // AssetTransCurrentQty (numeric, null)
		
		public Decimal? TransactionQtyDiscrepancy { get; set; }  // TransactionQtyDiscrepancy (numeric, null)
		
		public Int64? AssetTransBatchNo { get; set; }  // AssetTransBatchNo (bigint, null)
		
		private DateTime _fldAssetTransEntryDate;
		public DateTime AssetTransEntryDate 
		{ 
			get { return _fldAssetTransEntryDate; }
			// Unspecified values read from the database are tagged UTC without shifting; Local or
			// Utc values are converted to UTC.
			set { _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}  // AssetTransEntryDate (datetime2, utc)

		private DateTime _fldAssetTransDate;
		public DateTime AssetTransDate 
		{ 
			get { return _fldAssetTransDate; }
			set { _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}  // AssetTransDate (datetime2, utc)

		private DateTime? _fldAssetTransDateAcquired;
		public DateTime? AssetTransDateAcquired 
		{ 
			get { return _fldAssetTransDateAcquired; }
			// Null is kept as null, and any other value is normalised to UTC in the same way as
			// the non-nullable dates.
			set { _fldAssetTransDateAcquired = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // AssetTransDateAcquired (datetime, utc)
		
		public Int32? CustomerId { get; set; }  // CustomerId (int, null)
		
		public Int32? EmployeeId { get; set; }  // EmployeeId (int, null)
		
		public Int32? SupplierId { get; set; }  // SupplierId (int, null)
		
		public Decimal? AssetTransQtyCurrentQty { get; set; }  // AssetTransQtyCurrentQty (numeric, null)
		
		public Decimal? AssetTransCost { get; set; }  // AssetTransCost (numeric, null)

		public Guid UserId { get; set; }  // UserId (uniqueidentifier, not null)
		
		public Int32? AssetTransOtherTransId { get; set; }  // AssetTransOtherTransID (int, null)
		
		public int AssetTransactionLocationKeyId { get; set; }  // AssetTransactionLocationKeyID (int, not null)

		/// <summary>
		/// Cross platform note : imported as Int64 from Sql or can typecast to an Int64() ie explicit typecast because Sql type is bigint
		/// </summary>
		public Int64? AssetIdLocationIdDeptIdTcodeRanking { get; set; }  // AssetIdLocationIdDeptIdTcodeRanking (bigint, not null)
	}
}
