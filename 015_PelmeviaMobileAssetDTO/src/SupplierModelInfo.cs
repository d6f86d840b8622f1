/*
 * Carries one supplier's data as plain properties: identity and contact strings, structured phone
 * and address objects, notes, custom field values and attachment lists. Only the constructor has
 * logic, and it creates four of the lists up front.
 */
using System.Collections.Generic;
using System.Web;

namespace Pelmevia.MobileAsset.DTO
{
    public class SupplierModelInfo
    {
        public int ImportRowNumber { get; set; }

        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierWebsite { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactPhoneNumber { get; set; }
        public string SupplierContactCellNumber { get; set; }
        public string SupplierContactFaxNumber { get; set; }
        public string SupplierPhoneNumber { get; set; }
        public string SupplierFaxNumber { get; set; }
        public List<AddressInfo> Addresses { get; set; }
        public PhoneInfo ContactCell { get; set; }
        public PhoneInfo ContactFax { get; set; }
        public PhoneInfo ContactPhone { get; set; }
        public PhoneInfo Phone { get; set; }
        public PhoneInfo Fax { get; set; }
        public string SupplierNote { get; set; }
        public List<NoteInfo> SupplierNotes { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }
        /// <summary>
        /// The constructor does not create this list or AttachmentsToDelete, so both stay null
        /// until a caller assigns them, and code that reads them must check for null.
        /// </summary>
        public IList<string> AttachmentsToAdd { get; set; }
        public IList<string> AttachmentsToDelete { get; set; }
        public List<KeyValuePair<string, string>> AttachmentNames { get; set; }
        public bool HasAttachment { get; set; }

        /// <summary>
        /// Starts Addresses, SupplierNotes, AttachmentNames and CustomFields as empty lists, so
        /// callers can add to them without a null check.
        /// </summary>
        public SupplierModelInfo()
        {
            Addresses = new List<AddressInfo>();
            SupplierNotes = new List<NoteInfo>();
            AttachmentNames = new List<KeyValuePair<string, string>>();
            CustomFields = new List<DcfValueInfo>();
        }
    }
}
