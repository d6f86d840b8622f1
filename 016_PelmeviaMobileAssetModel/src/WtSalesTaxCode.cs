using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;


namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Lookup of sales tax codes. Items reference a code through SalesTaxCodeId.
    /// </summary>
    public class WtSalesTaxCode : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity  // Table 'wt_sales_tax_code'
    {

        private DateTime? _fldSalesTaxCodeCreatedDate;
        private DateTime? _fldSalesTaxCodeLastUpdatedDate;

        /// <summary>
        /// Starts Items empty so callers can add to it or count it without a null check.
        /// </summary>
        public WtSalesTaxCode()
        {
            this.Items = new HashSet<WtItem>();

        }

		#region Implementation of IDatabaseSingleKeyIdentity

		/// <summary>
		/// Id mirrors SalesTaxCodeId, so ignoring it keeps the key from appearing twice in XML
		/// output.
		/// </summary>
		[XmlIgnore] // the real PK (SalesTaxCodeId) will get serialized
        public virtual int Id 
        { 
            get {	                
                return this.SalesTaxCodeId;
			}
            set { 
                this.SalesTaxCodeId = value;
			}
			
        }

        #endregion

		/// <summary>Primary key value that represents the sales tax codes associated with item.</summary>
		public int SalesTaxCodeId { get; set; } // smallint(5) unsigned
		/// <summary>Sales tax name.</summary>
		public string SalesTaxCodeName { get; set; } // varchar(30)
		/// <summary>Language key for fld_sales_tax_code_name; coresponding lang key for all languages is same</summary>
		public string SalesTaxCodeLangLabel { get; set; } // varchar(100)
		/// <summary>Description about the sales tax.</summary>
		public string SalesTaxCodeDesc { get; set; } // varchar(100)
		/// <summary>Language key for fld_sales_tax_code_desc ; coresponding lang key for all languages is same</summary>
		public string SalesTaxCodeDescLangLabel { get; set; } // varchar(100)
		/// <summary>Sales tax that either applies to the item or it doesn't.</summary>
		public bool SalesTaxCodeTaxable { get; set; } // bit
		/// <summary>Determines whether the sales tax is default (is optional)</summary>
		public bool SalesTaxCodeDefault { get; set; } // bit
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? SalesTaxCodeCreatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was created (field is part of the record audit implementation).</summary>
		public DateTime? SalesTaxCodeCreatedDate 
        {
            get { return _fldSalesTaxCodeCreatedDate; }
            // Stores the value as UTC. Null stays null, an Unspecified value is treated as already
            // UTC with no shift, and a Local value is converted. For example, 10:00 Unspecified is
            // stored as 10:00 UTC.
            set { _fldSalesTaxCodeCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
		public Guid? SalesTaxCodeLastUpdatedBy { get; set; } // char(36)
		/// <summary>Date that identifies date record was last updated (field is part of the record audit implementation).</summary>
		public DateTime? SalesTaxCodeLastUpdatedDate 
        {
            get { return _fldSalesTaxCodeLastUpdatedDate; }
            set { _fldSalesTaxCodeLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime(); }
        }
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short? SalesTaxCodeRecordStatus { get; set; } // smallint(5) unsigned
		/// <summary>
		/// Row version token like the other entities' RowVersion fields. The property name is
		/// spelled as it stands.
		/// </summary>
		public byte[] SalesTaxCodeRowVerson { get; set; } // timestamp

	/// <summary>Child WtItems where [WT_ITEM.{ SalesTaxCodeId }] point to this entity (FK_WT_ITEM_SALES_TAX_CODE)</summary>
	public virtual ICollection<WtItem> Items { get; set; }
    } // WtSalesTaxCode
} // Pelmevia.MobileAsset.Model
