using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Pelmevia.MobileAsset.Model.AssetEmployee" />
    /// <seealso cref="Pelmevia.MobileAsset.Model.EmployeeModel" />
    public class EmployeeModelInfo
    {
        /// <summary>
        /// Gets or sets the name of the employee middle.
        /// </summary>
        /// <value>
        /// The name of the employee middle.
        /// </value>
        public string EmployeeMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the import row number.
        /// </summary>
        /// <value>
        /// The import row number.
        /// </value>
        public int RowNumber { get; set; }

        /// <summary>
        /// Gets or sets the employee number.
        /// </summary>
        /// <value>
        /// The employee number.
        /// </value>
        public string EmployeeNumber { get; set; }

        /// <summary>
        /// Gets or sets the employee first name.
        /// </summary>
        /// <value>
        /// The employee first name.
        /// </value>
        public string EmployeeFirstName { get; set; }

        /// <summary>
        /// Gets or sets the employee last name.
        /// </summary>
        /// <value>
        /// The employee last name.
        /// </value>
        public string EmployeeLastName { get; set; }

     

        /// <summary>
        /// Gets or sets the employee title.
        /// </summary>
        /// <value>
        /// The employee title.
        /// </value>
        public string EmployeeTitle { get; set; }

        /// <summary>
        /// Gets or sets the employee email.
        /// </summary>
        /// <value>
        /// The employee email.
        /// </value>
        public string EmployeeEmail { get; set; }

        /// <summary>
        /// Gets or sets the department code.
        /// </summary>
        /// <value>
        /// The department code.
        /// </value>
        public string DepartmentCode { get; set; }

        /// <summary>
        /// Gets or sets the name of the site.
        /// </summary>
        /// <value>
        /// The name of the site.
        /// </value>
        public string SiteName { get; set; }

        /// <summary>
        /// Gets or sets the location code.
        /// </summary>
        /// <value>
        /// The location code.
        /// </value>
        public string LocationCode { get; set; }

        /// <summary>
        /// Gets or sets the full name of the manager.
        /// </summary>
        /// <value>
        /// The full name of the manager.
        /// </value>
        public string ManagerFullName { get; set; }

        /// <summary>
        /// Gets or sets whom the employee reports to.
        /// </summary>
        /// <value>
        /// Whom the employee reports to.
        /// </value>
        public string EmployeeReportsTo { get; set; }
        /// <summary>
        /// Gets or sets the addresses.
        /// </summary>
        /// <value>
        /// The addresses.
        /// </value>
        public List<AddressInfo> Addresses { get; set; }

        /// <summary>
        /// Gets or sets the phone numbers.
        /// </summary>
        /// <value>
        /// The phone numbers.
        /// </value>
        public List<PhoneInfo> PhoneNumbers { get; set; }

        /// <summary>
        /// Gets or sets the employee note.
        /// </summary>
        /// <value>
        /// The employee note.
        /// </value>
        public string EmployeeNote { get; set; }

        /// <summary>
        /// Gets or sets the employee notes.
        /// </summary>
        /// <value>
        /// The employee notes.
        /// </value>
        public List<NoteInfo> EmployeeNotes { get; set; }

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
        /// Initializes a new instance of the <see cref="EmployeeModelInfo"/> class.
        /// </summary>
        public EmployeeModelInfo()
        {
            // These six lists start empty so callers can add to them without a null check.
            // AttachmentNames is not created here and is null until assigned.
            Addresses = new List<AddressInfo>();
            PhoneNumbers = new List<PhoneInfo>();
            EmployeeNotes = new List<NoteInfo>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentsToAdd = new List<string>();
            AttachmentsToDelete = new List<string>();
            if (AttachmentNames != null) HasAttachment = true;
        }

    }
}
