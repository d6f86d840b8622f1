using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAuditTransactionLatest : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// Returns the stored short cast straight to the enum, so a value with no named enum member
		/// comes back unchanged and is not checked.
		/// </summary>
		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
		{
			return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
		}

		/// <summary>
		/// Sets the id only once: a zero argument is ignored, and so is any call made after
		/// ApplicationId already holds a non-zero value.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
		{
			// Zero counts as "not yet assigned", so the first non-zero id wins and later calls
			// cannot overwrite it.
			if (newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0)
				ApplicationId = (short)newValue;
		}

		/// <summary>
		/// The column comment says varchar(max), but validation caps the string at 4 characters.
		/// </summary>
		[MaxLength(4)]
		public string ActualVsExpectedAdjustment { get; set; }  // ActualVsExpectedAdjustment (varchar(max), null)
		
		private short _fldApplicationId = 0;
		public short ApplicationId 
		{ 
			get
			{
				return _fldApplicationId;
			}
			set
			{
				_fldApplicationId = value;
			}
		}
    
		public int AssetTransactionId { get; set; }  // AssetTransactionId (int, not null)
		
		public int AssetId { get; set; }  // AssetId (int, not null)
		
		public int LocationId { get; set; }  // LocationId (int, not null)
		
		public int AtlkContainerId { get; set; }  // AtlkContainerId (int, not null)
		
		public Int32? AtlkContainerLocationId { get; set; }  // AtlkContainerLocationId (int, null)
		
		public Int32? DepartmentId { get; set; }  // DepartmentId (int, null)
		
		public int TransTypeNo { get; set; }  // TransTypeNo (int, not null)
		
		public Int32? PoId { get; set; }  // PoId (int, null)
		
		[MaxLength(512)]
		public string TransTypeDescription { get; set; }  // TransTypeDescription (nvarchar(512), null)
		
		public Decimal? AssetTransQuantity { get; set; }  // AssetTransQuantity (numeric, null)
		
		public Decimal? AssetTransCurrentQty { get; set; }  // AssetTransCurrentQty (numeric, null)
		
		public Decimal? TransactionQtyDiscrepancy { get; set; }  // TransactionQtyDiscrepancy (numeric, null)
		
		public Int64? AssetTransBatchNo { get; set; }  // AssetTransBatchNo (bigint, null)
		
		private DateTime _fldAssetTransEntryDate;
		public DateTime AssetTransEntryDate 
		{ 
			get { return _fldAssetTransEntryDate; }
			// An Unspecified kind is relabelled as UTC without shifting the clock, because
			// database reads come back Unspecified. A Local value is converted, so 10:00 Local at
			// UTC+2 is stored as 08:00 Utc.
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
			// Null stays null, because the null-conditional Kind check is false and
			// value?.ToUniversalTime() yields null.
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
		/// Together with the count and the department ranking below, this is non-null and must
		/// match the view's column type, or materialisation fails.
		/// </summary>
		public int AssetIdLocationIdTcodeRanking { get; set; }  // AssetIdLocationIdTcodeRanking (int, not null)
		
		public int AssetIdLocationIdTcodeCount { get; set; }  // AssetIdLocationIdTcodeCount (int, not null)
		
		public int AssetIdLocationIdDeptIdTcodeRanking { get; set; }  // AssetIdLocationIdDeptIdTcodeRanking (int, not null)
	}
}
