/*
 * Records one asset entry against a funding record: FundingId with the Funding navigation, an
 * optional AssetId, a cost, a user and two dates. The date setters store null or Utc-kind values
 * by the same rule as WtFunding. The application id follows the once-only rule kept in
 * _fldApplicationId.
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
	public class WtFundingAsset : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
		[XmlIgnore]
		public virtual int Id
		{
			get { return FundingAssetId; }
			set { FundingAssetId = value; }
		}
		
		public int FundingAssetId { get; set; }
		public int FundingId { get; set; }
		/// <summary>
		/// AssetId is nullable, so an entry can exist with no asset, while FundingId is a plain int
		/// that reads 0 until it is set.
		/// </summary>
		public Nullable<int> AssetId { get; set; }
		public string FundingAssetDescription { get; set; }
		public Nullable<decimal> FundingAssetCost { get; set; }
		public System.Guid UserId { get; set; }
		
		private DateTime? _fldFundingAssetTransactionDate;
		/// <summary>
		/// An Unspecified transaction time such as 14:30 is stored as 14:30 Utc without a shift;
		/// only Local values are converted.
		/// </summary>
		public DateTime? FundingAssetTransactionDate
		{
		    get { return _fldFundingAssetTransactionDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingAssetTransactionDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		private DateTime? _fldFundingAssetEntryDate;
		/// <summary>
		/// The entry date is normalized on its own, separately from the transaction date.
		/// </summary>
		public DateTime? FundingAssetEntryDate
		{
		    get { return _fldFundingAssetEntryDate; }
		    set
		    {
		        // For DateTime
		        // Adding trap to always store in UTC
				
		        _fldFundingAssetEntryDate = (value == null) ?
		            (DateTime?)null : ((value.Value.Kind == DateTimeKind.Unspecified) ?
		            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime());
		    }
		}
		
		public Nullable<int> FundingAssetTransactionType { get; set; }
		public System.Int16 FundingAssetRecordStatus { get; set; }
		public System.Int16 ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		   }
		   
		public virtual WtAsset Asset { get; set; }
		public virtual WtFunding Funding { get; set; }
		public virtual WtUser User { get; set; }
		#region IPelmeviaApplicationId
		public virtual WtApplicationId GetApplicationId()
		{
			return (WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Takes newValue only while ApplicationId is 0. Once it holds a non-zero value, whether
		/// from this method or from the property, later calls change nothing.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Update application ID only if current value is default value and new value is a valid value
			if (newValue != 0 && ApplicationId == 0)
			ApplicationId = (short) newValue;
		}
		#endregion

		private System.Int16 _fldApplicationId = 0;

		/// <summary>
		/// There are no collections, so the constructor has no work.
		/// </summary>
		public WtFundingAsset()
		{
		}
	}
}
