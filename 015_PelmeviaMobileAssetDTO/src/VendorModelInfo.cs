using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Pelmevia.MobileAsset.Model.AssetVendor" />
    /// <seealso cref="Pelmevia.MobileAsset.Model.VendorModel" />
    public class VendorModelInfo
    {

        /// <summary>
        /// Gets or sets the import row number.
        /// </summary>
        /// <value>
        /// The import row number.
        /// </value>
        public int ImportRowNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor number.
        /// </summary>
        /// <value>
        /// The vendor number.
        /// </value>
        public string VendorNumber { get; set; }

        /// <summary>
        /// Gets or sets the name of the vendor.
        /// </summary>
        /// <value>
        /// The name of the vendor.
        /// </value>
        public string VendorName { get; set; }

        /// <summary>
        /// Gets or sets the vendor email.
        /// </summary>
        /// <value>
        /// The vendor email.
        /// </value>
        public string VendorEmail { get; set; }

        /// <summary>
        /// Gets or sets the vendor website.
        /// </summary>
        /// <value>
        /// The vendor website.
        /// </value>
        public string VendorWebsite { get; set; }

        /// <summary>
        /// Gets or sets the name of the vendor contact.
        /// </summary>
        /// <value>
        /// The name of the vendor contact.
        /// </value>
        public string VendorContactName { get; set; }

        /// <summary>
        /// Gets or sets the vendor contact email.
        /// </summary>
        /// <value>
        /// The vendor contact email.
        /// </value>
        public string VendorContactEmail { get; set; }

        /// <summary>
        /// Gets or sets the vendor contact phone number.
        /// </summary>
        /// <value>
        /// The vendor contact phone number.
        /// </value>
        public string VendorContactPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor contact cell number.
        /// </summary>
        /// <value>
        /// The vendor contact cell number.
        /// </value>
        public string VendorContactCellNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor contact fax number.
        /// </summary>
        /// <value>
        /// The vendor contact fax number.
        /// </value>
        public string VendorContactFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor phone number.
        /// </summary>
        /// <value>
        /// The vendor phone number.
        /// </value>
        public string VendorPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the vendor fax number.
        /// </summary>
        /// <value>
        /// The vendor fax number.
        /// </value>
        public string VendorFaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the addresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public List<AddressInfo> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the contact cell.
        /// </summary>
        /// <value>
        /// The contact cell.
        /// </value>
        public PhoneInfo ContactCell { get; set; }

        /// <summary>
        /// Gets or sets the contact fax.
        /// </summary>
        /// <value>
        /// The contact fax.
        /// </value>
        public PhoneInfo ContactFax { get; set; }

        /// <summary>
        /// Gets or sets the contact phone.
        /// </summary>
        /// <value>
        /// The contact phone.
        /// </value>
        public PhoneInfo ContactPhone { get; set; }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        /// <value>
        /// The phone.
        /// </value>
        public PhoneInfo Phone { get; set; }

        /// <summary>
        /// Gets or sets the fax.
        /// </summary>
        /// <value>
        /// The fax.
        /// </value>
        public PhoneInfo Fax { get; set; }

        /// <summary>
        /// Gets or sets the vendor note.
        /// </summary>
        /// <value>
        /// The vendor note.
        /// </value>
        public string VendorNote { get; set; }

        /// <summary>
        /// Gets or sets the vendor notes.
        /// </summary>
        /// <value>
        /// The vendor notes.
        /// </value>
        public List<NoteInfo> VendorNotes { get; set; }

        /// <summary>
        /// Gets or sets the custom fields.
        /// </summary>
        /// <value>
        /// The custom fields.
        /// </value>
        public List<DcfValueInfo> CustomFields { get; set; }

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
        /// Gets or sets a value indicating whether this instance has attachment.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has attachment; otherwise, <c>false</c>.
        /// </value>
        public bool HasAttachment { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VendorModelInfo"/> class.
        /// </summary>
        public VendorModelInfo()
        {
            // AttachmentsToAdd and AttachmentsToDelete are not created here, unlike in the
            // customer and employee models. They are null until assigned, and HasAttachment starts
            // false.
            Addresses = new List<AddressInfo>();
            VendorNotes = new List<NoteInfo>();
            AttachmentNames = new List<KeyValuePair<string, string>>();
            // The PhoneInfo properties (Phone, Fax and the contact variants) are also left null.
            // The flat *Number strings carry the numbers until those are set.
            CustomFields = new List<DcfValueInfo>();
        }
    }
}
