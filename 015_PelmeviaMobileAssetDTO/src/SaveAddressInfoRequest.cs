/*
 * Request models for saving an address against a customer, employee, vendor or manufacturer. The
 * base class adds a form id and a generic PrimaryNumber to AddressInfo. Each subclass fixes FormId
 * in its constructor and exposes PrimaryNumber under its own property name, so both names read and
 * write the same value.
 */
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    public class SaveAddressInfoRequest : AddressInfo
    {
        /// <summary>
        /// Selects which kind of record the address belongs to; each subclass constructor sets it.
        /// </summary>
        public WtFormId FormId { get; set; }

        /// <summary>
        /// Primary number is meant for assign FormId specific primary number field
        /// For example, for Customer form, the primary number is CustomerNo
        /// </summary>
        public virtual string PrimaryNumber { get; set; }
    }

    public class SaveCustomerAddressRequest : SaveAddressInfoRequest
    {
        /// <summary>
        /// Alias of PrimaryNumber. If JSON sets both CustomerNo and PrimaryNumber, the one assigned
        /// later wins.
        /// </summary>
        public string CustomerNo
        {
            get
            {
                return base.PrimaryNumber;
            }

            set
            {
                base.PrimaryNumber = value;
            }
        }

        /// <summary>
        /// Separate storage, not linked to CustomerNo or PrimaryNumber.
        /// </summary>
        public string CustomerNumber { get; set; }

        public SaveCustomerAddressRequest()
        {
            base.FormId = WtFormId.Customer;
            this.PrimaryNumber = this.CustomerNo;
        }
    }

    public class SaveEmployeeAddressRequest : SaveAddressInfoRequest
    {
        public string EmployeeNumber
        {
            get
            {
                return base.PrimaryNumber;
            }

            set
            {
                base.PrimaryNumber = value;
            }
        }

        public SaveEmployeeAddressRequest()
        {
            base.FormId = WtFormId.Employee;
            this.PrimaryNumber = this.EmployeeNumber;
        }
    }

    public class SaveVenodrAddressRequest : SaveAddressInfoRequest
    {
        public string VendorNumber
        {
            get
            {
                return base.PrimaryNumber;
            }

            set
            {
                base.PrimaryNumber = value;
            }
        }

        public SaveVenodrAddressRequest()
        {
            // Vendor addresses are tagged with WtFormId.Supplier.
            base.FormId = WtFormId.Supplier;
            this.PrimaryNumber = this.VendorNumber;
        }
    }

    public class SaveManufacturerAddressRequest : SaveAddressInfoRequest
    {
        /// <summary>
        /// Alias of PrimaryNumber. Because the override below is hidden from Newtonsoft JSON, this
        /// is the only name under which the value is serialized for manufacturers.
        /// </summary>
        public string ManufacturerName
        {
            get
            {
                return base.PrimaryNumber;
            }

            set
            {
                base.PrimaryNumber = value;
            }
        }

        //To prevent swagger generator from complaining on duplicate Primarynumber field.
        [Newtonsoft.Json.JsonIgnore]
        public override string PrimaryNumber { get { return base.PrimaryNumber; } set { base.PrimaryNumber = value; } }

        /// <summary>
        /// The override and the alias both reach the base auto-property, so FormId and the one
        /// shared PrimaryNumber value are the only state set here.
        /// </summary>
        public SaveManufacturerAddressRequest()
        {
            base.FormId = WtFormId.Manufacturer;
            this.PrimaryNumber = this.ManufacturerName;
        }
    }
}
