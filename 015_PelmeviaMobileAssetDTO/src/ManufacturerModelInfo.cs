using System.Collections.Generic;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Pelmevia.MobileAsset.Model.AssetManufacturer" />
    /// <seealso cref="Pelmevia.MobileAsset.Model.ManufacturerModel" />
    public class ManufacturerModelInfo
    {
        /// <summary>
        /// Gets or sets the import row number.
        /// </summary>
        /// <value>
        /// The import row number.
        /// </value>
        public int ImportRowNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the manufacturer.
        /// </summary>
        /// <value>
        /// The name of the manufacturer.
        /// </value>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer email.
        /// </summary>
        /// <value>
        /// The manufacturer email.
        /// </value>
        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer website.
        /// </summary>
        /// <value>
        /// The manufacturer website.
        /// </value>
        public string ManufacturerWebsite { get; set; }

        /// <summary>
        /// Gets or sets the name of the manufacturer contact.
        /// </summary>
        /// <value>
        /// The name of the manufacturer contact.
        /// </value>
        public string ManufacturerContactName { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact email.
        /// </summary>
        /// <value>
        /// The manufacturer contact email.
        /// </value>
        public string ManufacturerContactEmail { get; set; }

        /// <summary>
        /// Gets or sets the addresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public List<AddressInfo> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact cell number.
        /// </summary>
        /// <value>
        /// The manufacturer contact cell number.
        /// </value>
        public string ManufacturerContactCellNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer phone number.
        /// </summary>
        /// <value>
        /// The manufacturer phone number.
        /// </value>
        public string ManufacturerPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact phone number.
        /// </summary>
        /// <value>
        /// The manufacturer contact phone number.
        /// </value>
        public string ManufacturerContactPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer fax number.
        /// </summary>
        /// <value>
        /// The manufacturer fax number.
        /// </value>
        public string ManufacturerFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact fax number.
        /// </summary>
        /// <value>
        /// The manufacturer contact fax number.
        /// </value>
        public string ManufacturerContactFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact cell.
        /// </summary>
        /// <value>
        /// The manufacturer contact cell.
        /// </value>
        public PhoneInfo ManufacturerContactCell { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer phone.
        /// </summary>
        /// <value>
        /// The manufacturer phone.
        /// </value>
        public PhoneInfo ManufacturerPhone { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact phone.
        /// </summary>
        /// <value>
        /// The manufacturer contact phone.
        /// </value>
        public PhoneInfo ManufacturerContactPhone { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer fax.
        /// </summary>
        /// <value>
        /// The manufacturer fax.
        /// </value>
        public PhoneInfo ManufacturerFax { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer contact fax.
        /// </summary>
        /// <value>
        /// The manufacturer contact fax.
        /// </value>
        public PhoneInfo ManufacturerContactFax { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer note.
        /// </summary>
        /// <value>
        /// The manufacturer note.
        /// </value>
        public string ManufacturerNote { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer notes.
        /// </summary>
        /// <value>
        /// The manufacturer notes.
        /// </value>
        public List<NoteInfo> ManufacturerNotes { get; set; }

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
    }
}
