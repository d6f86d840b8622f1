/*
 * Holds one employee row as plain properties with no logic or normalisation. It carries number,
 * names, title, department, manager number, email, address and phone strings, and a row number.
 */
using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVEmployeeList : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable, so an instance whose id was never set reads 0.
        /// </summary>
        public int EmployeeId { get; set; }

        public string EmployeeNumber { get; set; }

        public string EmployeeLastName { get; set; }

        public string EmployeeFirstName { get; set; }

        public string DepartmentName { get; set; }

        /// <summary>
        /// The manager appears only as a number string, with no manager id, so any link to the
        /// manager's own row needs a separate lookup.
        /// </summary>
        public string ManagerNumber { get; set; }

        public string EmployeeEmail { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string AddressCity { get; set; }

        public string AddressState { get; set; }

        public string AddressPostalCode { get; set; }

        public string AddressCountry { get; set; }

        public string AddressMailStop { get; set; }

        public string PhoneNumber { get; set; }

        public string PhoneExtension { get; set; }

        public string EmployeeTitle { get; set; }

        public long VEmployeeListRowNumber { get; set; }
    }
}
