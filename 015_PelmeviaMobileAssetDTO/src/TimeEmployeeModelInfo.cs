/*
 * Models one employee for time tracking: names, title, email, department, site, manager and
 * reporting line, plus lists of addresses, phone numbers, notes and custom fields, and attachment
 * changes. The constructor creates most of the lists empty so callers can add to them straight
 * away. TimeEmployeeContainsSearchParameters carries the single pattern used for contains-style
 * employee searches.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    public class TimeEmployeeModelInfo
    {

        #region Properties

        public string EmployeeMiddleName { get; set; }
        /// <summary>
        /// Nullable, so an employee with no site has null here, while SiteName is a separate
        /// string.
        /// </summary>
        public int? SiteId { get; set; }

        public int RowNumber { get; set; }
        public string EmployeeNumber { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public string EmployeeTitle { get; set; }
        public string EmployeeEmail { get; set; }
        public string DepartmentCode { get; set; }
        public string SiteName { get; set; }
        public string ManagerFullName { get; set; }
        public string EmployeeReportsTo { get; set; }

        public List<AddressInfo> Addresses { get; set; }

        public List<PhoneInfo> PhoneNumbers { get; set; }
        /// <summary>
        /// EmployeeNote holds one text, while EmployeeNotes below holds the list of note records.
        /// </summary>
        public string EmployeeNote { get; set; }

        public List<NoteInfo> EmployeeNotes { get; set; }

        public List<DcfValueInfo> CustomFields { get; set; }

        /// <summary>
        /// Attachment names to add and to delete are kept in two lists, so one request can carry
        /// both kinds of change.
        /// </summary>
        public IList<string> AttachmentsToAdd { get; set; }
        public IList<string> AttachmentsToDelete { get; set; }
        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }
        public bool HasAttachment { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Addresses, PhoneNumbers, EmployeeNotes, CustomFields, AttachmentsToAdd and
        /// AttachmentsToDelete start as empty lists. AttachmentNames is not created here and stays
        /// null until it is assigned.
        /// </summary>
        public TimeEmployeeModelInfo()
        {
            Addresses = new List<AddressInfo>();
            PhoneNumbers = new List<PhoneInfo>();
            EmployeeNotes = new List<NoteInfo>();
            CustomFields = new List<DcfValueInfo>();
            AttachmentsToAdd = new List<string>();
            AttachmentsToDelete = new List<string>();

            if (AttachmentNames != null)
            {
                HasAttachment = true;
            }
        }
        #endregion
    }

    public class TimeEmployeeContainsSearchParameters
    {
        public string SearchPattern { get; set; }
    }
}
