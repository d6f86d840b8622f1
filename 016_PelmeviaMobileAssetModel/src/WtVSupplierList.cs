/*
 * Carries one supplier summary row as auto-implemented properties with no logic or checks:
 * identity, contact details, a single address line with city, state and postal code, and one phone
 * number.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVSupplierList : IPelmeviaEntity
    {
        public Int32 SupplierId
        {
            get;
            set;
        }

        public String SupplierNumber
        {
            get;
            set;
        }

        public String SupplierName
        {
            get;
            set;
        }

        public String SupplierContactEmail
        {
            get;
            set;
        }

        public String SupplierContactName
        {
            get;
            set;
        }

        public String SupplierEmail
        {
            get;
            set;
        }

        public String Address1
        {
            get;
            set;
        }

        public String AddressCity
        {
            get;
            set;
        }

        public String AddressState
        {
            get;
            set;
        }

        public String AddressPostalCode
        {
            get;
            set;
        }

        public String PhoneNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Int64 rather than Int32, so it can hold values past 2,147,483,647. Nothing in this class
        /// assigns it, so it reads 0 until set.
        /// </summary>
        public Int64 VSupplierListRowNumber
        {
            get;
            set;
        }

    }

}
