using System;
using System.Linq;
using System.Linq.Expressions;


namespace Pelmevia.Common.Interface
{
    /// <summary>
    /// Use this attribute to indicate a class is findable via
    /// unregistered endpoint APIs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class FindableAttribute : Attribute
    {
        public FindableAttribute()
        {}
    } // class FindableAttribute




    //-------------------------------//
    [AttributeUsage(AttributeTargets.Method)]
    public class OmitAttribute : Attribute
    {
        public string Omit { get; private set; }
        public string ModelType { get; private set; }
        public string[] OmitFields { get; private set; }

        /// <summary>
        /// objreturn defaults to an empty string, so ModelType is never null when the default is
        /// taken.
        /// </summary>
        public OmitAttribute(string omit, string[] omitFields, string objreturn = "")
        {
            this.Omit = omit;
            this.OmitFields = omitFields;
            this.ModelType = objreturn;
        }
    } // OmitAttribute


    /// <summary>
    /// Use this attriubte to specifiy if a API is a Mobile API
    /// </summary>
    public class MobileApi : Attribute
    {
        public MobileApi() { }
    }

    /// <summary>
    /// Use this attriubte to specifiy if a entity is a Mobile API
    /// from Precise Time.
    /// </summary>
    public class PTMobileApi : Attribute
    {
        public PTMobileApi() { }
    }

    /// <summary>
    /// Use this attriubte to specifiy if a entity is a Mobile API
    /// from InventoryCloud.
    /// </summary>
    public class InventoryCloudApi : Attribute
    {
        public InventoryCloudApi() { }
    }

    /// <summary>
    /// Use this attriubte to specifiy if a entity is a Mobile API
    /// from AssetCloud.
    /// </summary>
    public class AssetCloudApi : Attribute
    {
        public AssetCloudApi() { }
    }

    /// <summary>
    /// Use this attriubte to specifiy if a entity is a Mobile API
    /// from PreciseTime.
    /// </summary>
    public class PreciseTimeApi : Attribute
    {
        public PreciseTimeApi() { }
    }

    /// <summary>
    /// 200000 itself counts as neither quantity nor transactional, and neither does 0.
    /// </summary>
    public static class TrackbyTypes
    {
        //
        // If (WtTrackbyTypeIdEnum > 200000), it is a transactional trackby type.
        // If (WtTrackbyTypeIdEnum < 200000) and (WtTrackbyTypeIdEnum != 0), it is a quantity trackby type.

        public static bool Quantity(WtTrackbyTypeIdEnum e) { return ((int)e != 0 && (200000 > (int)e)); }

        public static bool Transactional(WtTrackbyTypeIdEnum e) { return (200000 < (int)e); }

        public static bool IsValidTrackbyTypeId(WtTrackbyTypeIdEnum e)
        {

            // Besides the named members, accepts only the ranges 100001 to 100010 and 200001 to
            // 200010.
            return ((e == WtTrackbyTypeIdEnum.LicensePlateNumber)
                    || (e == WtTrackbyTypeIdEnum.FirstSystemDefinedTypeId)
                    || (e == WtTrackbyTypeIdEnum.Lot)
                    || (e == WtTrackbyTypeIdEnum.DateCode)
                    || (e == WtTrackbyTypeIdEnum.TransactionReferenceNumber)
                    || (e == WtTrackbyTypeIdEnum.TransactionSerialNumberOnInvoiceRemove)
                    || (e == WtTrackbyTypeIdEnum.TransactionSupplierCode)
                    || (((int)e >= 100001) && ((int)e <= 100010))
                    || (((int)e >= 200001) && ((int)e <= 200010)));
        }
    }
} // namespace Pelmevia.Common.Interface
