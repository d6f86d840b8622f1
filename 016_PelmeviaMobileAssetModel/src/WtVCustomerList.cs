/*
 * Carries one customer row: name, contact and address strings, plus an application id stored as
 * Int16 and exposed through typed get and set methods. The ApplicationId property setter writes
 * the field directly. SetApplicationId only fills it once, so the first non-None value given
 * through the method sticks.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVCustomerList : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            // Casts the stored Int16 back to the enum; a stored number with no matching named
            // member still comes back as that number.
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only when the new value is not None and the stored id is still 0. With id 0,
            // SetApplicationId(A) stores A, and a later SetApplicationId(B) leaves A in place.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }

        public long VCustomerListRowNumber { get; set; }

        public int CustomerId { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerFirstName { get; set; }

        public string CustomerCompanyName { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerDepartment { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string AddressCity { get; set; }

        public string AddressState { get; set; }

        public string AddressPostalCode { get; set; }

        public string AddressCountry { get; set; }

        public string AddressMailStop { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneExtension { get; set; }

        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
    }
}
