//Pelmevia.MobileAsset.DTO.AssetConversionDTO.cs

using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Request object for non fixed asset conversion.
    /// </summary>
    [Serializable]
    public class AssetConversionRequestModel : ITransactionRecordSource
    {
        /// <summary>
        /// Backing field for the assignment list. The setter below swaps null for an empty list, so
        /// the property never returns null.
        /// </summary>
        private List<AssetModel> _fixedAssetModels = new List<AssetModel>();

        /// <summary>
        /// Fixed assets being converted
        /// </summary>
        public virtual List<AssetModel> NewFixedAssetAssignment { get { return _fixedAssetModels; } set { _fixedAssetModels = value ?? new List<AssetModel>(); } }

        /// <summary>
        /// Indicates whether all multi quantity asset should be converted or not.
        /// Pass true if you want to convert all.
        /// </summary>
        public Boolean IsConvertAll { get; set; } = false;

        /// <summary>
        /// Transaction source
        /// </summary>
        public virtual string TransactionRecordSource { get; set; }


        /// <summary>
        /// Constructor
        /// </summary>
        public AssetConversionRequestModel()
        {
            // Default record source for requests built on the server; clients may overwrite it
            // before sending.
            this.TransactionRecordSource = "(WEB/MVC)";
        }


        /// <summary>
        /// Gets first fixed asset model
        /// </summary>
        /// <returns></returns>
        public virtual AssetModel GetFirstFixedAsset()
        {
            var assets = this.NewFixedAssetAssignment;
            // Returns a new blank AssetModel instead of null when there are no assignments, so
            // callers can read fields at once. Changes to that blank object are not stored in the
            // list.
            var result = assets.Count > 0 ? assets[0] : null;
            return result ?? new AssetModel();
        }

        /// <summary>
        /// Id of the bulk (multi-quantity) asset the new assets are converted from.
        /// </summary>
        public Int32 MultiQuantityAssetId { get; set; }

        /// <summary>
        /// Source location of assets i.e. where non fixed asset exist
        /// </summary>
        public Int32 SourceLocationId { get; set; }

        /// <summary>
        /// Source container of assets i.e. where non fixed asset exist
        /// within the source location
        /// </summary>
        public Int32 SourceContainerId { get; set; }

        /// <summary>
        /// Source department of assets i.e. where non fixed asset exist
        /// within the source location
        /// </summary>
        public Int32? SourceDepartmentId { get; set; }


        /// <summary>
        /// Gets Quantity to convert.
        /// </summary>
        /// <returns></returns>
        public virtual Int32 GetQuantityToConvert()
        {
            // The quantity is taken from the number of assignment entries, not from a separate
            // field. Three models means a quantity of 3.
            var assets = this.NewFixedAssetAssignment;
            var quantity = assets?.Count ?? 0;
            return quantity;
        }
    }


    /// <summary>
    /// Response Model
    /// </summary>
    [Serializable]
    public class AssetConversionResponseModel
    {
        /// <summary>
        /// Fixed Asset id
        /// </summary>
        public Int32 AssetId { get; set; }

        /// <summary>
        /// Location
        /// </summary>
        public Int32 LocationId { get; set; }

        /// <summary>
        /// Container
        /// </summary>
        public Int32 ContainerId { get; set; }

        /// <summary>
        /// Department
        /// </summary>
        public Int32 DepartmentId { get; set; }

        /// <summary>
        /// Asset Tag
        /// </summary>
        public String AssetTag { get; set; }

        /// <summary>
        /// Asset Serial Number
        /// </summary>
        public String AssetSerialNumber { get; set; }

        /// <summary>
        /// Converted Unit Cost
        /// </summary>
        public Decimal UnitCost { get; set; }
    }
}
