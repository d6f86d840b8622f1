/*
 * Maps one database column to a column position in an import data file, with optional phone and
 * address type ids.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ImportFieldMappingModel
    {
        public string DatabaseColumnsName { get; set; }
        public int DataFileColumn { get; set; }
        public int? PhoneTypeId { get; set; }
        public int? AddressTypeId { get; set; }

        /// <summary>
        /// Leaves out PhoneTypeId and AddressTypeId. For example, name City and column 3 give
        /// "ImportFieldMappingModel: DatabaseColumnsName=City, DataFileColumn=3".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}: DatabaseColumnsName={1}, DataFileColumn={2}", nameof(ImportFieldMappingModel), DatabaseColumnsName, DataFileColumn);
        }
    }
}
