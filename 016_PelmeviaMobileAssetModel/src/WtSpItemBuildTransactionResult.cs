/*
 * Holds one flattened row that pairs an item with a sub-item in a transaction, as plain properties
 * plus a single converting setter. TransactionDate is converted to Utc kind on assignment:
 * Unspecified values are relabeled without shifting, Local values are converted, and Utc values
 * stay as they are. Until it is set, it holds DateTime.MinValue with Unspecified kind.
 */
using System;


namespace Pelmevia.MobileAsset.Model
{
    public class WtSpItemBuildTransactionResult
    {
        #region Fields

        private System.DateTime _fldTransactionDate;
        #endregion

        #region Properties


        public string ItemNumber { get; set; }


        public string ItemDescription { get; set; }


        public string ItemAlterNumber { get; set; }


        public string CategoryDescription { get; set; }


        public string SubItemNumber { get; set; }


        public string SubItemDescription { get; set; }


        public string SubItemAlterNumber { get; set; }


        public string SubItemCategory { get; set; }


        public Nullable<decimal> TransactionQuantity { get; set; }


        public string Lot { get; set; }


        public string DateCode { get; set; }


        public string SerialNumber { get; set; }


        public System.DateTime TransactionDate
        {
            get
            {
                return this._fldTransactionDate;
            }
            set
            {
                // For example, Unspecified 14:30 is stored as 14:30 Utc, whereas Local 14:30 on a
                // machine at UTC-5 becomes 19:30 Utc.
                this._fldTransactionDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }


        public Nullable<long> TransactionBatchNo { get; set; }


        public string LocationCode { get; set; }


        public string SiteName { get; set; }


        public string UserFirstName { get; set; }


        public string UserLastName { get; set; }


        public string UserLogon { get; set; }


        public Nullable<decimal> TransactionCost { get; set; }


        /// <summary>
        /// Sub-item quantity and cost are stored separately from TransactionQuantity and
        /// TransactionCost, and nothing here computes one from the other.
        /// </summary>
        public Nullable<decimal> SubTransactionQty { get; set; }


        public string SubLot { get; set; }


        public string SubDateCode { get; set; }


        public string SubSerialNumber { get; set; }


        public string SubSiteName { get; set; }


        public string SubLocationCode { get; set; }


        public Nullable<decimal> SubTransactionCost { get; set; }


        public string OrderNumber { get; set; }


        public string GroupCode { get; set; }
        #endregion
    }
}
