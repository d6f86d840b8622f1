/*
 * Manufacturer record tagged MobileApi. It carries contact details, record status, row version and
 * import row number, plus addresses, five phone entries, notes, custom field values and attachment
 * data.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    public class ManufacturerModel
    {
        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerEmail { get; set; }
        public string ManufacturerWebsite { get; set; }
        public string ManufacturerContactName { get; set; }
        public string ManufacturerContactEmail { get; set; }
        public short ManufacturerRecordStatus { get; set; }
        public byte[] ManufacturerRowVersion { get; set; }
        public int ImportRowNumber { get; set; } 

        #region Custom Forms

        public List<AddressModel> ManufacturerAddresses { get; set; }
        public PhoneModel ContactCell { get; set; }
        public PhoneModel ContactFax { get; set; }
        public PhoneModel ContactPhone { get; set; }
        public PhoneModel Phone { get; set; }
        public PhoneModel Fax { get; set; }

        public List<NoteModel> ManufacturerNotes { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }


        /// <summary>
        /// Two separate id lists, one of attachments to add and one to delete, kept alongside
        /// AttachmentNames, which pairs an attachment id with a name.
        /// </summary>
        public IList<int> AttachmentIdsToAdd { get; set; }
        public IList<int> AttachmentIdsToDelete { get; set; }
        public List<KeyValuePair<int, string>> AttachmentNames { get; set; }
        public bool HasAttachment { get; set; }

        public ManufacturerModel()
        {
            // Only the three attachment collections and CustomFields start as empty lists;
            // ManufacturerAddresses, ManufacturerNotes and all five phone properties stay null
            // until set.
            AttachmentIdsToAdd = new List<int>();
            AttachmentIdsToDelete = new List<int>();
            AttachmentNames = new List<KeyValuePair<int, string>>();
            CustomFields = new List<DcfValueModel>();
            if (AttachmentNames != null && AttachmentNames.Count > 0)
                HasAttachment = true;
        }
        #endregion

    }

}
