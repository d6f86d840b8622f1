/*
 * Stores a contact's name, four address lines, city, region, country, postal code, phone, email,
 * company and department. It also keeps four separate collections of orders that refer to it.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.ComponentModel.DataAnnotations;
    public class WtOrderContact : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Each of the four collections gets its own empty HashSet. They never share an instance at
        /// construction, so adding to one leaves the others unchanged.
        /// </summary>
        public WtOrderContact()
        {
            Orders = new HashSet<WtOrder>();
            Orders1 = new HashSet<WtOrder>();
            Orders2 = new HashSet<WtOrder>();
            Orders3 = new HashSet<WtOrder>();
        }

        /// <summary>
        /// XML serialization skips Id, which reads and writes ContactId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Int32 Id
        {
            get { return ContactId; }
            set { ContactId = value; }
        }

        public int ContactId { get; set; }

        public string NameLast { get; set; }

        public string NameFirst { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string AddressLine4 { get; set; }

        public string AddressCity { get; set; }

        public string AddressStateProvince { get; set; }

        public string AddressCountry { get; set; }

        public string AddressPostalCode { get; set; }

        public string ContactPhone { get; set; }

        public string ContactEmail { get; set; }

        public string ContactCompany { get; set; }

        public string ContactDepartment { get; set; }

        /// <summary>
        /// The four order collections differ only by name, and nothing in this class tells their
        /// roles apart.
        /// </summary>
        public virtual ICollection<WtOrder> Orders { get; set; }

        public virtual ICollection<WtOrder> Orders1 { get; set; }

        public virtual ICollection<WtOrder> Orders2 { get; set; }

        public virtual ICollection<WtOrder> Orders3 { get; set; }
    }
}
