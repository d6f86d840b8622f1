using Pelmevia.MobileAsset.Model;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Pelmevia.MobileAsset.Model.AssetCustomer"/>
    /// <seealso cref="Pelmevia.MobileAsset.Model.CustomerModel"/>
    public class CustomerModelInfo
    {

        /// <summary>
        /// Gets or sets the import row number.
        /// </summary>
        /// <value>
        /// The import row number.
        /// </value>
        public int ImportRowNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        /// <value>
        /// The customer number.
        /// </value>
        public string CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer first name.
        /// </summary>
        /// <value>
        /// The customer first name.
        /// </value>
        public string CustomerFirstName { get; set; }

        /// <summary>
        /// Gets or sets the customer last name.
        /// </summary>
        /// <value>
        /// The customer last name.
        /// </value>
        public string CustomerLastName { get; set; }

        /// <summary>
        /// Gets or sets the customer email.
        /// </summary>
        /// <value>
        /// The customer email.
        /// </value>
        public string CustomerEmail { get; set; }

        /// <summary>
        /// Gets or sets the customer department.
        /// </summary>
        /// <value>
        /// The customer department.
        /// </value>
        public string CustomerDepartment { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer company.
        /// </summary>
        /// <value>
        /// The name of the customer company.
        /// </value>
        public string CustomerCompanyName { get; set; }

        /// <summary>
        /// Gets or sets the customer contact email.
        /// </summary>
        /// <value>
        /// The customer contact email.
        /// </value>
        public string CustomerContactEmail { get; set; }
        
        /// <summary>
        /// Gets or sets the customer website.
        /// </summary>
        /// <value>
        /// The customer website.
        /// </value>
        public string CustomerWebsite { get; set; }

        /// <summary>
        /// Gets or sets the first name of the customer contact.
        /// </summary>
        /// <value>
        /// The first name of the customer contact.
        /// </value>
        public string CustomerContactFirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name of the customer contact.
        /// </summary>
        /// <value>
        /// The last name of the customer contact.
        /// </value>
        public string CustomerContactLastName { get; set; }

        /// <summary>
        /// Gets or sets the addresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public List<AddressInfo> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the customer contact cell number.
        /// </summary>
        /// <value>
        /// The customer contact cell number.
        /// </value>
        public string CustomerContactCellNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer business phone number.
        /// </summary>
        /// <value>
        /// The customer business phone number.
        /// </value>
        public string CustomerBusinessPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer contact phone number.
        /// </summary>
        /// <value>
        /// The customer contact phone number.
        /// </value>
        public string CustomerContactPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer business fax number.
        /// </summary>
        /// <value>
        /// The customer business fax number.
        /// </value>
        public string CustomerBusinessFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer contact fax number.
        /// </summary>
        /// <value>
        /// The customer contact fax number.
        /// </value>
        public string CustomerContactFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer contact cell.
        /// </summary>
        /// <value>
        /// The customer contact cell.
        /// </value>
        public PhoneInfo CustomerContactCell { get; set; }

        /// <summary>
        /// Gets or sets the customer business phone.
        /// </summary>
        /// <value>
        /// The customer business phone.
        /// </value>
        public PhoneInfo CustomerBusinessPhone { get; set; }

        /// <summary>
        /// Gets or sets the customer contact phone.
        /// </summary>
        /// <value>
        /// The customer contact phone.
        /// </value>
        public PhoneInfo CustomerContactPhone { get; set; }

        /// <summary>
        /// Gets or sets the customer business fax.
        /// </summary>
        /// <value>
        /// The customer business fax.
        /// </value>
        public PhoneInfo CustomerBusinessFax { get; set; }

        /// <summary>
        /// Gets or sets the customer contact fax.
        /// </summary>
        /// <value>
        /// The customer contact fax.
        /// </value>
        public PhoneInfo CustomerContactFax { get; set; }

        /// <summary>
        /// Gets or sets the customer note.
        /// </summary>
        /// <value>
        /// The customer note.
        /// </value>
        public string CustomerNote { get; set; }

        /// <summary>
        /// Gets or sets the customer notes.
        /// </summary>
        /// <value>
        /// The customer notes.
        /// </value>
        public List<NoteInfo> CustomerNotes { get; set; }

        /// <summary>
        /// Gets or sets the custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has attachment.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has attachment; otherwise, <c>false</c>.
        /// </value>
        public bool HasAttachment { get; set; }

        /// <summary>
        /// Gets or sets the name of the customer.
        /// </summary>
        /// <value>
        /// The name of the customer.
        /// </value>
        public string CustomerName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is autogenerated customer number.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is autogenerated customer number; otherwise, <c>false</c>.
        /// </value>
        public bool IsAutogeneratedCustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the attachments to add.
        /// </summary>
        /// <value>
        /// The attachments to add.
        /// </value>
        public IList<string> AttachmentsToAdd { get; set; }

        /// <summary>
        /// Gets or sets the attachments to delete.
        /// </summary>
        /// <value>
        /// The attachments to delete.
        /// </value>
        public IList<string> AttachmentsToDelete { get; set; }

        /// <summary>
        /// Gets or sets the name of the attachment.
        /// </summary>
        /// <value>
        /// The name of the attachment.
        /// </value>
        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerModelInfo"/> class.
        /// </summary>
        public CustomerModelInfo()
        {
            // Every collection except CustomerNotes starts empty here. CustomerNotes is not
            // created and is null until assigned.
            AttachmentsToAdd = new List<string>();
            AttachmentsToDelete = new List<string>();
            // Unlike the funding and employee models, this model creates AttachmentNames in its
            // constructor, so code that reads this class can use AttachmentNames.Count without a
            // null check.
            AttachmentNames = new List<KeyValuePair<string, string>>();
            CustomFields = new List<DcfValueInfo>();
            // The single PhoneInfo properties and the flat *Number strings are not created. They
            // stay null until a caller sets them.
            Addresses = new List<AddressInfo>();
            if (AttachmentNames.Count > 0) HasAttachment = true;
        }

    }
}
