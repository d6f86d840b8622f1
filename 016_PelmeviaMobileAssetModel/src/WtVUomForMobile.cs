/*
 * Unit-of-measure row for the mobile API with a name, an abbreviation and a discrete flag, built
 * by position from an object array.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVUomForMobile : IPelmeviaEntity
    {
        #region *** fields ***

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        public WtVUomForMobile()
        {
        }

        /// <summary>
        /// Reads slots 1 to 6 and skips slot 0. An array shorter than seven elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public WtVUomForMobile(object[] value)
        {
            UomId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            UomTypeId = value[2] == System.DBNull.Value ? 0 : (int)value[2];
            UomName = value[3] == System.DBNull.Value ? null : (string)value[3];
            UomAbbreviation = value[4] == System.DBNull.Value ? null : (string)value[4];
            // A null discrete flag is read as false. Any other value must be a boxed bool.
            UomDiscrete = value[5] != System.DBNull.Value && (bool)value[5];
            SyncStatus = value[6] == System.DBNull.Value ? 0 : (int)value[6];
        }

        #endregion custom data encode and decode

        #region *** fields ***

        public int UomId { get; set; }

        public int UomTypeId { get; set; }

        public string UomName { get; set; }

        public string UomAbbreviation { get; set; }

        public bool UomDiscrete { get; set; }

        #endregion fields
    }
}
