/*
 * Unit-of-measure conversion row for the mobile API, linking one unit to a related unit with a
 * decimal factor. It is built by position from an object array.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVUomConversionForMobile : IPelmeviaEntity
    {
        #region *** fields ***

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        public WtVUomConversionForMobile()
        {
        }

        /// <summary>
        /// Reads slots 1 to 4 and skips slot 0. Each non-null value must be boxed as exactly the
        /// type that is cast.
        /// </summary>
        public WtVUomConversionForMobile(object[] value)
        {
            UomId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            RelatedUomId = value[2] == System.DBNull.Value ? 0 : (int)value[2];
            // A null factor becomes 0m, which makes any later division by the factor throw
            // DivideByZeroException.
            UomConversionFactor = value[3] == System.DBNull.Value ? 0m : (decimal)value[3];
            SyncStatus = value[4] == System.DBNull.Value ? 0 : (int)value[4];
        }

        #endregion custom data encode and decode

        #region *** fields ***

        public int UomId { get; set; }

        public int RelatedUomId { get; set; }

        public decimal UomConversionFactor { get; set; }

        #endregion fields
    }
}
