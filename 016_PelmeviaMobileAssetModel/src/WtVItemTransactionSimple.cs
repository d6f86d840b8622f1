using System;
using System.Linq;
using System.Data.SqlTypes;

namespace Pelmevia.MobileAsset.Model
{
    // This entity was created from a SQL View(FROM v_Item_Transaction_Simple with (nolock)
    // All columns in View appear in Entity with following conversions.
    //
    // varchar: string
    // nvarchar: string
    // uniqueidentifier: System.Guid
	// image: byte[]
    // date,datetime,datetime2: System.DateTime
    // time: System.TimeSpan
    // datetimeoffset: System.DateTimeOffset
    // geography: string
    // varbinary: byte[]
    // int: int
    // bigint: long
    // smallint: short
    // tinyint: byte
    // numeric: decimal
    // money/smallmoney: decimal
    // decimal: decimal
    // real/float: double
    // bit: bool
    public class WtVItemTransactionSimple : Pelmevia.Common.Interface.IPelmeviaEntity
    {

		
		/// <summary>
        /// Gets or Sets Column TransactionId of type int
        /// </summary>
        public int TransactionId  { get; set; }
		
		/// <summary>
        /// Gets or Sets Column TransactionDate of type DateTime
        /// </summary>
		private DateTime _fldTransactionDate;
        /// <summary>
        /// The setter stores UTC. An Unspecified value is relabelled as UTC with its clock time
        /// kept, and a Local value is converted to UTC.
        /// </summary>
        public DateTime TransactionDate  { 
			get { return _fldTransactionDate; }
			set { _fldTransactionDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
 }
		
		/// <summary>
        /// Gets or Sets Column TransactionEnteredDate of type DateTime
        /// </summary>
		private DateTime _fldTransactionEnteredDate;
        /// <summary>
        /// This uses the same UTC normalization as TransactionDate.
        /// </summary>
        public DateTime TransactionEnteredDate  { 
			get { return _fldTransactionEnteredDate; }
			set { _fldTransactionEnteredDate = (value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
 }
		
		/// <summary>
        /// Gets or Sets Column TransactionDateAcquired of type DateTime
        /// </summary>
		private Nullable<DateTime> _fldTransactionDateAcquired;
        /// <summary>
        /// A null acquisition date stays null. Any value present is normalized to UTC.
        /// </summary>
        public Nullable<DateTime> TransactionDateAcquired  { 
			get { return _fldTransactionDateAcquired; }
			set { _fldTransactionDateAcquired = value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
 }
		/// <summary>
		/// Only the transaction quantity is carried in this brief form. There are no current
		/// quantity, cost or unit of measure columns here.
		/// </summary>
		public Nullable<decimal> TransactionQuantity  { get; set; }
		public string TrackbyQtyDateCode  { get; set; }
		public string TrackbyQtyLot  { get; set; }
		public string TrackbyQtyLpn  { get; set; }
		public string TrackbyQtySerialNumber  { get; set; }
		public string TransTypeLangLabel  { get; set; }
        /// <summary>
        /// Gets or Sets Column TransTypeNo of type int
        /// </summary>
        public int TransTypeNo  { get; set; }
		public string TransTypeDescription  { get; set; }
        /// <summary>
        /// Gets or Sets Column AssetId of type int
        /// </summary>
        public int AssetId  { get; set; }
		public string ItemNumber  { get; set; }
		public string ItemDescription  { get; set; }
		public string ItemAlterNumber  { get; set; }
		public Nullable<decimal> ItemCost  { get; set; }
		public Nullable<decimal> ItemListPrice  { get; set; }
		public Nullable<decimal> ItemSalesPrice  { get; set; }
		public string SiteName  { get; set; }
		public Nullable<int> SiteId  { get; set; }
		public string LocationCode  { get; set; }
		public Nullable<int> LocationId  { get; set; }
		public string ContainerNumber  { get; set; }
		public string ContainerDescription  { get; set; }
		public string LicensePlateNumber  { get; set; }
		/// <summary>
		/// AtlkContainerId is non-nullable, while the container number and description strings
		/// beside it may be null.
		/// </summary>
		public int AtlkContainerId  { get; set; }
		public string CustomerFirstName  { get; set; }
		public string CustomerLastName  { get; set; }
		public string CustomerNumber  { get; set; }
		public string EmployeeFirstName  { get; set; }
		public string EmployeeLastName  { get; set; }
		public string EmployeeNumber  { get; set; }
		public string SupplierName  { get; set; }
		public string SupplierNumber  { get; set; }
		/// <summary>
		/// VAssetTransactionRowNumber is a non-nullable long that the view supplies for each row.
		/// </summary>
		public long VAssetTransactionRowNumber  { get; set; }

    }
	
}
