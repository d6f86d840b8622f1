/*
 * Declares two integer-backed enums: one picks a set of settings metadata fields, and one lists
 * track-by type ids grouped into numeric bands.
 */
namespace Pelmevia.Common.Interface {
    using Pelmevia.Common.Attributes;
    
    
    public enum WtSettingMetadataFieldsType {
        Default = 1,
        Education = 2,
        Business = 3,
    }
    
    /// dbo.trackby_type(trackby_type_id)
    [ReviewComments(By = "XQZ", Date = "2016/07/11", Notes = "[dbo].[trackby_type](trackby_type_id)")]
    public enum WtTrackbyTypeIdEnum {
        
        LicensePlateNumber = -1,
        
        Undefined = 0,
        
        /// <summary>
        /// Begins the system-defined band and shares 1001 with SerialNumber, so the two names
        /// compare equal.
        /// </summary>
        FirstSystemDefinedTypeId = 1001,
        
        SerialNumber = 1001,
        
        Lot = 1002,
        
        DateCode = 1003,
        
        /// <summary>
        /// Bands start at multiples of 100000, and each band's first real id is its base plus one
        /// (100000 + 1 = 100001).
        /// </summary>
        UserDefinedZeroBasedOffsetZero = 100000,
        
        FirstUserDefinedValue = 100001,
        
        TransactionOffsetZero = 200000,
        
        TransactionSerialNumberOnInvoiceRemove = 200001,
        
        TransactionReferenceNumber = 200002,
        
        TransactionSupplierCode = 200003,
        
        TransactionCustomerCode = 200004,
        
        TransactionCustomTagDataOffsetZero = 300000,
        
        TransactionFirstUserCustomTagDataTrackByTypeId = 300001,
    }
}
