/*
 * Carries a check-out request that identifies the asset, site and location by text rather than by
 * numeric id. Quantity and ResponsiblePartyType guard private backing fields. A negative quantity
 * is stored as null, and GetQuantity turns null into zero. The party type is reduced to a single
 * char code, which the getter turns back into a fixed word and GetGuardianTypeCodeCEV returns
 * unchanged.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Collections.Generic;
namespace Pelmevia.MobileAsset.DTO.Transactions
{
    public class CheckOutTransactionAssetCloudRequestModel
    {
        // encapsulate the internal field to be modified fron outside
        private decimal? _checkoutQuantity = null;
        public virtual decimal? Quantity
        {
            get
            {
                return _checkoutQuantity;
            }
            set
            {
                // Negative input and null both end up as null, so a caller cannot tell them apart
                // afterwards.
                _checkoutQuantity = value >= 0 ? value : null;
            }
        }

        public virtual string AssetTag { set; get; }
        /// <summary>
        /// Reads null as 0m, so setting Quantity to -2 and then calling this returns 0.
        /// </summary>
        public decimal GetQuantity()
        {
            return _checkoutQuantity.GetValueOrDefault(0m);
        }

        public virtual string Site { set; get; }
        public virtual string Location { set; get; }
        public virtual string ToSite { get; set; }
        public virtual string ToLocation { get; set; }

        // encapsulate the internal enum to be modified fron outside
        private char _guardianType = 'C';
        /// <summary>
        /// The code starts as 'C', so CUSTOMER is read before any set. The setter matches prefixes
        /// ignoring case: "Supplier" or "vendor" gives 'V' and reads back as VENDOR, "emp..." gives
        /// 'E', and any other text gives 'C'. A null value leaves the previous code in place.
        /// </summary>
        public virtual string ResponsiblePartyType
        {
            get
            {
                return (_guardianType == 'V' || _guardianType == 'S') ? "VENDOR" : (_guardianType == 'E' ? "EMPLOYEE" : "CUSTOMER");
            }
            set
            {
                if (value != null)
                    _guardianType = (value.StartsWith("VEN", StringComparison.InvariantCultureIgnoreCase)
                                        || value.StartsWith("SUP", StringComparison.InvariantCultureIgnoreCase)) ? 'V' : (value.StartsWith("EMP", StringComparison.InvariantCultureIgnoreCase) ? 'E' : 'C');
            }
        }
        /// <summary>
        /// Returns the stored code: 'C' by default, otherwise whatever ResponsiblePartyType last
        /// set.
        /// </summary>
        public virtual char GetGuardianTypeCodeCEV()
        {
            return _guardianType;
        }

        public virtual string ResponsiblePartyNumber { get; set; }
        public virtual DateTime? DueDateUtc { get; set; }
        public virtual DateTime? CheckOutDateUtc { get; set; }
        public virtual string Notes { get; set; }

        public virtual int RejectionResponseRecordId { get; set; }

        public virtual int ImportRowNumber { set; get; }
    }
}
