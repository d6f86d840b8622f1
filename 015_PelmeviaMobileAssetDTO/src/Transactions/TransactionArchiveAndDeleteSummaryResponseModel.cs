using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Pelmevia.MobileAsset.DTO.Transactions
{
    /// <summary>
    /// Per-table results of an archive-and-delete run. SetPelmeviaErrorCode can reuse the count
    /// fields to carry an error code instead of counts.
    /// </summary>
    public class TransactionArchiveAndDeleteSummaryResponseModel
    {
        /// <summary>
        /// This is the number of total records in the archive that is being eliminated (post-confirm request validation)
        /// 
        /// So the original count of what was found to delete...
        /// </summary>
        public  long TotalLongCount { get; set; }


        /// <summary>
        /// Milliseconds elapsed
        /// </summary>
        public  int ElapsedMilliseconds { get; set; }

        /// <summary>
        /// Archived to in long-term storage...
        /// </summary>
        public  int TransHistArchiveCount { get; set; }

        /// <summary>
        /// Hard-deleted from the system...
        /// </summary>
        public  int CostQueueDeleteCount { get; set; }


        /// <summary>
        /// Hard-deleted from the system (TransHistExtensions)...
        /// </summary>
        public int TransHistExtensionsDeleteCount { get; set; }


        /// <summary>
        /// Hard-deleted from the system (TransHist)...
        /// </summary>
        public  int TransHistMainTableDeleteCount { get; set; }

        /// <summary>
        /// Hard-deleted from the system (AssetHistoryLocationKey)...
        /// </summary>
        public int AssetTransactionLocationKeyDeleteCount { get; set; }

        /// <summary>
        /// Hard-deleted from the system (AssetHistoryLocationQuantityTrackbyValue)
        /// </summary>
        public int AtlkQuantityTrackbyValueDeleteCount { get; set; }



        /// <summary>
        /// A string that describes the user logon who archived the batch
        /// </summary>
        public string ArchivedByUserLogon { get; set; }


        /// <summary>
        /// The user id producing the archive...
        /// </summary>
        public Guid? ArchivedByUserId { get; set; }



        /// <summary>
        /// Sets the "count" values to be a pelmeviaErrorCode...
        /// </summary>
        /// <param name="pelmeviaErrorCode"></param>
        /// <returns></returns>
        public TransactionArchiveAndDeleteSummaryResponseModel SetPelmeviaErrorCode(int pelmeviaErrorCode)
        {
            // These three counts, plus TotalLongCount, TransHistArchiveCount,
            // TransHistExtensionsDeleteCount and TransHistMainTableDeleteCount, are all set to the error code.
            // ElapsedMilliseconds keeps whatever it held
            // before, so readers must check which fields hold the code.
            this.AssetTransactionLocationKeyDeleteCount = 
            this.AtlkQuantityTrackbyValueDeleteCount =
            this.CostQueueDeleteCount = pelmeviaErrorCode;

            // The int code is widened to long here.
            this.TotalLongCount = pelmeviaErrorCode;
            this.TransHistArchiveCount =
            this.TransHistMainTableDeleteCount =
            this.TransHistExtensionsDeleteCount = pelmeviaErrorCode;
            return this;
        }
    }


    /// <summary>
    /// This grid result model represents a single result row returned from the data server when querying the archive
    /// table and two extensions tables that represent mobile asset and pelmevia enterprise extensiondata-extensions.
    /// 
    /// in all cases, the names of the properties are the same as the properties in TransactionHistoryResponseModel, but while
    /// inheriting from that type, you add additional information in the form of more detail record properties and InternalPelmevia
    /// Reserved internal audit and hidden identity fields...
    /// </summary>
    /// <remarks>
    /// In all cases, refer to the comments on the TransactionHistoryResponseModel for the
    /// following values below:
    /// 
    /// 
    /// </remarks>
    /// <see cref="TransactionHistoryResponseModel"/>
    public class TransactionHistoryArchiveGridResponseModel : TransactionHistoryResponseModel
    {
        public string AssetClassDescription { get; set; }
        public string AssetConditionDescription { get; set; }
        public string AssetDepartmentCode { get; set; }
        public string AssetDepartmentName { get; set; }
        public string AssetManufacturerContactEmail { get; set; }
        public string AssetManufacturerContactName { get; set; }
        public string AssetManufacturerName { get; set; }
        public string AssetManufacturerWebsite { get; set; }
        public byte[] AssetRowVersion { get; set; }
        public string AssetTransOtherAssetDescription { get; set; }
        public string AssetTransOtherAssetSerialNumber { get; set; }
        public string AssetTransOtherAssetTag { get; set; }
        public string AssetTransSerialNumber { get; set; }
        public string AssetTypeCategoryDescription { get; set; }
        public byte[] AtlkRowVersion { get; set; }
        public string ContainerLicensePlateNumber { get; set; }
        public string EmployeeManagerEmail { get; set; }
        public string EmployeeManagerFirstName { get; set; }
        public string EmployeeManagerLastName { get; set; }
        public string EmployeeManagerNumber { get; set; }
        public Guid? EmployeeManagerUserId { get; set; }
        public string ItemCategoryDescription { get; set; }
        public string ItemAlterNumber { get; set; }
        public decimal? ItemListPrice { get; set; }
        public string MobileAssetGroupingParentContainerSerialNumber { get; set; }
        public string MobileAssetGroupingParentContainerTag { get; set; }
        public string OrderAltReferenceNumber { get; set; }
        public DateTime? OrderCompletionDate { get; set; }
        public DateTime? OrderCreateDate { get; set; }
        public DateTime? OrderDateStarted { get; set; }
        public DateTime? OrderDueDate { get; set; }
        public string OrderLineAssetTag { get; set; }
        public decimal? OrderLineDiscountAmount { get; set; }
        public decimal? OrderLineGrandTotalLineCost { get; set; }
        public string OrderLineGroupCode { get; set; }
        public decimal? OrderLineQtyAdjusted { get; set; }
        public decimal? OrderLineQtyCompleted { get; set; }
        public decimal? OrderLineQtyInvoiced { get; set; }
        public decimal? OrderLineQtyRequested { get; set; }
        public decimal? OrderLineShippingCost { get; set; }
        public decimal? OriginalTransQtyUsingBaseUomId { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TransactionApplication { get; set; }
        public string TransactionConditionDescription { get; set; }
        public decimal? TransactionGeoLocationAccuracy { get; set; }
        public decimal? TransactionGeoLocationAltitude { get; set; }
        public decimal? TransactionGeoLocationLatitude { get; set; }
        public decimal? TransactionGeoLocationLongitude { get; set; }
        public DateTime? TransactionGeoLocationTimeUtc { get; set; }
        public string TransactionUserNotes { get; set; }
        public string TransactionUserRoleDescription { get; set; }
        public byte[] TransAttachmentData { get; set; }
        public string TransAttachmentDataType { get; set; }
        public string TransAttachmentFileName { get; set; }
        public Int32? TransAttachmentSize { get; set; }
        public Guid? PelmeviaInternalArchivedBy { get; set; }
        public string PelmeviaInternalArchivedByLogon { get; set; }
        public int? PelmeviaInternalAssetId { get; set; }
        public int? PelmeviaInternalAssetTransOtherTransId { get; set; }
        public int? PelmeviaInternalAtlkContainerId { get; set; }
        public int? PelmeviaInternalAtlkPkId { get; set; }
        public int? PelmeviaInternalAtlkQuantityTrackbyId { get; set; }
        public int? PelmeviaInternalAtlkTopLevelLocationId { get; set; }
        public int? PelmeviaInternalCostKeyId { get; set; }
        public int? PelmeviaInternalTopLevelSiteId { get; set; }

    }
}
